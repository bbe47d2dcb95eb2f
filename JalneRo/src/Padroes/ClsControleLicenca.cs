/*
 * Gates startup on licensing. VerificaPcRegistrado checks whether any local network adapter maps
 * to a registered PC serial. Only then does InicializaControleLicencas open a dedicated
 * connection, build the ClsRegistro instance for the matching adapter, refresh the stored
 * "licenca_autorizada" flag from the portal and validate it. Expiry is recorded in ClsDados and
 * blocks users without the Administrador profile. The dedicated connection stays open in a static
 * field until FecharConexoes closes it.
 */
using LinkConfig;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using Npgsql;
using Registro;
using Registro.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Raised when the stored authorization flag is false; every constructor starts with the fixed
    /// support message, and any extra text goes on the following line.
    /// </summary>
    [Serializable()]
    class ExcLicencaSuspensa : Exception
    {
        const string MSG = "Acesso ao sistema foi suspenso. Entre em contato com o suporte.";
        public ExcLicencaSuspensa() : base(MSG) { }
        public ExcLicencaSuspensa(string menssagemExtra) : base($"{MSG}\n{menssagemExtra}") { }
        public ExcLicencaSuspensa(Exception innerException) : base(MSG, innerException) { }
        public ExcLicencaSuspensa(string menssagemExtra, Exception innerException) : base($"{MSG}\n{menssagemExtra}", innerException) { }
        protected ExcLicencaSuspensa(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public static class ClsControleLicenca
    {
        static NpgsqlConnection _connectionRegistro;

        public static void InicializaControleLicencas()
        {
            if (VerificaPcRegistrado())
            {
                // Opened here and kept in the static field because the registration instance below
                // is built on it; FecharConexoes is what closes it.
                _connectionRegistro = ClsBDPostgreSQL.GetNewConnection(ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, ClsConfig.BDDatabase, true);
                _connectionRegistro.Open();

                // When several adapters are registered, the last matching one is used; Last throws
                // InvalidOperationException if none matches on this connection.
                ClsLanAddress macAddr = new List<ClsLanAddress>(ClsLanAddress.GetMacPlacaRede()).Last(it => ClsPcUsers.GetBySerial(_connectionRegistro, GetSerialPc(it)) != null);
                var clsRegistro = ClsRegistro.GetInstancia(new Registro.Padroes.ClsBDPostgreSQL(_connectionRegistro, ClsConfig.BDSuperUsuarioLogin), macAddr, true, ClsDadosEmpresa.GetInstancia().CNPJ, ClsConfig.GetConfigInk().DiasToleranciaLicencaVencida, ClsConfigGeral.GetInstancia().DiasAvisoAntesVencimentoLicenca);

                if (clsRegistro == null)
                    throw new Exception("Controle de licenças não foi iniciado.");

                // Sync runs before validation so the check reads the value just refreshed from the
                // portal; a failed sync is only logged, and validation then uses the previously
                // stored value.
                SincronizarAutorizacaoLicencaPortal();
                ValidarAutorizacaoLicenca();

                ClsDados.GetInstancia().LicencaExpirada = clsRegistro.LicencaVencida;
                if (ClsDados.GetInstancia().LicencaExpirada && ClsConfig.Usuario.Perfil != Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador)
                    throw new Exception("Somente usuário com perfil Administrador pode acessar o sistema após o vencimento da licença.");
            }
        }

        public static void SincronizarAutorizacaoLicencaPortal()
        {
            try
            {
                // A client id of zero skips the portal query and leaves the stored flag untouched.
                if (ClsRegistro.idCliente != 0)
                {
                    ClsBDPostgreSQL.UsingNewConnectionEmRede((NpgsqlConnection conn) =>
                    {
                        bool atualAutorizado = ClsConfigKeyValue.GetValue<bool>("licenca_autorizada", connection: conn);
                        bool autorizadoServidor = ClsRegistro.VerificarLicencaAutorizada();

                        // The portal is notified and the flag rewritten only when local and server
                        // values differ, so an unchanged state causes no writes.
                        if (atualAutorizado != autorizadoServidor)
                        {
                            if (autorizadoServidor)
                                ClsRegistro.ConfirmarLicencaAutorizada();
                            else
                                ClsRegistro.ConfirmarLicencaDesautorizada();

                            ClsConfigKeyValue.SetValue("licenca_autorizada", autorizadoServidor, conn);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog($"Sincronizando autorização da licença - Erro: {ex.Message}", ClsConfig.PathLogErros);
            }
        }

        public static void ValidarAutorizacaoLicenca()
        {
            bool autorizado = ClsConfigKeyValue.GetValue<bool>("licenca_autorizada");
            // Thrown from InicializaControleLicencas, this stops initialization before the expiry
            // check runs.
            if (!autorizado) throw new ExcLicencaSuspensa();
        }

        public static bool VerificaPcRegistrado()
        {
            List<ClsLanAddress> ListClsLanAddress = ClsLanAddress.GetMacPlacaRede();
            if (ListClsLanAddress == null)
                throw new Exception("Nenhuma placa de rede encontrada neste PC.");

            // An empty adapter list yields false, so InicializaControleLicencas does nothing for
            // that PC.
            return ListClsLanAddress.Any((ClsLanAddress it) => ClsPcUsers.GetBySerial(ClsBDPostgreSQL.GetInstancia().Conexao, GetSerialPc(it)) != null);
        }

        /// <summary>
        /// The serial is the adapter's numberLicenca times 7, computed as long and written as
        /// decimal text: 123 gives "861".
        /// </summary>
        static string GetSerialPc(ClsLanAddress pLanAddress) => (pLanAddress.numberLicenca * 7L).ToString();

        public static void FecharConexoes()
        {
            if (_connectionRegistro != null)
            {
                // Close errors are swallowed so shutdown can continue.
                try { _connectionRegistro.Close(); }
                catch { }
            }
        }
    }
}
