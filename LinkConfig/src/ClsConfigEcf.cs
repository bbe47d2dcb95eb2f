/*
 * Reads and writes ECF settings kept as encrypted text in an XML file whose path joins the
 * constructor's folder and file name. Every property access reloads the file: getters use
 * GetValue, which decrypts the first element with the given tag, and setters use SetValue, which
 * encrypts the value, writes it into that element and saves the whole file. A missing file is
 * recreated with one empty element per tag, and any other load failure becomes
 * ExcArquivoConfigInvalido. When a read hits that error, GetValue deletes the file, resynchronises
 * the authorised ECFs from the database and reads again.
 */
using static FenvoVex.ClsStatica;
using System;
using System.IO;
using System.Xml;

namespace LinkConfig
{
    public class ClsConfigEcf
    {
        public const string TagPafMD5 = "Md5";
        private const string TagPafListaEcfsAutorizadas = "ListaEcfsAutorizadas";
        private const string TagPafMaxIdEcfAutorizadas = "MaxIdEcfAutorizadas";
        private const string TagPafTotalizadorGT = "TotalizadorGT";

        /// <summary>
        /// Fixed at construction; each read and write reopens this file.
        /// </summary>
        private string _pathConfig;

        public string PafMD5
        {
            get
            {
                return GetValue(TagPafMD5);
            }
            set
            {
                SetValue(TagPafMD5, value);
            }
        }

        public string PafListaEcfsAutorizadas
        {
            get
            {
                return GetValue(TagPafListaEcfsAutorizadas);
            }
            set
            {
                SetValue(TagPafListaEcfsAutorizadas, value);
            }
        }

        public long PafMaxIdEcfAutorizadas
        {
            get
            {
                string valorBruto = GetValue(TagPafMaxIdEcfAutorizadas);
                // A blank stored value reads as 0, so a freshly created file reports no authorised
                // id yet.
                if (string.IsNullOrWhiteSpace(valorBruto))
                {
                    valorBruto = "0";
                }
                return Converter.ToInt64(valorBruto, "Max Id ECF's Autorizadas");
            }
            set
            {
                // Stored as the value's ToString() text, encrypted by SetValue.
                SetValue(TagPafMaxIdEcfAutorizadas, value.ToString());
            }
        }

        public decimal PafTotalizadorGT
        {
            get
            {
                string valorBruto = GetValue(TagPafTotalizadorGT);
                decimal valor = default(decimal);
                // Only null keeps the default 0; unlike PafMaxIdEcfAutorizadas, a blank string is
                // passed on to Converter.ToDecimal.
                if (valorBruto != null)
                    valor = Converter.ToDecimal(valorBruto, "Totalizador GT");
                return valor;
            }
            set
            {
                SetValue(TagPafTotalizadorGT, value.ToString());
            }
        }

        public ClsConfigEcf(string pLocalArquivoConfigECF, string pNomeArquivoConfigECF)
        {
            // The file is not touched here; it is read or created on the first property access.
            _pathConfig = Path.Combine(pLocalArquivoConfigECF, pNomeArquivoConfigECF);
        }

        private XmlDocument GetConfigFile()
        {
            XmlDocument configFile = new XmlDocument();
            try
            {
                configFile.Load(_pathConfig);
                return configFile;
            }
            catch (FileNotFoundException)
            {
                // Recreates the file with an empty element for each tag so later lookups find an
                // element, and saves it at once.
                configFile.InnerXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                      "<configuration>" +
                                      "<Md5></Md5>" +
                                      "<ListaEcfsAutorizadas></ListaEcfsAutorizadas>" +
                                      "<MaxIdEcfAutorizadas></MaxIdEcfAutorizadas>" +
                                      "<TotalizadorGT></TotalizadorGT>" +
                                      "</configuration>";
                configFile.Save(_pathConfig);
                return configFile;
            }
            catch
            {
                // Any other load failure, such as malformed XML or denied access, is reported as
                // ExcArquivoConfigInvalido.
                throw new ExcArquivoConfigInvalido();
            }
        }

        private string GetValue(string pKey)
        {
            try
            {
                // Item(0) is null when the tag is absent, so the InnerText access throws and ends
                // in the catch below.
                return ClsConfig.Descriptografar(GetConfigFile().GetElementsByTagName(pKey).Item(0).InnerText);
            }
            catch (Exception ex)
            {
                // Only an invalid file triggers recovery; any other exception, such as a missing
                // tag, is rethrown as ExcArquivoConfigInvalido with no retry.
                if (ex.GetType() == typeof(ExcArquivoConfigInvalido))
                {
                    // Deleting the file lets the retry's GetConfigFile recreate it empty; if
                    // deletion fails there is no recovery and the error is raised.
                    try
                    {
                        // Deleta o arquivo do MD5
                        File.Delete(_pathConfig);
                    }
                    catch
                    {
                        throw new ExcArquivoConfigInvalido();
                    }

                    // Connection settings come from the application configuration and use the
                    // super user login; CommandTimeout=0 disables the Npgsql command timeout.
                    ClsConfig config = new ClsConfig(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None));
                    Npgsql.NpgsqlConnection conexao = new Npgsql.NpgsqlConnection("Server=" + config.BDServer +
                                                                                  ";Port=" + config.BDPort +
                                                                                  ";User Id=" + config.BDSuperUsuarioLogin +
                                                                                  ";Password=" + config.BDSuperUsuarioPassword +
                                                                                  ";Database=" + config.BDDatabase +
                                                                                  ";" +
                                                                                  "ApplicationName=" + System.Windows.Forms.Application.ProductName + ";" +
                                                                                  "CommandTimeout=0");
                    // Refills the authorised ECF list and max id from the database through
                    // ClsConfig's ConfigEcf before the read is retried recursively.
                    ClsECFAutorizada.SincronizarECFsAutorizadas(conexao);
                    return GetValue(pKey);
                }
                throw new ExcArquivoConfigInvalido();
            }
        }

        private void SetValue(string pKey, string pValue)
        {
            // Loading goes through GetConfigFile, so setting a value on a missing file first
            // writes the empty template.
            XmlDocument configFile = GetConfigFile();
            pValue = ClsConfig.Criptografar(pValue);
            // Only the first element with the tag is written; a missing tag leaves Item(0) null
            // and the assignment throws.
            configFile.GetElementsByTagName(pKey).Item(0).InnerText = pValue;
            configFile.Save(_pathConfig);
        }
    }
}
