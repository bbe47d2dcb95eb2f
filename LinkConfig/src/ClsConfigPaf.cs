/*
 * Gives typed access to PAF program and developer data stored in "appPaf.config" inside a given
 * folder. Each property maps to one XML tag named by the matching constant, and the file is
 * reloaded on every get and saved on every set. Every property except PafNumerosCredenciamento is
 * encrypted with ClsConfig.Criptografar on write and decrypted with ClsConfig.Descriptografar on
 * read; PafNumerosCredenciamento is kept as plain text. Unlike ClsConfigEcf, a missing file is not
 * recreated, and a failure to load the file, or when reading to find a tag or decrypt, is raised
 * as ExcArquivoConfigInvalido.
 */
using System.IO;
using System.Xml;

namespace LinkConfig
{
    public class ClsConfigPaf
    {
        /// <summary>
        /// Tag names are public so other code can refer to the same elements; each must already
        /// exist in the file, since writes never add elements.
        /// </summary>
        public const string TagPafDesenvolvedoraCNPJ = "DesenvolvedoraCNPJ";
        public const string TagPafDesenvolvedoraIE = "DesenvolvedoraIE";
        public const string TagPafDesenvolvedoraIM = "DesenvolvedoraIM";
        public const string TagPafDesenvolvedoraDenominacao = "DesenvolvedoraDenominacao";
        public const string TagPafDesenvolvedoraEndereco = "DesenvolvedoraEndereco";
        public const string TagPafDesenvolvedoraTelefone = "DesenvolvedoraTelefone";
        public const string TagPafDesenvolvedoraContato = "DesenvolvedoraContato";
        public const string TagPafDesenvolvedoraEmail = "DesenvolvedoraEmail";
        public const string TagPafProgramaNome = "ProgramaNome";
        public const string TagPafProgramaVersao = "ProgramaVersao";
        public const string TagPafVersaoER = "VersaoER";
        public const string TagPafNumeroLaudo = "NumeroLaudo";
        public const string TagPafDataEmissaoLaudo = "DataEmissaoLaudo";
        public const string TagPafNumerosCredenciamento = "NumerosCredenciamento";

        /// <summary>
        /// Fixed at construction; the file is reread on every access.
        /// </summary>
        private string _pathConfig;

        /// <summary>
        /// Encrypted on write and decrypted on read, the same pattern every property down to
        /// PafDataEmissaoLaudo follows.
        /// </summary>
        public string PafDesenvolvedoraCNPJ
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraCNPJ);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraCNPJ, value);
            }
        }

        public string PafDesenvolvedoraIE
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraIE);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraIE, value);
            }
        }

        public string PafDesenvolvedoraIM
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraIM);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraIM, value);
            }
        }

        public string PafDesenvolvedoraDenominacao
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraDenominacao);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraDenominacao, value);
            }
        }

        public string PafDesenvolvedoraEndereco
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraEndereco);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraEndereco, value);
            }
        }

        public string PafDesenvolvedoraTelefone
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraTelefone);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraTelefone, value);
            }
        }

        public string PafDesenvolvedoraContato
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraContato);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraContato, value);
            }
        }

        public string PafDesenvolvedoraEmail
        {
            get
            {
                return GetDecryptedValue(TagPafDesenvolvedoraEmail);
            }
            set
            {
                SetEncryptedValue(TagPafDesenvolvedoraEmail, value);
            }
        }

        public string PafProgramaNome
        {
            get
            {
                return GetDecryptedValue(TagPafProgramaNome);
            }
            set
            {
                SetEncryptedValue(TagPafProgramaNome, value);
            }
        }

        public string PafProgramaVersao
        {
            get
            {
                return GetDecryptedValue(TagPafProgramaVersao);
            }
            set
            {
                SetEncryptedValue(TagPafProgramaVersao, value);
            }
        }

        public string PafVersaoER
        {
            get
            {
                return GetDecryptedValue(TagPafVersaoER);
            }
            set
            {
                SetEncryptedValue(TagPafVersaoER, value);
            }
        }

        public string PafNumeroLaudo
        {
            get
            {
                return GetDecryptedValue(TagPafNumeroLaudo);
            }
            set
            {
                SetEncryptedValue(TagPafNumeroLaudo, value);
            }
        }

        /// <summary>
        /// Kept as a string; no date parsing or format check happens here.
        /// </summary>
        public string PafDataEmissaoLaudo
        {
            get
            {
                return GetDecryptedValue(TagPafDataEmissaoLaudo);
            }
            set
            {
                SetEncryptedValue(TagPafDataEmissaoLaudo, value);
            }
        }

        /// <summary>
        /// Read and written without encryption, unlike every other property of this class.
        /// </summary>
        public string PafNumerosCredenciamento
        {
            get
            {
                return GetValue(TagPafNumerosCredenciamento);
            }
            set
            {
                SetValue(TagPafNumerosCredenciamento, value);
            }
        }

        public ClsConfigPaf(string pLocalArquivoConfigPaf)
        {
            // The file name is fixed; only the folder comes from the caller.
            _pathConfig = Path.Combine(pLocalArquivoConfigPaf, "appPaf.config");
        }

        /// <summary>
        /// Loads a new XmlDocument on each call; a missing file, an unreadable file and malformed
        /// XML all surface as ExcArquivoConfigInvalido, and no file is created.
        /// </summary>
        private XmlDocument GetConfigFile()
        {
            try
            {
                XmlDocument configFile = new XmlDocument();
                configFile.Load(_pathConfig);
                return configFile;
            }
            catch
            {
                throw new ExcArquivoConfigInvalido();
            }
        }

        private string GetDecryptedValue(string pKey)
        {
            try
            {
                // The try covers both the read and the decryption, so a decryption failure is
                // reported the same way as a missing tag.
                return ClsConfig.Descriptografar(GetValue(pKey));
            }
            catch
            {
                throw new ExcArquivoConfigInvalido();
            }
        }

        private string GetValue(string pKey)
        {
            try
            {
                // Reads only the first element with the tag; a missing tag makes Item(0) null and
                // the resulting exception becomes ExcArquivoConfigInvalido.
                return GetConfigFile().GetElementsByTagName(pKey).Item(0).InnerText;
            }
            catch
            {
                throw new ExcArquivoConfigInvalido();
            }
        }

        /// <summary>
        /// Has no try, so a missing tag throws NullReferenceException here rather than
        /// ExcArquivoConfigInvalido; load failures still arrive as ExcArquivoConfigInvalido from
        /// GetConfigFile.
        /// </summary>
        private void SetValue(string pKey, string pValue)
        {
            XmlDocument configFile = GetConfigFile();
            configFile.GetElementsByTagName(pKey).Item(0).InnerText = pValue;
            // Saving rewrites the whole file with the changed element.
            configFile.Save(_pathConfig);
        }

        private void SetEncryptedValue(string pKey, string pValue)
        {
            // Encrypts before delegating, so SetValue stores exactly what GetDecryptedValue later
            // decrypts.
            pValue = ClsConfig.Criptografar(pValue);
            SetValue(pKey, pValue);
        }
    }
}
