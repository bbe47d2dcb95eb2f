/*
 * Static facade over the station settings. Almost every property reads from a single
 * LinkConfig.ClsConfig loaded lazily from the installation folder and cached in _configInk, and
 * the setters write to that same object. Setters go through Salvar, which changes the cached
 * object and saves it at once, while RecarregaConfiguracao drops the cache so the next read
 * reopens the file. A login to another store (Loja) overrides the database server and port, and
 * Usuario raises UsuarioChanged on every assignment. Folder properties build paths under the
 * installation folder and create the folders as they are read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarriLor.ConfigContingencia;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Configurações do sistema: as da estação vêm do arquivo de configuração compartilhado com o
    /// LinkConfig (lido pela LinkConfig.ClsConfig); o usuário e a loja da
    /// sessão, as pastas de trabalho e as cores vêm daqui.
    /// </summary>
    public class ClsConfig : FenvoVex.ClsConfig
    {
        #region Configuração da estação

        /// <summary>
        /// Shared by every property and by Salvar. Null means the settings are not loaded yet or
        /// were discarded by RecarregaConfiguracao.
        /// </summary>
        private static LinkConfig.ClsConfig _configInk;

        /// <summary>
        /// Abre o arquivo de configuração da pasta de instalação na primeira chamada.
        /// </summary>
        public static LinkConfig.ClsConfig GetConfigInk()
        {
            // Later calls return the same object, so changes made by Salvar are visible to all
            // getters without reopening the file. Only RecarregaConfiguracao or SetConfigInk
            // replace it.
            if (_configInk == null)
                _configInk = new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(LocalInstalacaoSistema));
            return _configInk;
        }

        /// <summary>
        /// Replaces the cached object as given; nothing is read or saved. Passing null makes the
        /// next GetConfigInk load the file again.
        /// </summary>
        public static void SetConfigInk(LinkConfig.ClsConfig pConfigInk)
        {
            _configInk = pConfigInk;
        }

        /// <summary>
        /// Descarta a configuração carregada; a próxima leitura abre o arquivo de novo.
        /// </summary>
        public static void RecarregaConfiguracao()
        {
            // Any change made to the loaded object that has not been saved is lost along with it.
            _configInk = null;
        }

        public static string Descriptografar(string pValor) => LinkConfig.ClsConfig.Descriptografar(pValor);

        /// <summary>
        /// Chamado pela configuração de e-mail (ClsConfigEmail) quando a pasta dos arquivos muda.
        /// </summary>
        public static void AtualizaLocalArquivos(object sender, EventArgs e)
        {
            // The sender must be a ClsConfigEmail, or the cast throws. The new folder is stored
            // and saved right away, like the setters below that use Salvar.
            GetConfigInk().EmailLocalArquivos = ((GarriLor.Administrativo.Parametrizacoes.ConfigEmail.ClsConfigEmail)sender).LocalArquivos;
            GetConfigInk().Save();
        }

        /// <summary>
        /// Both steps use GetConfigInk, so they act on the same cached object. If nothing was
        /// loaded yet, the file is opened first, then changed and written.
        /// </summary>
        private static void Salvar(Action<LinkConfig.ClsConfig> pAlteracao)
        {
            pAlteracao(GetConfigInk());
            GetConfigInk().Save();
        }

        #endregion

        #region Produto

        /// <summary>
        /// Computed once per process, so later changes to the installation folder are not seen.
        /// </summary>
        private static bool? _modoHom;

        /// <summary>
        /// Qual das duas edições (true: a de ARQUIVO_CONFIG_LINK_PRO), pelo arquivo de configuração
        /// instalado, como o LinkConfig escolhe o arquivo que abre: o da outra só quando não há esse.
        /// </summary>
        public static bool ModoHom
        {
            get
            {
                // Worked cases: with the PRO file present the result is true whatever else exists;
                // with only the PAF file it is false; with neither file it is true.
                if (_modoHom == null)
                    _modoHom = File.Exists(Path.Combine(LocalInstalacaoSistema, LinkConfig.FrmConfig.ARQUIVO_CONFIG_LINK_PRO))
                               || !File.Exists(Path.Combine(LocalInstalacaoSistema, LinkConfig.FrmConfig.ARQUIVO_CONFIG_LINK_PAF));
                return _modoHom.Value;
            }
        }

        /// <summary>
        /// Both the product name and the TEF name follow ModoHom, so switching editions changes
        /// them together.
        /// </summary>
        public static string NomeProduto { get { return ModoHom ? "Link Pro" : "Link Paf"; } }
        public static string NomeProdutoTEF { get { return NomeProduto; } }
        /// <summary>
        /// GetExecutingAssembly is the assembly holding this class, so this is that assembly's
        /// version, which VersaoTEF repeats.
        /// </summary>
        public static string VersaoAssembly { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }
        public static string VersaoTEF { get { return VersaoAssembly; } }
        public static string CaminhoExecutavelCompleto { get { return Application.ExecutablePath; } }
        public static string GetIdEstacao() => Registro.ClsEstacao.GetIdEstacao();

        #endregion

        #region Sessão

        public static event EventUsuarioChanged UsuarioChanged;

        private static ClsUsuarioFull _usuario;
        /// <summary>
        /// The setter assigns first and then raises UsuarioChanged with the previous and new users,
        /// so a handler reading Usuario already sees the new one. It fires even when the same user
        /// is assigned again or when null is assigned.
        /// </summary>
        public static ClsUsuarioFull Usuario
        {
            get { return _usuario; }
            set
            {
                ClsUsuarioFull lOld = _usuario;
                _usuario = value;
                UsuarioChanged?.Invoke(lOld, value);
            }
        }

        /// <summary>
        /// Loja escolhida no login para acessar o banco de outra loja; null é a loja local.
        /// </summary>
        public static ClsDadosEmpresaLoja Loja { get; set; }
        /// <summary>
        /// Only the server and port follow Loja; the database name and credentials still come from
        /// the station file.
        /// </summary>
        public static bool AcessandoOutraLoja { get { return Loja != null; } }

        #endregion

        #region Banco de dados

        /// <summary>
        /// Com outra loja escolhida no login, o servidor e a porta são os dela.
        /// </summary>
        public static string BDServer { get { return Loja?.Servidor ?? GetConfigInk().BDServer; } set { Salvar(c => c.BDServer = value); } }
        /// <summary>
        /// With Loja set, the port always comes from Loja, while the server falls back to the
        /// station file when Loja.Servidor is null. The setters write the station file even while
        /// Loja is set, and the getters keep returning the store's values until Loja is cleared.
        /// </summary>
        public static string BDPort { get { return Loja != null ? Loja.Porta.ToString() : GetConfigInk().BDPort; } set { Salvar(c => c.BDPort = value); } }
        public static string BDDatabase { get { return GetConfigInk().BDDatabase; } set { Salvar(c => c.BDDatabase = value); } }
        public static string BDSuperUsuarioLogin { get { return GetConfigInk().BDSuperUsuarioLogin; } set { Salvar(c => c.BDSuperUsuarioLogin = value); } }
        public static string BDSuperUsuarioPassword { get { return GetConfigInk().BDSuperUsuarioPassword; } set { Salvar(c => c.BDSuperUsuarioPassword = value); } }
        /// <summary>
        /// These stand-alone values are read-only here, except the port, which is saved through
        /// Salvar.
        /// </summary>
        public static string BDServerStandAlone { get { return GetConfigInk().BDServerLocal; } }
        public static string BDPortStandAlone { get { return GetConfigInk().BDPortLocal; } set { Salvar(c => c.BDPortLocal = value); } }
        public static string BDDatabaseStandAlone { get { return GetConfigInk().BDDatabaseLocal; } }
        public static string BDSuperUsuarioLoginLocal { get { return GetConfigInk().BDSuperUsuarioLoginLocal; } }
        public static string BDSuperUsuarioPasswordLocal { get { return GetConfigInk().BDSuperUsuarioPasswordLocal; } }
        public static bool StandAlone { get { return GetConfigInk().StandAlone; } }

        #endregion

        #region Módulos

        /// <summary>
        /// Module switches have no setters here, so they are changed only outside this class.
        /// </summary>
        public static bool HabilitarNFCe { get { return GetConfigInk().HabilitarNFCe; } }
        public static bool HabilitarCFeSAT { get { return GetConfigInk().HabilitarCFeSAT; } }
        public static bool HabilitarCFeMFe { get { return GetConfigInk().HabilitarCFeMFe; } }
        public static bool HabilitarTEF { get { return GetConfigInk().HabilitarTEF; } }
        public static bool HabilitarPreVenda { get { return GetConfigInk().HabilitarPreVenda; } }
        public static bool HabilitarLogVenda { get { return GetConfigInk().HabilitarLogVenda; } }
        public static bool HabilitarLogImpressaoVenda { get { return GetConfigInk().HabilitarLogImpressaoVenda; } }

        /// <summary>
        /// Chave opcional log.HabilitarLogTravamentoUIThread do arquivo de configuração; ausente, fica desligada.
        /// </summary>
        public static bool HabilitarLogTravamentoUIThread
        {
            get
            {
                bool lRetorno;
                // bool.TryParse leaves the result false when the file, the key or its value is
                // missing, or when the value is not "true" or "false" in any letter case. The
                // switch is therefore off unless the value parses as true.
                bool.TryParse(GetConfigInk().GetConfigFile()?.AppSettings.Settings["log.HabilitarLogTravamentoUIThread"]?.Value, out lRetorno);
                return lRetorno;
            }
        }

        /// <summary>
        /// O SAT só existe em SP e o MF-e só no CE.
        /// </summary>
        public static bool PermitirSAT_UF { get { return ClsDadosEmpresa.GetInstancia().CidadeUF == "SP"; } }
        /// <summary>
        /// The comparison with the company's CidadeUF is exact and case-sensitive, and CidadeUF is
        /// read on each access.
        /// </summary>
        public static bool PermitirMFE_UF { get { return ClsDadosEmpresa.GetInstancia().CidadeUF == "CE"; } }

        public static int DiferencaHorarioLimite { get { return GetConfigInk().DiferencaHorarioLimite; } }
        /// <summary>
        /// One of the few module settings with a setter; it is saved to the station file at once.
        /// </summary>
        public static bool ConfirmarOpcaoFinalizacao { get { return GetConfigInk().ConfirmarOpcaoFinalizacao; } set { Salvar(c => c.ConfirmarOpcaoFinalizacao = value); } }
        public static bool NFCeTratarNotasPendentes { get { return GetConfigInk().NFCeTratarNotasPendentes; } }
        public static int NFeTempoLimiteVenda { get { return GetConfigInk().NFeTempoLimiteVenda; } }
        public static string NFeCertificadoDigital { get { return GetConfigInk().NFeCertificadoDigital; } }
        public static string SomAvisosPDV { get { return GetConfigInk().SomAvisosPDV; } }
        public static string LocalAtualizacoes { get { return GetConfigInk().LocalAtualizacoes; } }
        public static string LocalAtualizacoesFTP { get { return GetConfigInk().LocalAtualizacoesFTP; } }
        public static string LocalDiretorioPadrao { get { return GetConfigInk().LocalDiretorioPadrao; } }

        /// <summary>
        /// Última configuração de contingência da NFC-e; sem nenhuma, a emissão normal (DataHora vazia).
        /// </summary>
        public static ClsConfigContingencia GetConfigContingenciaNFCe()
        {
            // Reads the newest entry through the shared PostgreSQL connection on each call. The
            // fallback object has id 0 and null as its last argument.
            return ClsConfigContingencia.GetLast(ClsBDPostgreSQL.GetInstancia().Conexao)
                ?? new ClsConfigContingencia(0, GarriLor.NFe.EnumTipoEmissao.EmissaoNormal, DateTime.MinValue, null);
        }

        #endregion

        #region ECF / PAF-ECF

        /// <summary>
        /// The first four ECF settings are saved at once through Salvar. ECFMatricialOuTermica and
        /// ECFAbrirGaveta, which reads the config's AbrirGaveta, have no setters.
        /// </summary>
        public static int ECFMarca { get { return GetConfigInk().ECFMarca; } set { Salvar(c => c.ECFMarca = value); } }
        public static string ECFPorta { get { return GetConfigInk().ECFPorta; } set { Salvar(c => c.ECFPorta = value); } }
        public static int ECFVelocidade { get { return GetConfigInk().ECFVelocidade; } set { Salvar(c => c.ECFVelocidade = value); } }
        public static int ECFTempoLimite { get { return GetConfigInk().ECFTempoLimite; } set { Salvar(c => c.ECFTempoLimite = value); } }
        public static bool ECFMatricialOuTermica { get { return GetConfigInk().ECFMatricialOuTermica; } }
        public static bool ECFAbrirGaveta { get { return GetConfigInk().AbrirGaveta; } }

        public static string PafDesenvolvedoraCNPJ { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraCNPJ; } }
        public static string PafDesenvolvedoraIE { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraIE; } }
        public static string PafDesenvolvedoraIM { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraIM; } }
        public static string PafDesenvolvedoraDenominacao { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraDenominacao; } }
        public static string PafDesenvolvedoraEndereco { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraEndereco; } }
        public static string PafDesenvolvedoraTelefone { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraTelefone; } }
        public static string PafDesenvolvedoraContato { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraContato; } }
        public static string PafDesenvolvedoraEmail { get { return GetConfigInk().ConfigPaf.PafDesenvolvedoraEmail; } }
        /// <summary>
        /// Unlike the Salvar setters, this one and PafTotalizadorGT change only the loaded object.
        /// The file holds the new value only if Save is later called on that same object before
        /// RecarregaConfiguracao or SetConfigInk discards it.
        /// </summary>
        public static string PafProgramaVersao { get { return GetConfigInk().ConfigPaf.PafProgramaVersao; } set { GetConfigInk().ConfigPaf.PafProgramaVersao = value; } }
        public static string PafMD5 { get { return GetConfigInk().ConfigEcf.PafMD5; } }
        public static decimal PafTotalizadorGT { get { return GetConfigInk().ConfigEcf.PafTotalizadorGT; } set { GetConfigInk().ConfigEcf.PafTotalizadorGT = value; } }

        /// <summary>
        /// PafNumerosCredenciamento guarda pares "UF:número" separados por ";"; devolve o da UF da empresa.
        /// </summary>
        public static string GetNumeroCredenciamento()
        {
            string lUF = ClsDadosEmpresa.GetInstancia().CidadeUF;
            // Example: with "SP:123; CE:456" and CidadeUF CE, the entries split into [SP,123] and
            // [ CE,456], the trimmed key CE matches, and "456" is returned. Entries without
            // exactly one colon are skipped, and the first match wins when a UF appears twice.
            // Null is returned when the setting is null or no entry matches.
            return (GetConfigInk().ConfigPaf.PafNumerosCredenciamento ?? "").Split(';')
                .Select(it => it.Split(':'))
                .Where(it => it.Length == 2 && it[0].Trim() == lUF)
                .Select(it => it[1].Trim())
                .FirstOrDefault();
        }

        #endregion

        #region SAT / MF-e

        /// <summary>
        /// The SAT and MF-e settings are all read-only here.
        /// </summary>
        public static LinkConfig.EnumEquipamentoSAT CFeSATEquipamento { get { return GetConfigInk().CFeSATEquipamento; } }
        public static string CFeSATCodigoAtivacao { get { return GetConfigInk().CFeSATCodigoAtivacao; } }
        public static string CFeSATSignAC { get { return GetConfigInk().CFeSATSignAC; } }
        public static bool CFeSATHomologacao { get { return GetConfigInk().CFeSATHomologacao; } }
        public static string CFeSATCNPJEmitenteHomologacao { get { return GetConfigInk().CFeSATCNPJEmitenteHomologacao; } }
        public static string CFeSATIEEmitenteHomologacao { get { return GetConfigInk().CFeSATIEEmitenteHomologacao; } }
        public static string CFeSATCNPJSoftwareHouseHomologacao { get { return GetConfigInk().CFeSATCNPJSoftwareHouseHomologacao; } }
        public static LinkConfig.EnumEquipamentoMFE CFeMFEEquipamento { get { return GetConfigInk().CFeMFEEquipamento; } }
        public static string CFeMFECodigoAtivacao { get { return GetConfigInk().CFeMFECodigoAtivacao; } }
        public static string CFeMFESignAC { get { return GetConfigInk().CFeMFESignAC; } }
        public static bool CFeMFEHomologacao { get { return GetConfigInk().CFeMFEHomologacao; } }

        #endregion

        #region TEF

        /// <summary>
        /// The TEF settings likewise have no setters.
        /// </summary>
        public static string TEFHost { get { return GetConfigInk().TEFHost; } }
        public static int TEFPorta { get { return GetConfigInk().TEFPorta; } }
        public static string TEFEmpresa { get { return GetConfigInk().TEFEmpresa; } }
        public static string TEFFilial { get { return GetConfigInk().TEFFilial; } }
        public static string TEFPdv { get { return GetConfigInk().TEFPdv; } }
        public static string TEFPortaPinPad { get { return GetConfigInk().TEFPortaPinPad; } }
        public static string TEFSistema { get { return GetConfigInk().TEFSistema; } }
        public static string TEFSiTefIp { get { return GetConfigInk().TEFSiTefIp; } }
        public static string TEFSiTefIdLoja { get { return GetConfigInk().TEFSiTefIdLoja; } }
        public static string TEFSiTefIdTerminal { get { return GetConfigInk().TEFSiTefIdTerminal; } }

        #endregion

        #region Pastas e arquivos

        /// <summary>
        /// Delegates to LinkConfig, so this program and the settings file it reads use the same
        /// folder.
        /// </summary>
        public static string LocalInstalacaoSistema { get { return LinkConfig.ClsConfig.LocalInstalacaoSistema; } }

        /// <summary>
        /// Pasta dentro de &lt;instalação&gt;\Arquivos, criada na leitura; termina com o separador.
        /// </summary>
        private static string Pasta(params string[] pPartes)
        {
            // Example: Pasta("Sped", "Fiscal") combines the installation folder, Arquivos, Sped
            // and Fiscal in that order.
            string lPath = Path.Combine(new[] { LocalInstalacaoSistema, "Arquivos" }.Concat(pPartes).ToArray());
            // Runs on every read and does nothing when the folder already exists, so callers can
            // write into the result straight away. A folder that cannot be created makes the
            // property getter throw.
            Directory.CreateDirectory(lPath);
            // The trailing separator lets callers append a file name directly, as the PathLog
            // properties do with LocalArquivosLog.
            return lPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Unlike the Arquivos folders, these Resources paths have no trailing separator and are
        /// not created.
        /// </summary>
        public static string LocalResources { get { return Path.Combine(LocalInstalacaoSistema, "Resources"); } }
        public static string LocalDashboards { get { return Path.Combine(LocalResources, "Dashboards"); } }
        public static string LocalBackupNavi { get { return Path.Combine(LocalResources, "NaviVendas"); } }
        public static string PathBancoDadosFicticios { get { return Path.Combine(LocalResources, "DadosFicticios", "dados_ficticios.backup"); } }

        public static string LocalArquivosLog { get { return Pasta("Log"); } }
        public static string LocalArquivosIBPT { get { return Pasta("IBPT"); } }
        public static string LocalArquivosNFeSchemasXsd { get { return Pasta("NFe", "Schemas"); } }
        public static string LocalArquivosMDFeSchemasXsd { get { return Pasta("MDFe", "Schemas"); } }
        public static string LocalArquivosSAT { get { return Pasta("SAT"); } }
        public static string LocalArquivosSATImpressaoTemporaria { get { return Pasta("SAT", "ImpressaoTemporaria"); } }
        public static string LocalArquivosMFE { get { return Pasta("MFE"); } }
        public static string LocalArquivosMFeImpressaoTemporaria { get { return Pasta("MFE", "ImpressaoTemporaria"); } }
        public static string LocalArquivosMapaEntregadorTemporaria { get { return Pasta("MapaEntregador"); } }
        public static string LocalArquivosScope { get { return Pasta("Scope"); } }
        public static string LocalArquivosScopeContext { get { return Pasta("Scope", "Context"); } }
        public static string LocalArquivosScopeCupom { get { return Pasta("Scope", "Cupom"); } }
        public static string LocalArquivosScopeLog { get { return Pasta("Scope", "Log"); } }
        public static string LocalArquivosSpedFiscal { get { return Pasta("Sped", "Fiscal"); } }
        public static string LocalArquivosSpedContribuicoes { get { return Pasta("Sped", "Contribuicoes"); } }
        public static string LocalArquivosSpedTabelasBaixadas { get { return Pasta("Sped", "Tabelas", "Baixadas"); } }
        public static string LocalArquivosSpedTabelasImportadas { get { return Pasta("Sped", "Tabelas", "Importadas"); } }
        public static string LocalArquivosSpedTabelasErro { get { return Pasta("Sped", "Tabelas", "Erro"); } }
        public static string LocalArquivosRegistrosPAFECF { get { return Pasta("PAF-ECF", "Registros"); } }
        public static string LocalArquivosVendasPorCpfCnpj { get { return Pasta("PAF-ECF", "VendasPorCpfCnpj"); } }
        public static string LocalArquivosFiscoEstoque { get { return Pasta("Fisco", "Estoque"); } }
        public static string LocalArquivosFiscoReducaoZ { get { return Pasta("Fisco", "ReducaoZ"); } }
        public static string LocalArquivosReciboFiscoEstoque { get { return Pasta("Fisco", "Estoque", "Recibos"); } }
        public static string LocalArquivosReciboFiscoReducaoZ { get { return Pasta("Fisco", "ReducaoZ", "Recibos"); } }
        public static string LocalArquivosXMLFiscoEstoque { get { return Pasta("Fisco", "Estoque", "XML"); } }
        public static string LocalArquivosXMLFiscoRZ { get { return Pasta("Fisco", "ReducaoZ", "XML"); } }
        public static string LocalArquivosSintegra { get { return Pasta("Sintegra"); } }
        public static string LocalArquivosLayoutGridDevExpress { get { return Pasta("LayoutGrid"); } }

        /// <summary>
        /// Nomes dos arquivos gerados, com a data e a hora da geração (um por geração).
        /// </summary>
        public static string GerarNomeArquivoSintegra() => $"SINTEGRA_{DateTime.Now:yyyyMMdd_HHmmss}.txt";
        /// <summary>
        /// The stamp is year, month and day, an underscore, then the 24-hour hour, minute and
        /// second of local time, so two names generated in the same second are equal.
        /// </summary>
        public static string GerarNomeArquivoSpedFiscal() => $"SPED_{DateTime.Now:yyyyMMdd_HHmmss}.txt";

        /// <summary>
        /// Each log path is under the Log folder, which reading LocalArquivosLog creates first.
        /// </summary>
        public static string PathLogErros { get { return LocalArquivosLog + "log_erros.txt"; } }
        public static string PathLogAtualizacao { get { return LocalArquivosLog + "log_atualizacao.txt"; } }
        public static string PathLogBackups { get { return LocalArquivosLog + "log_backups.txt"; } }
        public static string PathLogCloud { get { return LocalArquivosLog + "log_cloud.txt"; } }
        public static string PathLogVendas { get { return LocalArquivosLog + "log_vendas.txt"; } }
        public static string PathLogImpressaoVendas { get { return LocalArquivosLog + "log_impressao_vendas.txt"; } }
        public static string PathLogMfe { get { return LocalArquivosLog + "log_mfe.txt"; } }
        public static string PathLogSat { get { return LocalArquivosLog + "log_sat.txt"; } }
        public static string PathLogLojasOnline { get { return LocalArquivosLog + "log_lojas_online.txt"; } }
        public static string PathLogLicenca { get { return LocalArquivosLog + "log_licenca.txt"; } }

        #endregion

        #region Cores

        /// <summary>
        /// These colors come from members inherited from FenvoVex.ClsConfig, not from the station
        /// file.
        /// </summary>
        public static Color ColorBordaPDV { get { return BorderColorDefault; } }
        public static Color ColorBackColorGradientNorth { get { return ColorGradientTop; } }
        public static Color ColorBackColorGradientSouth { get { return ColorGradientBottom; } }

        #endregion
    }
}
