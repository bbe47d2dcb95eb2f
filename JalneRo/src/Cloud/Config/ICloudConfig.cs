/*
 * Contract for cloud settings. It exposes read-only identity and endpoint properties, plus Get and
 * Set pairs for cloud state that each take an NpgsqlConnection, so the caller supplies the
 * connection. It also has validity and licence checks, and notification methods whose arguments
 * match the cloud change delegates.
 */
using Npgsql;
using System;

namespace JalneRo.Cloud.Config
{
    public interface ICloudConfig
    {
        long IdClienteLicenca { get; }

        string ApiHost { get; }

        string Chave { get; }

        string CpfCnpj { get; }

        string UrlCommands { get; }

        string SerialDispositivoAtual { get; }

        /// <summary>
        /// Each Get and Set pair maps by name to a ClsCloudConfigKey constant, for example
        /// AtivarLinkCloud to ATIVAR_LINK_CLOUD.
        /// </summary>
        bool GetAtivarLinkCloud(NpgsqlConnection connection);

        void SetAtivarLinkCloud(bool value, NpgsqlConnection connection);

        EnumStatusCloud GetStatusCargaCloud(NpgsqlConnection connection);

        void SetStatusCargaCloud(EnumStatusCloud value, NpgsqlConnection connection);

        /// <summary>
        /// DateTime? here and Guid? below let the value be absent as well as set.
        /// </summary>
        DateTime? GetDataHoraUltimaSincCloud(NpgsqlConnection connection);

        void SetDataHoraUltimaSincCloud(DateTime? value, NpgsqlConnection connection);

        Guid? GetIdAtivacaoCloud(NpgsqlConnection connection);

        void SetIdAtivacaoCloud(Guid? value, NpgsqlConnection connection);

        string GetPathUltimoBackupRealizado(NpgsqlConnection connection);

        void SetPathUltimoBackupRealizado(string value, NpgsqlConnection connection);

        string GetUltimoErroSincronizacao(NpgsqlConnection connection);

        void SetUltimoErroSincronizacao(string value, NpgsqlConnection connection);

        string GetSerialDispositivoSincronizando(NpgsqlConnection connection);

        void SetSerialDispositivoSincronizando(string value, NpgsqlConnection connection);

        /// <summary>
        /// These two URLs have keys in ClsCloudConfigKey but, unlike the pairs above, are read-only
        /// properties that need no connection.
        /// </summary>
        string UrlBucketImagemProdutos { get; }

        string UrlImageRedirect { get; }

        /// <summary>
        /// Takes a product photo id and a format string and returns a string.
        /// </summary>
        string GetUrlImagemProdutoRedirect(long idProdutoFoto, string formato);

        bool IsValid();

        bool ValidarLicenca();

        /// <summary>
        /// Both notification methods take the same argument types as the EventCloudChangedStatus
        /// and EventCloudChangedDataHoraUltimaSincronizacao delegates.
        /// </summary>
        void NotificarEventCloudChangedStatus(EnumStatusCloud enumStatusCloud);

		void NotificarEventCloudChangedDataHoraUltimaSincronizacao(DateTime? dataHoraUltimaSincronizacao);
	}
}
