/*
 * Gives the cloud link its settings through one lazily created shared instance. Host, command and
 * image addresses are read from the key-value store on every property access. License, company and
 * station data come from their own classes. The saved sync state (activation, status, last sync,
 * last error, backup path, syncing device) is read and written through a connection the caller
 * gives. The setters for status, last sync time and last error raise the matching static event
 * after the value is written, so listeners are told only after the store was changed.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using Npgsql;
using System;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cloud.Config
{
    /// <summary>
    /// Configuracao do Link Cloud: os valores ficam em sync.config_sync (chaves de
    /// ClsCloudConfigKey); as mudancas de situacao sao avisadas pelos eventos estaticos.
    /// </summary>
    public class ClsCloudConfig : ICloudConfig
    {
        #region Eventos
        /// <summary>
        /// These events are static, so a handler added through any reference stays subscribed until
        /// it is removed. Each event is raised only when it has at least one subscriber.
        /// </summary>
        public static event EventCloudChangedStatus CloudChangedStatus;
        public static event EventCloudChangedUltimoErro CloudChangedUltimoErro;
        public static event EventCloudChangedDataHoraUltimaSincronizacao CloudChangedDataHoraUltimaSincronizacao;
        #endregion

        #region Instância
        private static ClsCloudConfig _instancia;

        private ClsCloudConfig()
        {
        }

        /// <summary>
        /// The first call creates the instance and later calls return that same object. The
        /// constructor is private, so this is the only way to get one.
        /// </summary>
        public static ClsCloudConfig GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsCloudConfig();
            return _instancia;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Read from the license on each access. ValidarLicenca counts only values above 0 as a
        /// license.
        /// </summary>
        public long IdClienteLicenca => ClsLicenca.GetIdCliente();

        /// <summary>
        /// This and the other address properties go to the key-value store on every access; the
        /// instance caches nothing.
        /// </summary>
        public string ApiHost => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.API_HOST);

        public string Chave => "YOUR_API_KEY";

        /// <summary>
        /// Null when ClsDadosEmpresa has no instance.
        /// </summary>
        public string CpfCnpj => ClsDadosEmpresa.GetInstancia()?.CPFCNPJSemFormatacao;

        public string UrlCommands => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.URL_COMMANDS);

        public string SerialDispositivoAtual => ClsConfig.GetIdEstacao();

        public string UrlBucketImagemProdutos => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.URL_BUCKET_IMAGEM_PRODUTOS);

        public string UrlImageRedirect => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.URL_IMAGE_REDIRECT);
        #endregion

        #region Valores gravados
        /// <summary>
        /// Reads as false when the key is not stored.
        /// </summary>
        public bool GetAtivarLinkCloud(NpgsqlConnection connection) => ClsConfigKeyValueSync.GetValue(ClsCloudConfigKey.ATIVAR_LINK_CLOUD, false, connection);

        public void SetAtivarLinkCloud(bool value, NpgsqlConnection connection) => ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.ATIVAR_LINK_CLOUD, value, connection);

        public EnumStatusCloud GetStatusCargaCloud(NpgsqlConnection connection)
        {
            int? status = ClsConfigKeyValueSync.GetValue<int?>(ClsCloudConfigKey.STATUS_CARGA_CLOUD, null, connection);
            // The status is kept as an int, and a missing value reads as NaoAtivado. A stored
            // number with no matching enum member is still cast and returned as that number.
            return status.HasValue ? (EnumStatusCloud)status.Value : EnumStatusCloud.NaoAtivado;
        }

        public void SetStatusCargaCloud(EnumStatusCloud value, NpgsqlConnection connection)
        {
            ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.STATUS_CARGA_CLOUD, (int)value, connection);
            // The event carries the value passed in, raised after the write, not a value read back
            // from the store.
            NotificarEventCloudChangedStatus(value);
        }

        public DateTime? GetDataHoraUltimaSincCloud(NpgsqlConnection connection) => ClsConfigKeyValueSync.GetValue<DateTime?>(ClsCloudConfigKey.DATA_HORA_ULTIMA_SINCRONIZACAO_CLOUD, null, connection);

        public void SetDataHoraUltimaSincCloud(DateTime? value, NpgsqlConnection connection)
        {
            ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.DATA_HORA_ULTIMA_SINCRONIZACAO_CLOUD, value, connection);
            NotificarEventCloudChangedDataHoraUltimaSincronizacao(value);
        }

        public Guid? GetIdAtivacaoCloud(NpgsqlConnection connection)
        {
            string id = ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.ID_ATIVACAO_CLOUD, null, connection);
            // The id is stored as text. A missing value or text that is not a Guid reads as null.
            return Guid.TryParse(id, out Guid guid) ? guid : (Guid?)null;
        }

        /// <summary>
        /// A null Guid stores null. Otherwise the Guid's standard text form is stored, which the
        /// getter parses back.
        /// </summary>
        public void SetIdAtivacaoCloud(Guid? value, NpgsqlConnection connection) => ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.ID_ATIVACAO_CLOUD, value?.ToString(), connection);

        public string GetPathUltimoBackupRealizado(NpgsqlConnection connection) => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.PATH_ULTIMO_BACKUP_REALIZADO, null, connection);

        public void SetPathUltimoBackupRealizado(string value, NpgsqlConnection connection) => ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.PATH_ULTIMO_BACKUP_REALIZADO, value, connection);

        public string GetUltimoErroSincronizacao(NpgsqlConnection connection) => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.ULTIMO_ERRO_SINCRONIZACAO, null, connection);

        public void SetUltimoErroSincronizacao(string value, NpgsqlConnection connection)
        {
            ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.ULTIMO_ERRO_SINCRONIZACAO, value, connection);
            // This event is raised directly here. Status and sync time go through the public
            // Notificar methods instead.
            CloudChangedUltimoErro?.Invoke(value);
        }

        public string GetSerialDispositivoSincronizando(NpgsqlConnection connection) => ClsConfigKeyValueSync.GetValue<string>(ClsCloudConfigKey.SERIAL_DISPOSITIVO_SINCRONIZANDO, null, connection);

        public void SetSerialDispositivoSincronizando(string value, NpgsqlConnection connection) => ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.SERIAL_DISPOSITIVO_SINCRONIZANDO, value, connection);
        #endregion

        #region Métodos
        /// <summary>
        /// Endereco publico de uma foto de produto guardada na nuvem, pelo redirecionador.
        /// </summary>
        public string GetUrlImagemProdutoRedirect(long idProdutoFoto, string formato)
        {
            // Example: client 12, photo 305 and format "png" give UrlImageRedirect followed by
            // "/produto_foto/12/produto_foto_305.png". The format is passed without a leading dot.
            return $"{UrlImageRedirect}/produto_foto/{IdClienteLicenca}/produto_foto_{idProdutoFoto}.{formato}";
        }

        /// <summary>
        /// Configurado: ha licenca e os enderecos da API estao gravados.
        /// </summary>
        public bool IsValid()
        {
            // The && chain stops at the first false, so without a license the two addresses are
            // never read from the store.
            return ValidarLicenca() && !string.IsNullOrWhiteSpace(ApiHost) && !string.IsNullOrWhiteSpace(UrlCommands);
        }

        public bool ValidarLicenca()
        {
            // An id of 0 or a negative id counts as no license.
            return IdClienteLicenca > 0;
        }

        /// <summary>
        /// Raises the event without writing anything. SetStatusCargaCloud calls this after its
        /// write.
        /// </summary>
        public void NotificarEventCloudChangedStatus(EnumStatusCloud enumStatusCloud)
        {
            CloudChangedStatus?.Invoke(enumStatusCloud);
        }

        /// <summary>
        /// Raises the event without writing anything. SetDataHoraUltimaSincCloud calls this after
        /// its write.
        /// </summary>
        public void NotificarEventCloudChangedDataHoraUltimaSincronizacao(DateTime? dataHoraUltimaSincronizacao)
        {
            CloudChangedDataHoraUltimaSincronizacao?.Invoke(dataHoraUltimaSincronizacao);
        }
        #endregion
    }
}
