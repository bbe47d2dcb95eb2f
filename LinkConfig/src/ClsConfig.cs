/*
 * Exposes the appSettings entries of a System.Configuration file as typed properties, and loads a
 * few shared values from a PostgreSQL database. The setting properties read through GetValue and
 * write through SetValue, both working on the Configuration handed to SetConfigFile, and nothing
 * reaches disk until Save. Values are kept as strings: integers as decimal text, enums as numbers
 * or member names, booleans as true or false, and selected entries passed through Criptografar on
 * write and Descriptografar on read. Unreadable entries surface as ExcArquivoConfigInvalido naming
 * the key, which Update uses to copy every readable value from an older file and report whether
 * any failed.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Exceptions;
using System.IO.Ports;
using System.Drawing;
using BriroTor;

namespace LinkConfig
{
    #region Classe ClsConfig

    /// <summary>
    /// Implements ZalteLix.Config.IConfigImpressoraNaoFiscal through the short-named members near
    /// the end of the class. Those members forward to the ImpressoraNaoFiscal* properties, so the
    /// interface and the long names always read and write the same keys. An instance is of little
    /// use until SetConfigFile has run. With no Configuration loaded, GetValue returns an empty
    /// string, SetValue does nothing and Save throws.
    /// </summary>
    public class ClsConfig : ZalteLix.Config.IConfigImpressoraNaoFiscal
    {
        #region Campos

        /// <summary>
        /// Public string constants that nothing in this class reads; they exist for callers to
        /// compare against, so changing their text changes whatever those callers match on.
        /// </summary>
        public const string LINK_ARGUMENT_UPDATE_SERVER_DB = "updateServerDB";
        public const string LINK_ARGUMENT_BACKUP_SERVER_DB = "backupServerDB";
        public const string LINK_ARGUMENT_VERIFICAR_VERSAO_SERVER_DB = "verificarVersaoServerDB";

        /// <summary>
        /// Same kind of public argument constant as the group above, unused inside this class.
        /// </summary>
        public const string LINK_ARGUMENT_IMPORTAR_NAVI_VENDAS = "importarNaviVendas";
        public const string LINK_ARGUMENT_EXPORTAR_NAVI_VENDAS = "exportarNaviVendas";

        /// <summary>
        /// Also unused inside this class; kept public alongside the other argument names.
        /// </summary>
        public const string LINK_ARGUMENT_RESTAURAR_ARQUIVOS_CLOUD = "restaurarArquivosCloud";

        /// <summary>
        /// Integer result codes. Several share a value: SUCCESSFULL, BOOLEAN_FALSE and
        /// COMPARE_EQUAL are all 0, and BOOLEAN_TRUE and COMPARE_BIGGER are both 1, so a bare code
        /// cannot tell which family produced it.
        /// </summary>
        public const int LINK_RETURN_CODE_SUCCESSFULL = 0;
        /// <summary>
        /// The only code outside the 0, 1 and -1 range, so it cannot collide with the boolean or
        /// comparison codes.
        /// </summary>
        public const int LINK_RETURN_CODE_ERROR_DEFAULT = 99;
        public const int LINK_RETURN_CODE_BOOLEAN_TRUE = 1;
        public const int LINK_RETURN_CODE_BOOLEAN_FALSE = 0;
        /// <summary>
        /// Comparison codes follow the usual sign convention: -1 less, 0 equal, 1 bigger.
        /// </summary>
        public const int LINK_RETURN_CODE_COMPARE_LESS = -1;
        public const int LINK_RETURN_CODE_COMPARE_EQUAL = 0;
        public const int LINK_RETURN_CODE_COMPARE_BIGGER = 1;

        #endregion

        #region Config Campos Chave

        #region Habilitar Pré-Venda
        /// <summary>
        /// Each Habilitar* key in this group is written through Criptografar by its property, so
        /// the file holds cipher text instead of a readable true or false, and the value must be
        /// edited through the properties rather than by hand.
        /// </summary>
        private const string TagHabilitarPreVenda = "ink.HabilitarPreVenda";
        #endregion

        #region Habilitar TEF
        /// <summary>
        /// Read by HabilitarTEF, which decrypts before parsing as a boolean.
        /// </summary>
        private const string TagHabilitarTEF = "ink.HabilitarTEF";
        #endregion

        #region NFC-e
        /// <summary>
        /// Read by HabilitarNFCe; same encrypted boolean storage as the other Habilitar keys.
        /// </summary>
        private const string TagHabilitarNFCe = "ink.HabilitarNFCe";
        #endregion

        #region SAT
        /// <summary>
        /// Read by HabilitarCFeSAT; encrypted like its neighbours.
        /// </summary>
        private const string TagHabilitarCFeSAT = "ink.HabilitarCFeSAT";
        #endregion

        #region CF-e MF-e
        /// <summary>
        /// The key text ends in MFE in capitals while the constant name ends in MFe; the file entry
        /// must match the key text.
        /// </summary>
        private const string TagHabilitarCFeMFe = "ink.HabilitarCFeMFE";
        #endregion

        #region Diferença de horário limite 

        /// <summary>
        /// Unlike the Habilitar keys beside it, this one is stored as plain decimal text, and its
        /// setter rejects values below 1.
        /// </summary>
        private const string TagDiferencaHorarioLimite = "ink.DiferencaHorarioLimite";
        #endregion
        #endregion

        #region Config Campos

        //ink
        private const string TagStandAlone = "ink.StandAlone";
        /// <summary>
        /// Keys from here to the postgres block are plain text; AbrirGaveta is written as the
        /// literals true or false, the others as given.
        /// </summary>
        private const string TagImpressoraComprovanteVendaCompleto = "ink.ImpressoraComprovanteVendaCompleto";
        private const string TagAbrirGaveta = "ink.AbrirGaveta";
        private const string TagSomAvisosPDV = "ink.SomAvisosPDV";
        /// <summary>
        /// Plain string with no format check on read or write.
        /// </summary>
        private const string TagEmailLocalArquivos = "ink.EmailLocalArquivos";

        //postgres
        private const string TagBDSuperUsuarioLogin = "postgresql.BDSuperUsuarioLogin";
        /// <summary>
        /// Both login/password pairs and BDServerLocal pass through Criptografar. BDServer,
        /// BDDatabase, BDPort, BDDatabaseLocal and BDPortLocal stay plain text and are concatenated
        /// as-is into connection strings.
        /// </summary>
        private const string TagBDSuperUsuarioPassword = "postgresql.BDSuperUsuarioPassword";
        private const string TagBDServer = "postgresql.BDServer";
        private const string TagBDDatabase = "postgresql.BDDatabase";
        private const string TagBDPort = "postgresql.BDPort";
        private const string TagBDSuperUsuarioLoginLocal = "postgresql.BDSuperUsuarioLoginLocal";
        private const string TagBDSuperUsuarioPasswordLocal = "postgresql.BDSuperUsuarioPasswordLocal";
        private const string TagBDServerLocal = "postgresql.BDServerLocal";
        private const string TagBDDatabaseLocal = "postgresql.BDDatabaseLocal";
        private const string TagBDPortLocal = "postgresql.BDPortLocal";
        /// <summary>
        /// When an older file lacks this key entirely, Update does not copy it but sets it to true
        /// whenever that file's BDServer is anything other than 127.0.0.1.
        /// </summary>
        private const string TagBDServerLocalUsarConfigBasePrincipal = "postgresql.BDServerLocalUsarConfigBasePrincipal";
        //Utilizar o servidor local ?
        private const string TagBDUsarServidorLocal = "postgresql.BDUsarServidorLocal";   

        //ecf
        private const string TagECFMarca = "ecf.Marca";
        /// <summary>
        /// Only the Marca key just above is encrypted; the remaining ecf keys are plain text,
        /// integers as decimal strings and CortarPapel as the integer value of EnumOpcaoCorteECF.
        /// </summary>
        private const string TagECFPorta = "ecf.Porta";
        private const string TagECFVelocidade = "ecf.Velocidade";
        private const string TagECFTempoLimite = "ecf.TempoLimite";
        private const string TagECFMatricialOuTermica = "ecf.MatricialOuTermica";
        private const string TagECFArquivoImpressao = "ecf.ArquivoImpressao";
        private const string TagECFProtocoloUnicoBematech = "ecf.ProtocoloUnicoBematech";
        private const string TagECFStatusFuncaoBematech = "ecf.StatusFuncaoBematech";
        private const string TagECFSetComandosUnicos = "ecf.SetComandosUnicos";
        private const string TagECFCortarPapel = "ecf.CortarPapel";
        private const string TagECFCasasDecimaisQtd = "ecf.CasasDecimaisQtd";
        private const string TagECFInformarConsumidorEmMensagemPromocionalEpson = "ecf.InformarConsumidorEmMensagemPromocionalEpson";

        //balança
        private const string TagBalancaHabilitarBalancaCheckout = "balanca.HabilitarBalancaCheckout";
        /// <summary>
        /// MarcaBalancaCheckout is stored as the integer of EnumMarcaBalancaCheckout and StopBits
        /// as the integer of System.IO.Ports.StopBits, so renumbering either enum changes what
        /// existing files mean.
        /// </summary>
        private const string TagBalancaMarcaBalancaCheckout = "balanca.MarcaBalancaCheckout";
        private const string TagBalancaPorta = "balanca.Porta";
        private const string TagBalancaStopBits = "balanca.StopBits";
        private const string TagBalancaVelocidade = "balanca.Velocidade";
        private const string TagBalancaTempoLimite = "balanca.TempoLimite";
        private const string TagBalancaSleep = "balanca.Sleep";

        //redirect
        public const string TagRedirectPorta = "redirectCom.Porta";
        /// <summary>
        /// Public, unlike most keys, so other code can address these entries directly. Parity,
        /// StopBits and Handshake hold the integer values of the System.IO.Ports enums; for example
        /// Parity.None is 0, Parity.Even is 2 and StopBits.One is 1.
        /// </summary>
        public const string TagRedirectSleep = "redirectCom.Sleep";
        public const string TagRedirectBaudRate = "redirectCom.BaudRate";
        public const string TagRedirectParity = "redirectCom.Parity";
        public const string TagRedirectStopBits = "redirectCom.StopBits";
        public const string TagRedirectDataBits = "redirectCom.DataBits";
        public const string TagRedirectHandshake = "redirectCom.Handshake";
        /// <summary>
        /// Written with value.ToString(), so the file holds True or False with a capital letter.
        /// </summary>
        public const string TagRedirectRtsEnable = "redirectCom.RtsEnable";

		//display de cliente
		private const string TagDisplayVelocidade = "display.Velocidade";
		/// <summary>
		/// Velocidade and Colunas are parsed as integers; Porta stays a string.
		/// </summary>
		private const string TagDisplayPorta = "display.Porta";
		private const string TagDisplayColunas = "display.Colunas";

        //tef
        public const string TagTEFHost = "tef.Host";
        /// <summary>
        /// Public keys. The TEFHost, Empresa, Filial, Pdv and PortaPinPad getters have no
        /// try/catch, but GetValue already turns a missing key into ExcArquivoConfigInvalido, so
        /// they fail the same way as the wrapped ones.
        /// </summary>
        public const string TagTEFPorta = "tef.Porta";
        public const string TagTEFEmpresa = "tef.Empresa";
        public const string TagTEFFilial = "tef.Filial";
        public const string TagTEFPdv = "tef.Pdv";
        public const string TagTEFPortaPinPad = "tef.PortaPinPad";
        public const string TagTEFSistema = "tef.Sistema";
        public const string TagTEFSiTefIp = "tef.SiTefIp";
        public const string TagTEFSiTefIdLoja = "tef.SiTefIdLoja";
        public const string TagTEFSiTefIdTerminal = "tef.SiTefIdTerminal";

        //impressora não fiscal
        public const string TagImpressoraNaoFiscalTipo = "impressoraNaoFiscal.Tipo";
        /// <summary>
        /// These back the IConfigImpressoraNaoFiscal members at the end of the class. Tipo,
        /// LarguraImpressaoSpooler and TamanhoFonte are stored as enum member names and parsed back
        /// by name.
        /// </summary>
        public const string TagImpressoraNaoFiscalPorta = "impressoraNaoFiscal.Porta";
        public const string TagImpressoraNaoFiscalVelocidade = "impressoraNaoFiscal.Velocidade";
        public const string TagImpressoraNaoFiscalLargura = "impressoraNaoFiscal.Largura";
        public const string TagImpressoraNaoFiscalLarguraCondensada = "impressoraNaoFiscal.LarguraCondensada";
        public const string TagImpressoraNaoFiscalNomeImpressora = "impressoraNaoFiscal.NomeImpressora";
        public const string TagImpressoraNaoFiscalAlturaLinha = "impressoraNaoFiscal.AlturaLinha";
        public const string TagImpressoraNaoFiscalNomeImpressoraSomenteTexto = "impressoraNaoFiscal.NomeImpressoraSomenteTexto";
        public const string TagImpressoraNaoFiscalLarguraImpressaoSpooler = "impressoraNaoFiscal.LarguraImpressaoSpooler";
        public const string TagImpressoraNaoFiscalTamanhoFonte = "impressoraNaoFiscal.TamanhoFonte";

        //NFC-e
        private const string TagNFCeSerie = "nfce.Serie";
        /// <summary>
        /// The property using this key is ConfirmarOpcaoFinalizacao, but the key text in the file
        /// is nfce.ConfirmarTransmissao; search by the key text when editing the file. The value is
        /// encrypted.
        /// </summary>
        private const string TagConfirmarOpcaoFinalizacao = "nfce.ConfirmarTransmissao";
        /// <summary>
        /// Also stored encrypted, read back through Descriptografar before bool parsing.
        /// </summary>
        private const string TagNFCeTratarNotasPendentes = "nfce.TratarNotasPendentes";

        //NF-e
        private const string TagNFeTempoLimiteVenda = "nfe.TempoLimiteVenda";

        //SAT
        private const string TagCFeSATEquipamento = "sat.Equipamento";
        private const string TagCFeSATCodigoAtivacao = "sat.CodigoAtivacao";
        /// <summary>
        /// The key text is sat.SingAC, spelled differently from the constant name; the file entry
        /// must use that spelling. Its value is encrypted, as is sat.CodigoAtivacao.
        /// </summary>
        private const string TagCFeSATSignAC = "sat.SingAC";
        /// <summary>
        /// Homologacao and the three homologation identity keys below it are plain text.
        /// </summary>
        private const string TagCFeSATHomologacao = "sat.Homologacao";
        private const string TagCFeSATCNPJEmitenteHomologacao = "sat.CNPJEmitenteHomologacao";
        private const string TagCFeSATIEEmitenteHomologacao = "sat.IEEmitenteHomologacao";
        private const string TagCFeSATCNPJSoftwareHouseHomologacao = "sat.CNPJSoftwareHouseHomologacao";

        //CF-eMF-e  
        private const string TagCFeMFEEquipamento = "mfe.Equipamento";
        private const string TagCFeMFECodigoAtivacao = "mfe.CodigoAtivacao";
        private const string TagCFeMFEChaveAcessoValidador = "mfe.ChaveAcessoValidador";
        /// <summary>
        /// The key text repeats the CFeMFE prefix after mfe., unlike its neighbours.
        /// CodigoAtivacao, ChaveAcessoValidador, this key and the SingAC key below are encrypted;
        /// Equipamento, Homologacao and the identity keys are plain.
        /// </summary>
        private const string TagCFeMFEChaveRequisicao = "mfe.CFeMFEChaveRequisicao";
        private const string TagCFeMFESignAC = "mfe.SingAC";
        private const string TagCFeMFEHomologacao = "mfe.Homologacao";
        private const string TagCFeMFECNPJEmitenteHomologacao = "mfe.CNPJEmitenteHomologacao";
        private const string TagCFeMFEIEEmitenteHomologacao = "mfe.IEEmitenteHomologacao";
        private const string TagCFeMFECNPJSoftwareHouseHomologacao = "mfe.CNPJSoftwareHouseHomologacao";

        //NF-e (Compactação e upload)

        private const string TagNFeCertificadoDigital = "nfe.CertificadoDigital";

        #region LOG (Alteração e melhoria da performance da venda)

        //Habilitar LOG da VENDA - Para pegar o tempo de execução das funções
        private const string TagHabilitarLogVenda = "log.HabilitarLogVenda";

        //Habilitar LOG da IMPRESSÃO da VENDA - Para pegar o tempo de execução das funções
        private const string TagHabilitarLogImpressaoVenda = "log.HabilitarLogImpressaoVenda";

        #endregion
        #endregion

        #region Variáveis Membro

        /// <summary>
        /// Target of every GetValue and SetValue call. It stays null until SetConfigFile, which
        /// makes reads return an empty string and writes do nothing.
        /// </summary>
        private Configuration _configFile = null;
        /// <summary>
        /// Values from dados_empresa, filled together by CarregaConfigBD. Null means not loaded
        /// yet, and the matching getter then runs a database read.
        /// </summary>
        private string _localAtualizacoes;
        private string _localAtualizacoesFTP;
        /// <summary>
        /// Nullable so that null can mean not loaded; the DO block in CarregaConfigBD creates the
        /// column NOT NULL with default 4 when it is missing.
        /// </summary>
        private int? _diasToleranciaLicencaVencida;
        /// <summary>
        /// Decoded images. A NULL column leaves the field null, so the getter queries the database
        /// again on its next read.
        /// </summary>
        private Image _imagemPrincipal, _imagemSecundaria;

        /// <summary>
        /// Companion settings objects created by SetConfigFile from the main file's directory;
        /// Update copies values through them on both instances, so each instance needs
        /// SetConfigFile before Update.
        /// </summary>
        private ClsConfigPaf _configPaf;
        private ClsConfigEcf _configEcf;

        #endregion

        /// <summary>
        /// Plain string. The catch only replaces an ExcArquivoConfigInvalido that GetValue already
        /// threw with a new one for the same key; the returned text is not checked.
        /// </summary>
        public string EmailLocalArquivos
        {
            get
            {

                try
                {
                    return GetValue(TagEmailLocalArquivos);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagEmailLocalArquivos);
                }
            }
            set { SetValue(TagEmailLocalArquivos, value); }
        }

        /// <summary>
        /// Free-form text copied verbatim; any value in the file, including an empty one, is
        /// returned unchanged.
        /// </summary>
        public string ImpressoraComprovanteVendaCompleto//Default:"Sim"
        {
            get
            {

                try
                {
                    return GetValue(TagImpressoraComprovanteVendaCompleto);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraComprovanteVendaCompleto);
                }
            }
            set { SetValue(TagImpressoraComprovanteVendaCompleto, value); }
        }

        /// <summary>
        /// Parsed with bool.TryParse, which accepts true or false in any letter case with
        /// surrounding white space. Anything else, including the empty string returned when no file
        /// is loaded, throws ExcArquivoConfigInvalido instead of falling back to false.
        /// </summary>
        public bool AbrirGaveta//default:false
        {
            get
            {
                string lStrValor = GetValue(TagAbrirGaveta);
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagAbrirGaveta);

            }
            set { SetValue(TagAbrirGaveta, value ? "true" : "false"); }
        }

        /// <summary>
        /// Free-form text; no parsing, so the file's value is returned as is.
        /// </summary>
        public string SomAvisosPDV//default:Sim
        {
            get
            {

                try
                {
                    return GetValue(TagSomAvisosPDV);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagSomAvisosPDV);
                }
            }
            set { SetValue(TagSomAvisosPDV, value); }
        }

        /// <summary>
        /// The stored text is decrypted before parsing. The setter encrypts value.ToString(), which
        /// is True or False with a capital letter, and bool.TryParse reads that back regardless of
        /// case. A decryption failure and a non-boolean plain text both end in
        /// ExcArquivoConfigInvalido for this key.
        /// </summary>
        public bool HabilitarPreVenda//Default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // Descriptografar throws an ExcArquivoConfigInvalido without a key on failure;
                    // this catch replaces it with one that names the key.
                    lStrValor = Descriptografar(GetValue(TagHabilitarPreVenda));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagHabilitarPreVenda);
                }

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarPreVenda);
            }
            set { SetValue(TagHabilitarPreVenda, Criptografar(value.ToString())); }
        }

        /// <summary>
        /// Same plain true/false storage as AbrirGaveta; an empty or missing value throws rather
        /// than defaulting.
        /// </summary>
        public bool StandAlone//default:false
        {
            get
            {
                string lStrValor = GetValue(TagStandAlone);
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagStandAlone);
            }
            set { SetValue(TagStandAlone, value ? "true" : "false"); }
        }

        /// <summary>
        /// Same encrypted boolean round trip as HabilitarPreVenda, with its own key.
        /// </summary>
        public bool HabilitarTEF//Default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    lStrValor = Descriptografar(GetValue(TagHabilitarTEF)); 
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagHabilitarTEF);
                }

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarTEF);
            }
            set
            {
                // Encrypting True or False here is what makes the getter's Descriptografar step
                // succeed; writing plain text would make every later read throw.
                string lStrHabilitarTEF = Criptografar(value.ToString());
                SetValue(TagHabilitarTEF, lStrHabilitarTEF);
            }
        }

        /// <summary>
        /// Encrypted boolean, read and written like HabilitarTEF.
        /// </summary>
        public bool HabilitarCFeMFe//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    lStrValor = Descriptografar(GetValue(TagHabilitarCFeMFe));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagHabilitarCFeMFe);
                }
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarCFeMFe);
            }
            set
            {
                string lStrHabilitarCFeMFe = Criptografar(value.ToString());
                SetValue(TagHabilitarCFeMFe, lStrHabilitarCFeMFe);
            }
        }

        /// <summary>
        /// Encrypted boolean, read and written like HabilitarTEF.
        /// </summary>
        public bool HabilitarNFCe//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    lStrValor = Descriptografar(GetValue(TagHabilitarNFCe));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagHabilitarNFCe);
                }
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarNFCe);
            }
            set
            {
                string lStrHabilitarNFCe = Criptografar(value.ToString());
                SetValue(TagHabilitarNFCe, lStrHabilitarNFCe);
            }
        }

        /// <summary>
        /// Encrypted boolean, read and written like HabilitarTEF.
        /// </summary>
        public bool HabilitarCFeSAT//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    lStrValor = Descriptografar(GetValue(TagHabilitarCFeSAT));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagHabilitarCFeSAT);
                }
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarCFeSAT);
            }
            set
            {
                string lStrHabilitarCFeSAT = Criptografar(value.ToString());
                SetValue(TagHabilitarCFeSAT, lStrHabilitarCFeSAT);
            }
        }

        /// <summary>
        /// Converted by FenvoVex.ClsStatica.Converter.ToInt32 with a descriptive text as second
        /// argument; any exception from the lookup or conversion becomes ExcArquivoConfigInvalido
        /// for this key.
        /// </summary>
        public int DiferencaHorarioLimite//default:4
        {
            get
            {

                try
                {
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagDiferencaHorarioLimite), "Diferença de horário limite");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagDiferencaHorarioLimite);
                }
            }
            set
            {
                // Zero or negative is refused with a plain Exception, not
                // ExcArquivoConfigInvalido, so callers that catch only the latter, Update among
                // them, let it propagate.
                if (value <= 0)
                    throw new Exception("Diferença de horário limite do sistema deve ser maior que zero.");

                SetValue(TagDiferencaHorarioLimite, value.ToString());
            }
        }

        /// <summary>
        /// P2011-0.68
        /// Define caminho do arquivo que será utilizado para gravação de inconformidades nas restaurações (locais e remotas)
        /// </summary>
        public static string PathLogRestore
        {
            get
            {
                // Plain concatenation with a backslash: for an install directory D the result is
                // D\Arquivos\Log\log_restore.txt. Nothing here creates the directory or the file.
                return LocalInstalacaoSistema + @"\Arquivos\Log\log_restore.txt";
            }
        }

        /// <summary>
        /// Decrypted on read and encrypted on write; the plain value is concatenated into the User
        /// Id part of the connection strings in CarregaConfigBD and GetPerfilClienteBD.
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
                string lStrBDSuperUsuarioLoginCriptografado = Criptografar(value);
                SetValue(TagBDSuperUsuarioLogin, lStrBDSuperUsuarioLoginCriptografado);
            }
        }

        /// <summary>
        /// Decrypted on read and encrypted on write; the plain value goes into the Password part of
        /// the connection strings.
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
                string lStrBDSuperUsuarioPasswordCriptografado = Criptografar(value);
                SetValue(TagBDSuperUsuarioPassword, lStrBDSuperUsuarioPasswordCriptografado);
            }
        }

        //default:192.168.0.250
        public string BDServer 
        {
			get { return GetValue(TagBDServer); }
            set { SetValue(TagBDServer, value); }
        }

        public string BDDatabase//default:vendasoft
        {
            // Plain text used as the Database part of the connection strings.
            get { return GetValue(TagBDDatabase); }
            set { SetValue(TagBDDatabase, value); }
        }

        public string BDPort//default:5432
        {
            // Kept as a string and concatenated into the Port part of the connection string with
            // no numeric check.
            get { return GetValue(TagBDPort); }
            set { SetValue(TagBDPort, value); }
        }

        //default: false
        public bool BDUsarServidorLocal
        {
            // Plain boolean. Update sets it from the old file, or, when that file lacks the key,
            // to true only if the old BDServer is exactly 127.0.0.1.
            get
            {    
                string lStrValor = GetValue(TagBDUsarServidorLocal);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagBDUsarServidorLocal);
            }
            set { SetValue(TagBDUsarServidorLocal, value ? "true" : "false");}
        }

        public string BDSuperUsuarioLoginLocal
        {
            get
            {

                try
                {
                    // Encrypted like the main login, under the Local key.
                    return Descriptografar(GetValue(TagBDSuperUsuarioLoginLocal));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBDSuperUsuarioLoginLocal);
                }
            }
            set
            {
                string lStrBDSuperUsuarioLoginLocalCriptografado = Criptografar(value);
                SetValue(TagBDSuperUsuarioLoginLocal, lStrBDSuperUsuarioLoginLocalCriptografado);
            }
        }

        public string BDSuperUsuarioPasswordLocal
        {
            get
            {

                try
                {
                    // Encrypted like the main password, under the Local key.
                    return Descriptografar(GetValue(TagBDSuperUsuarioPasswordLocal));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBDSuperUsuarioPasswordLocal);
                }
            }
            set
            {
                string lStrBDSuperUsuarioPasswordLocaCriptografado = Criptografar(value);
                SetValue(TagBDSuperUsuarioPasswordLocal, lStrBDSuperUsuarioPasswordLocaCriptografado);
            }
        }

        public string BDServerLocal
        {   
            get 
            {

                try
                {
                    // Unlike BDServer, the local server address is stored encrypted, so it has to
                    // be set through this property rather than typed into the file.
                    return Descriptografar(GetValue(TagBDServerLocal));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBDServerLocal);
                }
            }
            set
            {
                string lStrBDServerLocalCriptografado = Criptografar(value);
                SetValue(TagBDServerLocal, lStrBDServerLocalCriptografado);
            }
        }

        public string BDDatabaseLocal //default:vendasoft
        {
			// Plain text, unlike the encrypted local server and credentials.
			get { return GetValue(TagBDDatabaseLocal);}
			set { SetValue(TagBDDatabaseLocal, value); }
        }

        public string BDPortLocal //default:5432
        {
			// Plain text, kept as a string like BDPort.
			get { return GetValue(TagBDPortLocal); }
			set { SetValue(TagBDPortLocal, value); }
        }

        //default: true
        public bool BDServerLocalUsarConfigBasePrincipal
        {
            // Plain boolean. Update copies it, or, when the old file lacks the key, sets it to
            // true unless the old BDServer is exactly 127.0.0.1.
            get
            {
                string lStrValor = GetValue(TagBDServerLocalUsarConfigBasePrincipal);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagBDServerLocalUsarConfigBasePrincipal);
            }
            set { SetValue(TagBDServerLocalUsarConfigBasePrincipal, value ? "true" : "false"); }
        }

        /// <summary>
        /// Marca das ECFs disponíveis: 1 - Bematech; 3 - Daruma
        /// </summary>
        public int ECFMarca
        {
            // Blank or white-space text returns -1 without decrypting; otherwise the text is
            // decrypted and converted to int. The setter always encrypts, so writing -1 stores the
            // encryption of -1 rather than a blank, and reading it back still gives -1.
            get
            {
                try
                {
                    string str = GetValue(TagECFMarca);
                    if (!string.IsNullOrWhiteSpace(str))
                        return FenvoVex.ClsStatica.Converter.ToInt32(Descriptografar(str), "Marca da impressora fiscal");
                    else
                        return -1;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFMarca);
                }
            }
            set { SetValue(TagECFMarca, Criptografar(value.ToString())); }
        }


        public string ECFPorta//default:"COM1"
        {
            get
            {

                try
                {
                    // Plain port name; no check that the port exists.
                    return GetValue(TagECFPorta);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFPorta);
                }
            }
            set { SetValue(TagECFPorta, value); }
        }
        public int ECFVelocidade//default:9600
        {
            get
            {

                try
                {
                    // Decimal text converted to int; a non-number throws ExcArquivoConfigInvalido.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagECFVelocidade), "Velocidade da impressora fiscal");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFVelocidade);
                }
            }
            set { SetValue(TagECFVelocidade, value.ToString()); }
        }

        public int ECFTempoLimite//default:30000
        {
            get
            {

                try
                {
                    // Decimal text converted to int, same failure handling as ECFVelocidade.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagECFTempoLimite), "Tempo limite da impressora fiscal");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFTempoLimite);
                }
            }
            set { SetValue(TagECFTempoLimite, value.ToString()); }
        }

        public bool ECFMatricialOuTermica//default:false
        {
            get
            {
                // Plain boolean with lower-case literals on write; no default on failure.
                string lStrValor = GetValue(TagECFMatricialOuTermica);
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagECFMatricialOuTermica);

            }
            set { SetValue(TagECFMatricialOuTermica, value ? "true" : "false"); }
        }

        public string ECFArquivoImpressao //default:ECFSAidaImpressao.txt
        {
            get
            {

                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagECFArquivoImpressao);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFArquivoImpressao);
                }
            }
            set { SetValue(TagECFArquivoImpressao, value); }
        }

        public bool ECFProtocoloUnicoBematech//default:false
        {
            get
            {
                // Plain boolean; an empty value throws instead of reading as false.
                string lStrValor = GetValue(TagECFProtocoloUnicoBematech);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagECFProtocoloUnicoBematech);
            }
            set { SetValue(TagECFProtocoloUnicoBematech, value ? "true" : "false"); }
        }

        public bool ECFStatusFuncaoBematech//default:false
        {
            get
            {
                // Plain boolean, same rules as ECFProtocoloUnicoBematech.
                string lStrValor = GetValue(TagECFStatusFuncaoBematech);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagECFStatusFuncaoBematech);
            }
            set { SetValue(TagECFStatusFuncaoBematech, value ? "true" : "false"); }
        }

        public bool ECFSetComandosUnicos//default:false
        {
            get
            {
                // Plain boolean, same rules as the flags above.
                string lStrValor = GetValue(TagECFSetComandosUnicos);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagECFSetComandosUnicos);
            }
            set { SetValue(TagECFSetComandosUnicos, value ? "true": "false"); }
        }

        public EnumOpcaoCorteECF ECFCortarPapel
        {
            get
            {

                try
                {
                    int lIntValor = FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagECFCortarPapel), "Corte Papel ECF");
                    // The cast has no range check, so a stored number without a named
                    // EnumOpcaoCorteECF member comes back as that raw value. The setter stores
                    // (int)value, so the enum's numbering is the file format.
                    return (EnumOpcaoCorteECF)lIntValor;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFCortarPapel);
                }
            }
            set
            {
                int lIntValor = (int)value;
                SetValue(TagECFCortarPapel, lIntValor.ToString());
            }
        }

        public int ECFCasasDecimaisQtd
        {
            get
            {

                try
                {
                    // Decimal text converted to int; no range is enforced here.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagECFCasasDecimaisQtd), "Casas decimais para a quantidade");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagECFCasasDecimaisQtd);
                }
            }
            set { SetValue(TagECFCasasDecimaisQtd, value.ToString()); }
        }

        public bool ECFInformarConsumidorEmMensagemPromocionalEpson//default:false
        {
            get
            {
                // Plain boolean with lower-case literals on write.
                string lStrValor = GetValue(TagECFInformarConsumidorEmMensagemPromocionalEpson);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagECFInformarConsumidorEmMensagemPromocionalEpson);
            }
            set { SetValue(TagECFInformarConsumidorEmMensagemPromocionalEpson, value ? "true" : "false"); }
        }

        public bool BalancaHabilitarBalancaCheckout//default:false
        {
            get
            {
                // Plain boolean. When Update cannot read it from an older file, it falls back to
                // enabling the scale whenever the old BalancaPorta is non-blank.
                string lStrValor = GetValue(TagBalancaHabilitarBalancaCheckout);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagBalancaHabilitarBalancaCheckout);
            }
            set { SetValue(TagBalancaHabilitarBalancaCheckout, value ? "true" : "false"); }
        }

        public EnumMarcaBalancaCheckout BalancaMarcaBalancaCheckout//default:vt400
        {
            get
            {

                try
                {
                    // The integer is cast to EnumMarcaBalancaCheckout without a range check, so
                    // unknown numbers pass through unchanged.
                    return (EnumMarcaBalancaCheckout)FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagBalancaMarcaBalancaCheckout), "Marca da balança para checkout");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaMarcaBalancaCheckout);
                }
            }
            set { SetValue(TagBalancaMarcaBalancaCheckout, ((int)value).ToString()); }
        }

        public string BalancaPorta//default:
        {
            get
            {

                try
                {
                    // Plain port string; its blankness is what Update uses to infer
                    // BalancaHabilitarBalancaCheckout.
                    return GetValue(TagBalancaPorta);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaPorta);
                }
            }
            set { SetValue(TagBalancaPorta, value); }
        }

        public StopBits BalancaStopBits
        {
            get
            {

                try
                {
                    // Cast straight to System.IO.Ports.StopBits: a stored 1 gives One, 2 gives
                    // Two, 0 gives None.
                    return (StopBits)FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagBalancaStopBits), "StopBits da balança");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaStopBits);
                }
            }
            set { SetValue(TagBalancaStopBits, ((int)value).ToString()); }
        }

        public int BalancaVelocidade//default:9600       
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagBalancaVelocidade), "Velocidade da balança");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaVelocidade);
                }
            }
            set { SetValue(TagBalancaVelocidade, value.ToString()); }
        }

        public int BalancaTempoLimite//default:10000       
        {
            get
            {

                try
                {
                    // Decimal text converted to int; no unit conversion happens here.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagBalancaTempoLimite), "Tempo limite da balança");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaTempoLimite);
                }
            }
            set { SetValue(TagBalancaTempoLimite, value.ToString()); }
        }

        public int BalancaSleep//default:500    
        {
            get
            {

                try
                {
                    // Decimal text converted to int; no unit conversion happens here.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagBalancaSleep), "Sleep da balança");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagBalancaSleep);
                }
            }
            set { SetValue(TagBalancaSleep, value.ToString()); }
        }

        public string RedirectPorta//default COM1    
        {
            get
            {

                try
                {
                    // Plain port string.
                    return GetValue(TagRedirectPorta);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectPorta);
                }
            }
            set { SetValue(TagRedirectPorta, value); }
        }

        public int RedirectBaudRate//default 9600  
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectBaudRate), "Baud Rate do Redirecionamento da Porta COM");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectBaudRate);
                }
            }
            set { SetValue(TagRedirectBaudRate, value.ToString()); }
        }

        public int RedirectSleep//default 100  
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectSleep), "Sleep do Redirecionamento da Porta COM");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectSleep);
                }
            }
            set { SetValue(TagRedirectSleep, value.ToString()); }
        }

        public Parity RedirectParity//default 0  
        {
            get
            {

                try
                {
                    int lIntValor = FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectParity), "Parity do Redirecionamento da Porta COM");
                    // Example: a stored 2 becomes Parity.Even; the setter writes (int)value back,
                    // so Even is saved again as 2.
                    return (Parity) lIntValor;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectParity);
                }
            }
            set
            {
                int lIntValor = (int)value;
                SetValue(TagRedirectParity, lIntValor.ToString());
            }
        }

        public StopBits RedirectStopBits//default 1  
        {
            get
            {

                try
                {
                    int lIntValor = FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectStopBits), "Stop Bits do Redirecionamento da Porta COM");
                    // Example: a stored 1 becomes StopBits.One and is written back as 1.
                    return (StopBits) lIntValor;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectStopBits);
                }
            }
            set
            {
                int lIntValor = (int)value;
                SetValue(TagRedirectStopBits, lIntValor.ToString());
            }
        }

        public int RedirectDataBits//default 8  
        {
            get
            {

                try
                {
                    // Decimal text converted to int; no range is enforced.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectDataBits), "Data Bits do Redirecionamento da Porta COM");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectDataBits);
                }
            }
            set { SetValue(TagRedirectDataBits, value.ToString()); }
        }

        public Handshake RedirectHandshake//default 0  
        {
            get
            {

                try
                {
                    int lIntValor = FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagRedirectHandshake), "Handshake do Redirecionamento da Porta COM");
                    // A stored 0 becomes Handshake.None; the setter writes the integer back.
                    return (Handshake)lIntValor;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectHandshake);
                }
            }
            set
            {
                int lIntValor = (int)value;
                SetValue(TagRedirectHandshake, lIntValor.ToString());
            }
        }

        public bool RedirectRtsEnable//default False  
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // GetValue failures are wrapped here; the TryParse below handles text that is
                    // present but not a boolean.
                    lStrValor = GetValue(TagRedirectRtsEnable);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagRedirectRtsEnable);
                }

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagRedirectRtsEnable);
            }
            // Writes True or False with a capital letter; bool.TryParse ignores case, so this and
            // the lower-case form used elsewhere both load.
            set { SetValue(TagRedirectRtsEnable, value.ToString()); }
        }

		public int DisplayVelocidade
		{
			get
			{
				try
				{
					// Decimal text converted to int.
					return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagDisplayVelocidade), "Velocidade do Display de Cliente");
				}
				catch
				{
					throw new ExcArquivoConfigInvalido(TagDisplayVelocidade);
				}
			}
			set { SetValue(TagDisplayVelocidade, value.ToString()); }
		}

		public string DisplayPorta//default:"COM1"
		{
			get
			{
				try
				{
					// Plain port string.
					return GetValue(TagDisplayPorta);
				}
				catch
				{
					throw new ExcArquivoConfigInvalido(TagDisplayPorta);
				}
			}
			set { SetValue(TagDisplayPorta, value); }
		}

		public int DisplayColunas//default:20 
		{
			get
			{
				try
				{
					// Decimal text converted to int.
					return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagDisplayColunas), "Colunas do Display de Cliente");
				}
				catch
				{
					throw new ExcArquivoConfigInvalido(TagDisplayColunas);
				}
			}
			set { SetValue(TagDisplayColunas, value.ToString()); }
		}

        public string TEFHost//*
        {
			// Unwrapped accessors: GetValue itself throws ExcArquivoConfigInvalido for a missing
			// key.
			get { return GetValue(TagTEFHost); }
			set { SetValue(TagTEFHost, value); }
        }

        public int TEFPorta //default:36500
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagTEFPorta), "Porta do TEF");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagTEFPorta);
                }
            }
            set { SetValue(TagTEFPorta, value.ToString()); }
        }

        public string TEFEmpresa
        {
			// Unwrapped plain string, same behaviour as TEFHost.
			get { return GetValue(TagTEFEmpresa); }
			set { SetValue(TagTEFEmpresa, value); }
        }

        public string TEFFilial
        {
			// Unwrapped plain string.
			get { return GetValue(TagTEFFilial); }
			set { SetValue(TagTEFFilial, value); }
        }

        public string TEFPdv//default:1
        {
			// Kept as a string, so any text is accepted.
			get { return GetValue(TagTEFPdv); }
			set { SetValue(TagTEFPdv, value); }
        }

        public string TEFPortaPinPad//default:"COM3"
        {
			// Unwrapped plain string.
			get { return GetValue(TagTEFPortaPinPad); }
			set { SetValue(TagTEFPortaPinPad, value); }
        }

        public string TEFSistema//default:"VNSFT"
        {
            get
            {

                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagTEFSistema);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagTEFSistema);
                }
            }
            set { SetValue(TagTEFSistema, value); }
        }

        public string TEFSiTefIp//default:127.0.0.1
        {
            get
            {

                try
                {
                    // Plain string; no address format check.
                    return GetValue(TagTEFSiTefIp);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagTEFSiTefIp);
                }
            }
            set { SetValue(TagTEFSiTefIp, value); }
        }

        public string TEFSiTefIdLoja//default:00000000
        {
            get
            {

                try
                {
                    // Kept as a string, so leading zeros in the file survive the round trip.
                    return GetValue(TagTEFSiTefIdLoja);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagTEFSiTefIdLoja);
                }
            }
            set { SetValue(TagTEFSiTefIdLoja, value); }
        }

        public string TEFSiTefIdTerminal//default:PD00
        {
            get
            {

                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagTEFSiTefIdTerminal);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagTEFSiTefIdTerminal);
                }
            }
            set { SetValue(TagTEFSiTefIdTerminal, value); }
        }

        public string ImpressoraNaoFiscalTipo//RELATORIO
        {
            get
            {

                try
                {
                    // Stored as an enum member name; the Tipo member below turns it into
                    // ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora, or null when blank.
                    return GetValue(TagImpressoraNaoFiscalTipo);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalTipo);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalTipo, value); }
        }
        public string ImpressoraNaoFiscalPorta//default:\\\\localhost\\EPSON
        {
            get
            {

                try
                {
                    // Plain string, also exposed through the interface member Porta.
                    return GetValue(TagImpressoraNaoFiscalPorta);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalPorta);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalPorta, value); }
        }

        public int ImpressoraNaoFiscalVelocidade//default:9600
        {
            get
            {

                try
                {
                    // Decimal text converted to int, also exposed as Velocidade.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagImpressoraNaoFiscalVelocidade), "ImpressoraNaoFiscalVelocidade");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalVelocidade);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalVelocidade, value.ToString()); }
        }

        public int ImpressoraNaoFiscalLargura//default:42
        {
            get
            {

                try
                {
                    // Decimal text converted to int, also exposed as Largura.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagImpressoraNaoFiscalLargura), "ImpressoraNaoFiscalLargura");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalLargura);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalLargura, value.ToString()); }
        }

        public int ImpressoraNaoFiscalLarguraCondensada//default:80
        {
            get
            {

                try
                {
                    // Decimal text converted to int, also exposed as LarguraCondensada.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagImpressoraNaoFiscalLarguraCondensada), "ImpressoraNaoFiscalLarguraCondensada");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalLarguraCondensada);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalLarguraCondensada, value.ToString()); }
        }

        public string ImpressoraNaoFiscalNomeImpressora//TXT
        {
            get
            {

                try
                {
                    // Plain string, also exposed as NomeImpressora.
                    return GetValue(TagImpressoraNaoFiscalNomeImpressora);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalNomeImpressora);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalNomeImpressora, value); }
        }

        public int ImpressoraNaoFiscalAlturaLinha//default:25
        {
            get
            {

                try
                {
                    // Decimal text converted to int, also exposed as AlturaLinha.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagImpressoraNaoFiscalAlturaLinha), "ImpressoraNaoFiscalAlturaLinha");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalAlturaLinha);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalAlturaLinha, value.ToString()); }
        }

        public string ImpressoraNaoFiscalNomeImpressoraSomenteTexto
        {
            get
            {

                try
                {
                    // Plain string, also exposed as NomeImpressoraSomenteTexto.
                    return GetValue(TagImpressoraNaoFiscalNomeImpressoraSomenteTexto);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalNomeImpressoraSomenteTexto);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalNomeImpressoraSomenteTexto, value); }
        }

        public string ImpressoraNaoFiscalLarguraImpressaoSpooler
        {
            get
            {

                try
                {
                    // Stored as an enum member name; LarguraImpressaoSpooler below parses it, or
                    // gives null when blank.
                    return GetValue(TagImpressoraNaoFiscalLarguraImpressaoSpooler);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalLarguraImpressaoSpooler);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalLarguraImpressaoSpooler, value); }
        }
        public ZalteLix.Config.EnumTamanhoFonte ImpressoraNaoFiscalTamanhoFonte
        {
            get
            {

                try
                {
                    // EnumTamanhoFonte.Grande is passed as the second argument of ToEnum. The
                    // setter stores the member name, for example Grande.
                    return FenvoVex.Extensions.ClsString.ToEnum(GetValue(TagImpressoraNaoFiscalTamanhoFonte), ZalteLix.Config.EnumTamanhoFonte.Grande);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagImpressoraNaoFiscalTamanhoFonte);
                }
            }
            set { SetValue(TagImpressoraNaoFiscalTamanhoFonte, value.ToString()); }
        }

        public int NFCeSerie//default:1
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagNFCeSerie), "NFCeSerie");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagNFCeSerie);
                }
            }
            set { SetValue(TagNFCeSerie, value.ToString()); }
        }

        public bool ConfirmarOpcaoFinalizacao
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // Decrypted first, then parsed as a boolean below.
                    lStrValor = Descriptografar(GetValue(TagConfirmarOpcaoFinalizacao));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagConfirmarOpcaoFinalizacao);
                }


                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagConfirmarOpcaoFinalizacao);
            }
            set
            {
                string lStrNFCeTratarNotasPendentes = Criptografar(value.ToString());
                // Stored encrypted under the nfce.ConfirmarTransmissao key.
                SetValue(TagConfirmarOpcaoFinalizacao, lStrNFCeTratarNotasPendentes);
            }
        }


        public bool NFCeTratarNotasPendentes//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // Decrypted first; a decryption failure and an unparseable result both end in
                    // ExcArquivoConfigInvalido for this key.
                    lStrValor = Descriptografar(GetValue(TagNFCeTratarNotasPendentes));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagNFCeTratarNotasPendentes);
                }


                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagNFCeTratarNotasPendentes);
            }
            set
            {
                string lStrNFCeTratarNotasPendentes = Criptografar(value.ToString());
                SetValue(TagNFCeTratarNotasPendentes, lStrNFCeTratarNotasPendentes);
            }
        }

        public int NFeTempoLimiteVenda
        {
            get
            {

                try
                {
                    // Decimal text converted to int.
                    return FenvoVex.ClsStatica.Converter.ToInt32(GetValue(TagNFeTempoLimiteVenda), "Tempo limite da NF-e/NFC-e na venda");
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagNFeTempoLimiteVenda);
                }
            }
            set { SetValue(TagNFeTempoLimiteVenda, value.ToString()); }
        }

        public EnumEquipamentoSAT CFeSATEquipamento
        {
            get
            {

                try
                {
                    // One exact literal is rewritten to the name of
                    // EnumEquipamentoSAT.Elgin_Linker1 before lookup, so both spellings load the
                    // same member. A blank value returns a fixed default member instead of
                    // throwing.
                    string lStrValor = GetValue(TagCFeSATEquipamento);
                    if (lStrValor == "Elgin")
                        lStrValor = EnumEquipamentoSAT.Elgin_Linker1.ToString();

                    if (!string.IsNullOrWhiteSpace(lStrValor))
                        return FenvoVex.ClsStatica.ClsEnums.GetValue<EnumEquipamentoSAT>(lStrValor);
                    else
                        return EnumEquipamentoSAT.Bematech;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATEquipamento);
                }
            }
            set
            {
                SetValue(TagCFeSATEquipamento, value.ToString());
            }
        }

        public string CFeSATCodigoAtivacao
        {
            get
            {

                try
                {
                    // Encrypted string; decrypted on each read.
                    return Descriptografar(GetValue(TagCFeSATCodigoAtivacao));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATCodigoAtivacao);
                }
            }
            set
            {
                string lStrTagCFeSATCodigoAtivacao = Criptografar(value);
                SetValue(TagCFeSATCodigoAtivacao, lStrTagCFeSATCodigoAtivacao);
            }
        }

        public string CFeSATSignAC
        {
            get
            {

                try
                {
                    // Decrypted, then trimmed; the null-conditional keeps a null result from
                    // throwing.
                    return Descriptografar(GetValue(TagCFeSATSignAC))?.Trim();
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATSignAC);
                }
            }
            set
            {
                string lStrTagCFeSATSignAC = Criptografar(value);
                // The trim runs on the encrypted text, not on the plain value. Spaces around the
                // plain value are encrypted with it and removed only by the getter's Trim after
                // decryption.
                SetValue(TagCFeSATSignAC, lStrTagCFeSATSignAC?.Trim());
            }
        }

        public bool CFeSATHomologacao//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // GetValue failures are wrapped here; the TryParse below handles present but
                    // invalid text.
                    lStrValor = GetValue(TagCFeSATHomologacao);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATHomologacao);
                }
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagCFeSATHomologacao);
            }
            set
            {
                // Writes value.ToString(), so True or False with a capital letter.
                SetValue(TagCFeSATHomologacao, value.ToString());
            }
        }

        public string CFeSATCNPJEmitenteHomologacao
        {
            get
            {

                try
                {
                    // Plain string, copied by Update like the other homologation fields.
                    return GetValue(TagCFeSATCNPJEmitenteHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATCNPJEmitenteHomologacao);
                }
            }
            set
            {
                // ToString on a string returns the same text.
                SetValue(TagCFeSATCNPJEmitenteHomologacao, value.ToString());
            }
        }

        //default 111111111111
        public string CFeSATIEEmitenteHomologacao
        {
            get
            {
                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagCFeSATIEEmitenteHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATIEEmitenteHomologacao);
                }
            }
            set
            {
                SetValue(TagCFeSATIEEmitenteHomologacao, value.ToString());
            }
        }

        public string CFeSATCNPJSoftwareHouseHomologacao
        {
            get
            {

                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagCFeSATCNPJSoftwareHouseHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeSATCNPJSoftwareHouseHomologacao);
                }
            }
            set
            {
                SetValue(TagCFeSATCNPJSoftwareHouseHomologacao, value.ToString());
            }
        }

        public EnumEquipamentoMFE CFeMFEEquipamento
        {
            get
            {

                try
                {
                    // A blank value returns a fixed default member; any other text is looked up by
                    // member name, and an unknown name ends in ExcArquivoConfigInvalido through
                    // the catch.
                    string lStrValor = GetValue(TagCFeMFEEquipamento);

                    if (!string.IsNullOrWhiteSpace(lStrValor))
                        return FenvoVex.ClsStatica.ClsEnums.GetValue<EnumEquipamentoMFE>(lStrValor);
                    else
                        return EnumEquipamentoMFE.Gertec_GerMFE;
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFEEquipamento);
                }
            }
            set
            {
                SetValue(TagCFeMFEEquipamento, value.ToString());
            }
        }

        public string CFeMFECodigoAtivacao
        {
            get
            {

                try
                {
                    // Encrypted string; decrypted on each read.
                    return Descriptografar(GetValue(TagCFeMFECodigoAtivacao));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFECodigoAtivacao);
                }
            }
            set
            {
                string lStrTagCFeMFECodigoAtivacao = Criptografar(value);
                SetValue(TagCFeMFECodigoAtivacao, lStrTagCFeMFECodigoAtivacao);
            }
        }
        public string CFeMFEChaveAcessoValidador
        {
            get
            {

                try
                {
                    // Encrypted string; decrypted on each read.
                    return Descriptografar(GetValue(TagCFeMFEChaveAcessoValidador));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFEChaveAcessoValidador);
                }
            }
            set
            {
                string lStrTagCFeMFEChaveAcessoValidador = Criptografar(value);
                SetValue(TagCFeMFEChaveAcessoValidador, lStrTagCFeMFEChaveAcessoValidador);
            }
        }

        public string CFeMFEChaveRequisicao
        {
            get
            {

                try
                {
                    // Encrypted string stored under the mfe.CFeMFEChaveRequisicao key.
                    return Descriptografar(GetValue(TagCFeMFEChaveRequisicao));
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFEChaveRequisicao);
                }
            }
            set
            {
                string lStrTagCFeMFEChaveRequisicao = Criptografar(value);
                SetValue(TagCFeMFEChaveRequisicao, lStrTagCFeMFEChaveRequisicao);
            }
        }

        public string CFeMFESignAC
        {
            get
            {

                try
                {
                    // Decrypted, then trimmed, like CFeSATSignAC.
                    return Descriptografar(GetValue(TagCFeMFESignAC))?.Trim();
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFESignAC);
                }
            }
            set
            {
                string lStrTagCFeMFESignAC = Criptografar(value);
                // As with CFeSATSignAC, the trim is applied to the encrypted text.
                SetValue(TagCFeMFESignAC, lStrTagCFeMFESignAC?.Trim());
            }
        }

        public bool CFeMFEHomologacao//default:false
        {
            get
            {
                string lStrValor = null;
                try
                {
                    // Plain boolean; failure to read or parse throws rather than defaulting.
                    lStrValor = GetValue(TagCFeMFEHomologacao);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFEHomologacao);
                }
                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagCFeMFEHomologacao);
            }
            set
            {
                // Writes True or False with a capital letter.
                SetValue(TagCFeMFEHomologacao, value.ToString());
            }
        }

        public string CFeMFECNPJEmitenteHomologacao
        {
            get
            {

                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagCFeMFECNPJEmitenteHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFECNPJEmitenteHomologacao);
                }
            }
            set
            {
                SetValue(TagCFeMFECNPJEmitenteHomologacao, value.ToString());
            }
        }

        //default 111111111111
        public string CFeMFEIEEmitenteHomologacao
        {
            get
            {
                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagCFeMFEIEEmitenteHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFEIEEmitenteHomologacao);
                }
            }
            set
            {
                SetValue(TagCFeMFEIEEmitenteHomologacao, value.ToString());
            }
        }

        public string CFeMFECNPJSoftwareHouseHomologacao
        {
            get
            {


                try
                {
                    // Plain string returned unchanged.
                    return GetValue(TagCFeMFECNPJSoftwareHouseHomologacao);
                }
                catch (Exception)
                {
                    throw new ExcArquivoConfigInvalido(TagCFeMFECNPJSoftwareHouseHomologacao);
                }
            }
            set
            {
                SetValue(TagCFeMFECNPJSoftwareHouseHomologacao, value.ToString());
            }
        }

        /// <summary>
        /// NF-e (Compactação e upload)
        /// </summary>
        public string NFeCertificadoDigital
        {
            get
            {

                try
                {
                    // Plain string; whatever identifies the certificate is stored without
                    // encryption.
                    return GetValue(TagNFeCertificadoDigital);
                }
                catch
                {
                    throw new ExcArquivoConfigInvalido(TagNFeCertificadoDigital);
                }
            }
            set { SetValue(TagNFeCertificadoDigital, value); }
        }

        /// <summary>
        /// P2017-0.56 - Habilitar/Desabilitar o LOG de execução da venda
        /// </summary>
        public bool HabilitarLogVenda
        {
            get
            {
                // Plain boolean with lower-case literals on write; an empty value throws.
                string lStrValor = GetValue(TagHabilitarLogVenda);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarLogVenda);
            }
            set { SetValue(TagHabilitarLogVenda, value ? "true" : "false"); }
        }

        /// <summary>
        /// P2017-0.56 - Habilitar/Desabilitar o LOG de execução da impressão da venda
        /// </summary>
        public bool HabilitarLogImpressaoVenda
        {
            get
            {
                // Plain boolean, same rules as HabilitarLogVenda.
                string lStrValor = GetValue(TagHabilitarLogImpressaoVenda);

                bool lBolRetorno = false;
                if (bool.TryParse(lStrValor, out lBolRetorno))
                    return lBolRetorno;
                else
                    throw new ExcArquivoConfigInvalido(TagHabilitarLogImpressaoVenda);
            }
            set { SetValue(TagHabilitarLogImpressaoVenda, value ? "true" : "false"); }
        }

        public ClsConfigPaf ConfigPaf
        {
            // Set only by SetConfigFile; null before that.
            get { return _configPaf;}
        }

        public ClsConfigEcf ConfigEcf
        {
            // Set by SetConfigFile or replaced through SetConfigECF.
            get { return _configEcf; }
        }

        public string LocalAtualizacoes
        {
            get
            {
                // Lazy load: the first read runs CarregaConfigBD with its own connection, which
                // fills every cached field at once. An empty string from a NULL column counts as
                // loaded, so it is not queried again.
                if (_localAtualizacoes == null)
                    CarregaConfigBD(null);
                return _localAtualizacoes;
            }
        }

        public string LocalAtualizacoesFTP
        {
            get
            {
                // Loaded together with LocalAtualizacoes; reading either one fills both.
                if (_localAtualizacoesFTP == null)
                    CarregaConfigBD(null);
                return _localAtualizacoesFTP;
            }
        }

        public Image ImagemPrincipal
        {
            get
            {
                // A database NULL leaves this field null, so every read of a missing image opens a
                // new connection and queries again.
                if (_imagemPrincipal == null) 
                    CarregaConfigBD(null);
                return _imagemPrincipal;
            }
            // Lets CarregaConfigBD, or a caller, store an image without touching the configuration
            // file.
            set
            {
                _imagemPrincipal = value;
            }
        }

        public Image ImagemSecundaria
        {
            get
            {
                // Same lazy load and NULL behaviour as ImagemPrincipal.
                if (_imagemSecundaria == null)
                    CarregaConfigBD(null);
                return _imagemSecundaria;
            }
            set
            {
                _imagemSecundaria = value;
            }
        }

        public string LocalDiretorioPadrao
        {
            get
            {
                // The root of the system drive; where there is no Windows folder (Mono), the root of the temp folder's drive.
                string lWindows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                // Example: a Windows folder of C:\Windows has root C:\, giving C:\ joined with the
                // fixed folder name. The folder is not created here.
                return Path.Combine(Path.GetPathRoot(lWindows != "" ? lWindows : Path.GetTempPath()),
                    "Mibedex");
            }
        }

        public int DiasToleranciaLicencaVencida
        {
            get
            {
                // Lazy load, as for LocalAtualizacoes; CarregaConfigBD fills this from the first
                // dados_empresa row.
                if (_diasToleranciaLicencaVencida == null)
                    CarregaConfigBD(null);
                return (int)_diasToleranciaLicencaVencida;
            }
            set
            {
                // Assigning here only changes the cached value; nothing is written back to the
                // database.
                _diasToleranciaLicencaVencida = value;
            }
        }

        /// <summary>
        /// Leaves _configFile, _configPaf and _configEcf null. Until SetConfigFile runs, string
        /// settings read as empty, parsed settings throw ExcArquivoConfigInvalido, writes are
        /// ignored and Save throws.
        /// </summary>
        public ClsConfig()
        {

        }

        public ClsConfig(Configuration pConfigFile)
        {
            // Requires a non-null Configuration with a FilePath, since SetConfigFile derives the
            // companion file locations from it.
            SetConfigFile(pConfigFile);
        }

        public Configuration GetConfigFile()
        {
            // Returns the same Configuration instance this object writes to, so changes made
            // through it are saved by Save as well.
            return _configFile;
        }

        public void SetConfigFile(Configuration pConfigFile)
        {
            // Order matters: the Configuration is stored first, then both companion objects are
            // built from the directory of its FilePath. A null argument throws on FilePath after
            // _configFile has already been replaced.
            _configFile = pConfigFile;
            _configPaf = new ClsConfigPaf(Path.GetDirectoryName(pConfigFile.FilePath));
            // The ECF companion reads a file named appEcf.config in that same directory.
            _configEcf = new ClsConfigEcf(Path.GetDirectoryName(pConfigFile.FilePath), "appEcf.config");
        }

        private string GetValue(string pKey)
        {
            try
            {
                // With a file loaded, a missing key makes the Settings indexer return null, and
                // the .Value access throws; the catch turns that into ExcArquivoConfigInvalido
                // naming the key. Without a file the result is an empty string, not an exception.
                if (_configFile != null)
                    return _configFile.AppSettings.Settings[pKey].Value;
                else
                    return "";
            }
            catch
            {
                throw new ExcArquivoConfigInvalido(pKey);
            }
        }

        private void SetValue(string pKey, string pValue)
        {
            // Only updates an entry that already exists; this method never adds a key. With no
            // file loaded the call is silently ignored.
            if (_configFile != null)
                _configFile.AppSettings.Settings[pKey].Value = pValue;
        }

        /// <summary>
        /// Writes the whole Configuration, including every change made through the setters since it
        /// was loaded.
        /// </summary>
        public void Save()
        {

            if (_configFile != null)
            {
                _configFile.Save();
            }
            else
                throw new Exception("Arquivo de configuração não carregado.");

        }

        /// <summary>
        /// Copies each setting from an older configuration into this one and saves. Each copy sits
        /// in its own try, so one unreadable key does not stop the rest; the result is true when at
        /// least one read failed. Only ExcArquivoConfigInvalido is caught, so any other exception
        /// ends the copy before Save.
        /// </summary>
        public bool Update(ClsConfig pConfigOLD)
        {
            bool retorno = false;

            // Credentials are read decrypted from the old file and re-encrypted by this instance's
            // setters, so both files must use the same encryption.
            try{BDServer = pConfigOLD.BDServer;}catch(ExcArquivoConfigInvalido){retorno = true;}
            try{BDPort = pConfigOLD.BDPort;}catch(ExcArquivoConfigInvalido){retorno = true;}
            try{BDSuperUsuarioPassword = pConfigOLD.BDSuperUsuarioPassword;}catch(ExcArquivoConfigInvalido){retorno = true;}
            try{BDSuperUsuarioLogin = pConfigOLD.BDSuperUsuarioLogin;}catch(ExcArquivoConfigInvalido){retorno = true;}
            try{BDDatabase = pConfigOLD.BDDatabase;}catch(ExcArquivoConfigInvalido){retorno = true;}

            //default: false
            try
            {
                //Verificar se essa tag existe que foi incluída para o benefício da instalação automática, caso 
                //negativo(não existe) é porque é instalação nova, assim utilizar a verificação pelo valor da configuração da BD em relação ao servidor local
                if (pConfigOLD._configFile.AppSettings.Settings[TagBDUsarServidorLocal] == null)
                    BDUsarServidorLocal = (pConfigOLD.GetValue(TagBDServer) == "127.0.0.1");
                else
                    BDUsarServidorLocal = pConfigOLD.BDUsarServidorLocal;
            }
            catch (ExcArquivoConfigInvalido)
            {
                // Reached when the old file has the key but its value is not a boolean, or when
                // the old BDServer cannot be read.
                retorno = true;
            }

            // The server is decrypted from the old file and encrypted again here.
            try { BDServerLocal = pConfigOLD.BDServerLocal; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BDPortLocal = pConfigOLD.BDPortLocal; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try { BDSuperUsuarioPasswordLocal = pConfigOLD.BDSuperUsuarioPasswordLocal; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BDSuperUsuarioLoginLocal = pConfigOLD.BDSuperUsuarioLoginLocal; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BDDatabaseLocal = pConfigOLD.BDDatabaseLocal; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            //default: true
            try
            {
                //Verificar se essa tag existe que foi incluída para o benefício da instalação automática, caso 
                //negativo(não existe) é porque é instalação nova, assim utilizar a verificação pelo valor da configuração da BD em relação ao servidor local
                if (pConfigOLD._configFile.AppSettings.Settings[TagBDServerLocalUsarConfigBasePrincipal] == null)
                    BDServerLocalUsarConfigBasePrincipal = (pConfigOLD.GetValue(TagBDServer) != "127.0.0.1");
                else
                    BDServerLocalUsarConfigBasePrincipal = pConfigOLD.BDServerLocalUsarConfigBasePrincipal;
            }
            catch (ExcArquivoConfigInvalido)
            {
                // Same handling as the BDUsarServidorLocal block above.
                retorno = true;
            }

            // All redirect settings share one try, unlike the rest, so the first unreadable one
            // skips every later redirect copy, while the ones before it have already been written.
            try { RedirectBaudRate = pConfigOLD.RedirectBaudRate; RedirectPorta = pConfigOLD.RedirectPorta; RedirectParity = pConfigOLD.RedirectParity; RedirectStopBits = pConfigOLD.RedirectStopBits; RedirectDataBits = pConfigOLD.RedirectDataBits; RedirectHandshake = pConfigOLD.RedirectHandshake; RedirectRtsEnable = pConfigOLD.RedirectRtsEnable;}catch(ExcArquivoConfigInvalido){retorno = true;}

            try { ImpressoraComprovanteVendaCompleto = pConfigOLD.ImpressoraComprovanteVendaCompleto;} catch(ExcArquivoConfigInvalido){retorno = true;}

            // A stored value of zero or less in the old file reaches the setter's plain Exception,
            // which these catch clauses do not handle.
            try { DiferencaHorarioLimite = pConfigOLD.DiferencaHorarioLimite; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try { AbrirGaveta = pConfigOLD.AbrirGaveta; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { SomAvisosPDV = pConfigOLD.SomAvisosPDV;} catch(ExcArquivoConfigInvalido){retorno = true;}

            // Decrypted from the old file, re-encrypted here; the same round trip applies to every
            // encrypted boolean copied below.
            try { HabilitarNFCe = pConfigOLD.HabilitarNFCe; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try { NFCeSerie = pConfigOLD.NFCeSerie; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try { ConfirmarOpcaoFinalizacao = pConfigOLD.ConfirmarOpcaoFinalizacao; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try
            {
                NFCeTratarNotasPendentes = pConfigOLD.NFCeTratarNotasPendentes;
            }
            catch (ExcArquivoConfigInvalido)
            {
                retorno = true;
            }

            try { NFeTempoLimiteVenda = pConfigOLD.NFeTempoLimiteVenda; }catch(ExcArquivoConfigInvalido){retorno = true;}

            try { HabilitarCFeSAT = pConfigOLD.HabilitarCFeSAT; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeSATCodigoAtivacao = pConfigOLD.CFeSATCodigoAtivacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeSATSignAC = pConfigOLD.CFeSATSignAC; }catch(ExcArquivoConfigInvalido){retorno = true;}
            // Goes through the name lookup, so an old file holding the special legacy literal is
            // saved in the new file as the full member name.
            try { CFeSATEquipamento = pConfigOLD.CFeSATEquipamento; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeSATHomologacao = pConfigOLD.CFeSATHomologacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeSATCNPJEmitenteHomologacao = pConfigOLD.CFeSATCNPJEmitenteHomologacao; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { CFeSATIEEmitenteHomologacao = pConfigOLD.CFeSATIEEmitenteHomologacao; } catch (ExcArquivoConfigInvalido){retorno = true;}
            try { CFeSATCNPJSoftwareHouseHomologacao = pConfigOLD.CFeSATCNPJSoftwareHouseHomologacao; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            try { HabilitarCFeMFe = pConfigOLD.HabilitarCFeMFe; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { CFeMFECodigoAtivacao = pConfigOLD.CFeMFECodigoAtivacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFEChaveAcessoValidador = pConfigOLD.CFeMFEChaveAcessoValidador; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFEChaveRequisicao = pConfigOLD.CFeMFEChaveRequisicao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFESignAC = pConfigOLD.CFeMFESignAC; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFEEquipamento = pConfigOLD.CFeMFEEquipamento; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFEHomologacao = pConfigOLD.CFeMFEHomologacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFECNPJEmitenteHomologacao = pConfigOLD.CFeMFECNPJEmitenteHomologacao; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { CFeMFEIEEmitenteHomologacao = pConfigOLD.CFeMFEIEEmitenteHomologacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { CFeMFECNPJSoftwareHouseHomologacao = pConfigOLD.CFeMFECNPJSoftwareHouseHomologacao; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            try { HabilitarTEF = pConfigOLD.HabilitarTEF; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFHost = pConfigOLD.TEFHost; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFPorta = pConfigOLD.TEFPorta; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFEmpresa = pConfigOLD.TEFEmpresa; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFFilial = pConfigOLD.TEFFilial; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFPdv = pConfigOLD.TEFPdv; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { TEFPortaPinPad = pConfigOLD.TEFPortaPinPad; }catch(ExcArquivoConfigInvalido){retorno = true;}

            //Sitef
            try { TEFSistema = pConfigOLD.TEFSistema; } catch (ExcArquivoConfigInvalido) { retorno = true; } 
            try { TEFSiTefIp = pConfigOLD.TEFSiTefIp; } catch (ExcArquivoConfigInvalido) { retorno = true; } 
            try { TEFSiTefIdLoja = pConfigOLD.TEFSiTefIdLoja; } catch (ExcArquivoConfigInvalido) { retorno = true; } 
            try { TEFSiTefIdTerminal = pConfigOLD.TEFSiTefIdTerminal; } catch (ExcArquivoConfigInvalido) { retorno = true; } 
            //default:03;2;
            try { ECFMarca = pConfigOLD.ECFMarca; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFPorta = pConfigOLD.ECFPorta; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFVelocidade = pConfigOLD.ECFVelocidade; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFTempoLimite = pConfigOLD.ECFTempoLimite; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFMatricialOuTermica = pConfigOLD.ECFMatricialOuTermica; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFArquivoImpressao = pConfigOLD.ECFArquivoImpressao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFProtocoloUnicoBematech = pConfigOLD.ECFProtocoloUnicoBematech; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFStatusFuncaoBematech = pConfigOLD.ECFStatusFuncaoBematech; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFSetComandosUnicos = pConfigOLD.ECFSetComandosUnicos; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFCortarPapel = pConfigOLD.ECFCortarPapel; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFCasasDecimaisQtd = pConfigOLD.ECFCasasDecimaisQtd; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { ECFInformarConsumidorEmMensagemPromocionalEpson = pConfigOLD.ECFInformarConsumidorEmMensagemPromocionalEpson; }catch(ExcArquivoConfigInvalido){retorno = true;}

            // Fallback when the flag cannot be read: the scale is enabled when the old
            // BalancaPorta is non-blank, e.g. COM2 gives true and an empty string false. The inner
            // catch ignores an unreadable port, and retorno is set to true either way.
            try { BalancaHabilitarBalancaCheckout = pConfigOLD.BalancaHabilitarBalancaCheckout; } catch (ExcArquivoConfigInvalido) { try { BalancaHabilitarBalancaCheckout = !string.IsNullOrWhiteSpace(pConfigOLD.BalancaPorta); } catch (ExcArquivoConfigInvalido) { } retorno = true; }
            try { BalancaMarcaBalancaCheckout = pConfigOLD.BalancaMarcaBalancaCheckout; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BalancaPorta = pConfigOLD.BalancaPorta; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BalancaVelocidade = pConfigOLD.BalancaVelocidade; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BalancaStopBits = pConfigOLD.BalancaStopBits; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BalancaTempoLimite = pConfigOLD.BalancaTempoLimite; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { BalancaSleep = pConfigOLD.BalancaSleep; } catch (ExcArquivoConfigInvalido) { retorno = true; }

			//display cliente
			try { DisplayPorta = pConfigOLD.DisplayPorta; } catch (ExcArquivoConfigInvalido) { retorno = true; }
			try { DisplayVelocidade = pConfigOLD.DisplayVelocidade; }catch(ExcArquivoConfigInvalido){retorno = true;}
			try { DisplayColunas = pConfigOLD.DisplayColunas; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            //paf
            try { _configPaf.PafDesenvolvedoraCNPJ = pConfigOLD._configPaf.PafDesenvolvedoraCNPJ; }catch(ExcArquivoConfigInvalido){retorno = true;}
            // These copies go through _configPaf and _configEcf on both instances, so both must
            // have been set up by SetConfigFile; a null companion raises NullReferenceException,
            // which is not caught here.
            try { _configPaf.PafDesenvolvedoraIE = pConfigOLD._configPaf.PafDesenvolvedoraIE; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafDesenvolvedoraIM = pConfigOLD._configPaf.PafDesenvolvedoraIM; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafDesenvolvedoraDenominacao = pConfigOLD._configPaf.PafDesenvolvedoraDenominacao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafDesenvolvedoraEndereco = pConfigOLD._configPaf.PafDesenvolvedoraEndereco; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafDesenvolvedoraTelefone = pConfigOLD._configPaf.PafDesenvolvedoraTelefone; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafDesenvolvedoraContato = pConfigOLD._configPaf.PafDesenvolvedoraContato; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafProgramaNome = pConfigOLD._configPaf.PafProgramaNome; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafProgramaVersao = pConfigOLD._configPaf.PafProgramaVersao; }catch(ExcArquivoConfigInvalido){retorno = true;}
            // Unlike its neighbours, PafMD5 lives on the ECF companion object, as do the three ECF
            // list and totalizer values further down.
            try { _configEcf.PafMD5 = pConfigOLD._configEcf.PafMD5; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafVersaoER = pConfigOLD._configPaf.PafVersaoER; }catch(ExcArquivoConfigInvalido){retorno = true;}
            try { _configPaf.PafNumeroLaudo = pConfigOLD._configPaf.PafNumeroLaudo; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { _configEcf.PafListaEcfsAutorizadas = pConfigOLD._configEcf.PafListaEcfsAutorizadas; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { _configEcf.PafMaxIdEcfAutorizadas = pConfigOLD._configEcf.PafMaxIdEcfAutorizadas; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { _configEcf.PafTotalizadorGT = pConfigOLD._configEcf.PafTotalizadorGT; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            //Impressora Não Fiscal 
            try { ImpressoraNaoFiscalTipo = pConfigOLD.ImpressoraNaoFiscalTipo; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            // Copied through the long property names; the interface members read the same keys.
            try { ImpressoraNaoFiscalPorta = pConfigOLD.ImpressoraNaoFiscalPorta; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalVelocidade = pConfigOLD.ImpressoraNaoFiscalVelocidade; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalLargura = pConfigOLD.ImpressoraNaoFiscalLargura; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalLarguraCondensada = pConfigOLD.ImpressoraNaoFiscalLarguraCondensada; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalNomeImpressora = pConfigOLD.ImpressoraNaoFiscalNomeImpressora; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalNomeImpressoraSomenteTexto = pConfigOLD.ImpressoraNaoFiscalNomeImpressoraSomenteTexto; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalLarguraImpressaoSpooler = pConfigOLD.ImpressoraNaoFiscalLarguraImpressaoSpooler; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { ImpressoraNaoFiscalTamanhoFonte = pConfigOLD.ImpressoraNaoFiscalTamanhoFonte; } catch (ExcArquivoConfigInvalido) { retorno = true; }



            //NF-e (Compactação e upload)
            try { NFeCertificadoDigital = pConfigOLD.NFeCertificadoDigital; } catch (ExcArquivoConfigInvalido) { retorno = true; }

            #region P2017-0.56 - Habilitar/Desabilitar o LOG de execução da venda
            // Plain booleans; an old file without these keys sets retorno to true and leaves the
            // new file's values unchanged.
            try { HabilitarLogVenda = pConfigOLD.HabilitarLogVenda; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            try { HabilitarLogImpressaoVenda = pConfigOLD.HabilitarLogImpressaoVenda; } catch (ExcArquivoConfigInvalido) { retorno = true; }
            #endregion

            // Saves even when some keys failed, so the new file keeps its own values for those
            // keys.
            Save();
            return retorno;
        }

        /// <summary>
        /// Ensures dados_empresa has the dias_tolerancia_licenca_vencida column, then loads the
        /// cached fields from the first row it returns. With a null connection it builds one from
        /// the BD* settings, opens it and closes it afterwards; a passed connection is used as is
        /// and left open.
        /// </summary>
        public void CarregaConfigBD(NpgsqlConnection pConnection)
        {
            // The DO block runs before the SELECT in the same command, so the column the SELECT
            // names always exists by the time it runs.
            NpgsqlCommand lCmd = new NpgsqlCommand(@"
                DO 
                $$
                    begin
                        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'dados_empresa' AND COLUMN_NAME = 'dias_tolerancia_licenca_vencida') THEN
                            ALTER TABLE dados_empresa ADD COLUMN dias_tolerancia_licenca_vencida INTEGER NOT NULL DEFAULT 4;
                            COMMENT ON COLUMN dados_empresa.dias_tolerancia_licenca_vencida IS 'Carlos: Dias de tolerância para usar o sistema com a licença vencida.';
                        END IF;
                    end 
                $$;

                SELECT 
                    local_atualizacoes, 
                    local_atualizacoes_FTP, 
                    dias_tolerancia_licenca_vencida,
                    imagem_principal_negociacao, 
                    imagem_secundaria_negociacao
                FROM 
                    dados_empresa;");

            // Remembers whether this method owns the connection, so the finally block closes only
            // one it opened itself.
            bool fechar = pConnection == null;
            if (pConnection == null)
            {
                // Built by concatenating the decrypted credentials and plain server settings;
                // CommandTimeout=0 and Pooling=false are part of the string.
                lCmd.Connection = new NpgsqlConnection(@"Server=" + BDServer + ";Port=" + BDPort + ";User Id=" + BDSuperUsuarioLogin + ";Password=" + BDSuperUsuarioPassword + ";Database=" + BDDatabase + @";ApplicationName=" + Application.ProductName + ";CommandTimeout=0;Pooling=false");
                lCmd.Connection.Open();
            }
            else
            {
                lCmd.Connection = pConnection;
            }

            try
            {
                NpgsqlDataReader lDr = lCmd.ExecuteReader();
                // With no rows nothing is assigned, so the cached fields stay null and the lazy
                // getters try again on their next read.
                if (lDr.HasRows)
                {
                    // Only the first row is read; any further rows in dados_empresa are ignored.
                    lDr.Read();
                    // A NULL column becomes an empty string, which the lazy getters treat as
                    // loaded.
                    _localAtualizacoes = lDr.IsDBNull(lDr.GetOrdinal("local_atualizacoes")) ? "" : lDr.GetString(lDr.GetOrdinal("local_atualizacoes"));
                    _localAtualizacoesFTP = lDr.IsDBNull(lDr.GetOrdinal("local_atualizacoes_FTP")) ? "" : lDr.GetString(lDr.GetOrdinal("local_atualizacoes_FTP"));
                    // Read without a NULL check, relying on the column being NOT NULL.
                    _diasToleranciaLicencaVencida = lDr.GetInt32(lDr.GetOrdinal("dias_tolerancia_licenca_vencida"));

                    if (!lDr.IsDBNull(lDr.GetOrdinal("imagem_principal_negociacao")))
                    {
                        // Goes through the ImagemPrincipal setter, which only stores the field;
                        // the bytes are converted by FenvoVex.ClsStatica.Converter.ByteToImage.
                        ImagemPrincipal = FenvoVex.ClsStatica.Converter.ByteToImage((byte[])lDr.GetValue(lDr.GetOrdinal("imagem_principal_negociacao")));
                    }

                    if (!lDr.IsDBNull(lDr.GetOrdinal("imagem_secundaria_negociacao")))
                    {
                        ImagemSecundaria = FenvoVex.ClsStatica.Converter.ByteToImage((byte[])lDr.GetValue(lDr.GetOrdinal("imagem_secundaria_negociacao")));
                    }

                    lDr.Close();
                }
            }
            finally
            {
                // The state check avoids closing an already closed connection; it runs even when
                // the query throws.
                if (fechar && lCmd.Connection.State != ConnectionState.Closed)
                    lCmd.Connection.Close();
            }
        }

        /// <summary>
        /// Reads one digit from the newest registro row and wraps it in ClsPerfilClienteChave.
        /// Connection handling matches CarregaConfigBD: a null argument means a new connection is
        /// opened and closed here, otherwise the caller's stays open.
        /// </summary>
        public ClsPerfilClienteChave GetPerfilClienteBD(NpgsqlConnection pConnection)
        {
            // The value is formatted with two decimals and the character just before the last is
            // taken, i.e. the first decimal digit. Example: 150.37 gives text 150.37 of length 6,
            // substring(text, 5, 1) is 3, so perfil is 3. Rows are ordered by vencimento, then
            // id_registro, newest first.
            NpgsqlCommand lCmd = new NpgsqlCommand(@"
                SELECT 
                    substring(
                        valor_proxima_licenca::DECIMAL(14,2)::TEXT, 
                        length(valor_proxima_licenca::DECIMAL(14,2)::TEXT)-1, 
                        1
                    )::int AS perfil 
                FROM registro 
                ORDER BY vencimento DESC, id_registro DESC 
                LIMIT 1;");

            try
            {
                // Unlike CarregaConfigBD, the new connection is created inside the try, so the
                // finally block sees it even if Open fails.
                lCmd.Connection = pConnection ?? new NpgsqlConnection(@"Server=" + BDServer + ";Port=" + BDPort + ";User Id=" + BDSuperUsuarioLogin + ";Password=" + BDSuperUsuarioPassword + ";Database=" + BDDatabase + @";ApplicationName=" + Application.ProductName + ";CommandTimeout=0;Pooling=false");
                if (pConnection == null)
                    lCmd.Connection.Open();

                // ExecuteScalar returns null when registro has no rows, so the constructor
                // receives a null perfil.
                return new ClsPerfilClienteChave((int?)lCmd.ExecuteScalar());
            }
            finally
            {
                if (pConnection == null && lCmd.Connection.State != ConnectionState.Closed)
                    lCmd.Connection.Close();
            }
        }

        /// <summary>
        /// Replaces the ECF companion that SetConfigFile built; Update and ConfigEcf then use the
        /// new object.
        /// </summary>
        public void SetConfigECF(ClsConfigEcf pConfigECF)
        {
            _configEcf = pConfigECF;
        }

        /// <summary>
        /// Método de criptografia de valores sensíveis, tais como: e-mail; senha de e-mail;…
        /// </summary>
        /// <param name="pValor"></param>
        /// <returns></returns>
        public static string Criptografar(string pValor)
        {
            // A null value is stored as an empty string instead of being encrypted; the getters
            // later pass that empty text to Descriptografar.
            if (pValor != null)
            {
                // Both methods build the same provider with the same key, which is what lets text
                // written here be read back by Descriptografar; changing it in one place makes
                // every encrypted entry unreadable.
                Crypt lCripto = new Crypt(CryptProvider.DES);
                lCripto.Key = "CHAVE_CRIPTOGRAFIA";
                string lStrSenhaCriptografada = lCripto.Encrypt(pValor);
                return lStrSenhaCriptografada;
            }
            else
                return "";
        }

        /// <summary>
        /// Método de Descriptografação de valores sensíveis, tais como: e-mail e senha de e-mail
        /// </summary>
        /// <param name="pValor"></param>
        /// <returns></returns>
        public static string Descriptografar(string pValor)
        {
            try
            {
                // Same provider and key as Criptografar.
                Crypt lCripto = new Crypt(CryptProvider.DES);
                lCripto.Key = "CHAVE_CRIPTOGRAFIA";
                string lStrValorDesCriptografada = lCripto.Decrypt(pValor);
                return lStrValorDesCriptografada;
            }
            catch
            {
                // Thrown without a key; the property getters catch it and throw again with their
                // own key.
                throw new ExcArquivoConfigInvalido();
            }
        }
        //ZalteLix.Config.IConfigImpressoraNaoFiscal
        public int Largura { get => ImpressoraNaoFiscalLargura; set => ImpressoraNaoFiscalLargura = value; }
        /// <summary>
        /// The interface members forward to the ImpressoraNaoFiscal properties, so they share their
        /// keys, parsing and exceptions.
        /// </summary>
        public int LarguraCondensada { get => ImpressoraNaoFiscalLarguraCondensada; set => ImpressoraNaoFiscalLarguraCondensada = value; }
        public string NomeImpressora { get => ImpressoraNaoFiscalNomeImpressora; set => ImpressoraNaoFiscalNomeImpressora = value; }
        public int AlturaLinha { get => ImpressoraNaoFiscalAlturaLinha; set => ImpressoraNaoFiscalAlturaLinha = value; }
        public string Porta { get => ImpressoraNaoFiscalPorta; set => ImpressoraNaoFiscalPorta = value; }
        public ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora? Tipo
		{
			// Blank text gives null; otherwise FenvoVex.ClsStatica.ClsEnums.Find looks the stored
			// name up in EnumTipoImpressora, with false as its third argument, and the result is
			// cast to the nullable enum.
			get => string.IsNullOrWhiteSpace(ImpressoraNaoFiscalTipo) ? null : (ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora?)FenvoVex.ClsStatica.ClsEnums.Find(typeof(ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora), ImpressoraNaoFiscalTipo, false);
            // For a null value, Nullable<T>.ToString returns an empty string, which the getter
            // reads back as null, so null round-trips.
            set => ImpressoraNaoFiscalTipo = value.ToString();
        }
        public ZalteLix.Config.EnumLarguraImpressaoSpooler? LarguraImpressaoSpooler
        {
            // Same blank-to-null rule and name lookup as Tipo, against
            // EnumLarguraImpressaoSpooler.
            get => string.IsNullOrWhiteSpace(ImpressoraNaoFiscalLarguraImpressaoSpooler) ? null : (ZalteLix.Config.EnumLarguraImpressaoSpooler?)FenvoVex.ClsStatica.ClsEnums.Find(typeof(ZalteLix.Config.EnumLarguraImpressaoSpooler), ImpressoraNaoFiscalLarguraImpressaoSpooler, false);
            // Null is stored as an empty string, read back as null.
            set => ImpressoraNaoFiscalLarguraImpressaoSpooler = value.ToString(); }
        public int Velocidade { get => ImpressoraNaoFiscalVelocidade; set => ImpressoraNaoFiscalVelocidade = value; }
        public string NomeImpressoraSomenteTexto { get => ImpressoraNaoFiscalNomeImpressoraSomenteTexto; set => ImpressoraNaoFiscalNomeImpressoraSomenteTexto = value; }
        /// <summary>
        /// Explicit implementation with only a getter, so the font size is read-only through the
        /// interface but writable through ImpressoraNaoFiscalTamanhoFonte.
        /// </summary>
        ZalteLix.Config.EnumTamanhoFonte ZalteLix.Config.IConfigImpressoraNaoFiscal.TamanhoFonte { get => ImpressoraNaoFiscalTamanhoFonte; }

        #region Métodos de Leitura

        public static string LocalInstalacaoSistema
        {
            // The directory of the assembly that contains this class, as returned by
            // Assembly.GetExecutingAssembly; PathLogRestore builds on it.
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        #endregion  
    }
    #endregion    
}
