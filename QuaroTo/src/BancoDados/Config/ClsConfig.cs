using System.Reflection;
using QuaroTo.BancoDados.Config.Core;

namespace QuaroTo.BancoDados.Config
{
    public class ClsConfig
    {
        #region Tags XML

        private const string TagBDSuperUsuarioLogin = "postgresql.BDSuperUsuarioLogin";
        private const string TagBDSuperUsuarioPassword = "postgresql.BDSuperUsuarioPassword";
        private const string TagBDServer = "postgresql.BDServer";
        private const string TagBDDatabase = "postgresql.BDDatabase";
        private const string TagBDPort = "postgresql.BDPort";
        #endregion

        #region instancia
        private static ClsConfig _instancia;
        #endregion

        #region gets/sets

        /// <summary>
        /// Propriedade que busca o login do super usuario do banco de dados no aquivo de configuração.
        /// </summary>
        public string BDSuperUsuarioLogin
        {
            get
            {
                try
                {
                    return Descriptografar(GetValue(TagBDSuperUsuarioLogin));
                }
                catch
                {

                    throw new ExcArquivoConfigInvalido(TagBDSuperUsuarioLogin);
                }
            }
            set
            {
                string valor = Criptografar(value);
                SetValue(TagBDSuperUsuarioLogin, valor);
            }
        }

        /// <summary>
        /// Propriedade que busca o password do super usuario do banco de dados no aquivo de configuração.
        /// </summary>
        public string BDSuperUsuarioPassword
        {
            get
            {
                try
                {
                    return Descriptografar(GetValue(TagBDSuperUsuarioPassword));
                }
                catch
                {

                    throw new ExcArquivoConfigInvalido(TagBDSuperUsuarioPassword);
                }
            }
            set
            {
                string valor = Criptografar(value);
                SetValue(TagBDSuperUsuarioPassword, valor);
            }
        }

        /// <summary>
        /// Propriedade que busca o nome do servidor de banco de dados no aquivo de configuração.
        /// </summary>
        public string BDServer
        {
            get
            {
                return GetValue(TagBDServer);
            }
            set
            {
                SetValue(TagBDServer, value);
            }
        }

        /// <summary>
        /// Propriedade que busca o nome do banco de dados no aquivo de configuração.
        /// </summary>
        public string BDDatabase
        {
            get
            {
                return GetValue(TagBDDatabase);
            }
            set
            {
                SetValue(TagBDDatabase, value);

            }
        }

        /// <summary>
        /// Propriedade que busca a porta de conexão com o banco de dados no aquivo de configuração.
        /// </summary>
        public string BDPort
        {
            get
            {
                return GetValue(TagBDPort);
            }
            set
            {
                SetValue(TagBDPort, value);
            }
        }

        public int VersaoBDFramework => Assembly.GetExecutingAssembly().GetName().Version.Minor;
        #endregion

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        private ClsConfig()
        {
        }
        /// <summary>
        /// Busca o valor de uma determinada Tag no arquivo de configuração.
        /// </summary>
        /// <param name="pKey">Tag que será buascada</param>
        /// <returns>string com o valor encontrado.</returns>
        private string GetValue(string pKey)
        {
            try
            {
                return ClsQuaroToBase.GetInstancia().ConfigFile.AppSettings.Settings[pKey].Value;
            }
            catch
            {
                throw new ExcArquivoConfigInvalido(pKey);
            }
        }

        private void SetValue(string pKey, string pValue)
        {
            ClsQuaroToBase.GetInstancia().ConfigFile.AppSettings.Settings[pKey].Value = pValue;
        }
        /// <summary>
        /// Método que irá salvar as alterações no arquivo de configuração.
        /// </summary>
        public void Save()
        {
            ClsQuaroToBase.GetInstancia().ConfigFile.Save();
        }

        #region metodos estaticos
        /// <summary>
        /// Metodo que irá pegar a unica instancia do arquivo de configuração.
        /// </summary>
        /// <returns>isntância da classe ClsConfig.cs</returns>
        public static ClsConfig GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsConfig();
            }
            return _instancia;
        }

        /// <summary>
        /// Criptografa um valor.
        /// </summary>
        /// <param name="pValor">Valor que será criptografado.</param>
        /// <returns>Valor criptografado.</returns>
        public static string Criptografar(string pValor)
        {
            if (pValor != null)
            {
                var _oCrypt = new Crypt(CryptProvider.DES)
                {
                    Key = "CHAVE_CRIPTOGRAFIA"
                };

                string CriptographedText = _oCrypt.Encrypt(pValor);

                return CriptographedText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Descriptografa um valor.
        /// </summary>
        /// <param name="pValor">Valor que será descriptografado.</param>
        /// <returns>Valor descriptografado.</returns>
        public static string Descriptografar(string pValor)
        {
            try
            {
                var _oCrypt = new Crypt(CryptProvider.DES)
                {
                    Key = "CHAVE_CRIPTOGRAFIA"
                };

                return _oCrypt.Decrypt(pValor);
            }
            catch
            {
                throw new ExcArquivoConfigInvalido();
            }
        }
        #endregion
    }
}
