/*
 * Loads the station's configuration file into the form's controls, lets the user edit them and
 * writes them back, and offers database and device tools that work from the values typed on
 * screen. The constructor fills the enum combo boxes, opens the file through AbrirArquivoConfig,
 * wraps it in a ClsConfig kept in _config and calls CarregarCampos. Saving runs GravarCampos,
 * which copies every control into _config and then calls Save. Connection test, station
 * registration and backup restore read the database text boxes directly, so they use values that
 * may not be saved yet. RestoreDB is static and takes everything as parameters, so it can be
 * called without an instance of the form.
 */
using FenvoVex;
using FenvoVex.Mensagem;
using ImpressoraFiscalFramework;
using JalneRo.ImpressoraNaoFiscal;
using LinkConfig.FenvoVexConfig;
using Npgsql;
using Registro;
using BriroTor;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;

namespace LinkConfig
{
    /// <summary>
    /// Configurações da estação: lê e grava o arquivo de configuração do sistema (ARQUIVO_CONFIG_LINK_PRO
    /// ou ARQUIVO_CONFIG_LINK_PAF, na pasta de instalação) pela ClsConfig.
    /// </summary>
    public partial class FrmConfig : FrmModeloSimple
    {
        #region Campos

        /// <summary>
        /// File names looked up in the installation folder. The Pro name is the default, and the
        /// Paf name is used only when it alone exists.
        /// </summary>
        public const string ARQUIVO_CONFIG_LINK_PRO = "Link Pro.exe.config";
        public const string ARQUIVO_CONFIG_LINK_PAF = "Link Paf.exe.config";

        /// <summary>
        /// Form pelo qual o FenvoVex chega à thread da interface (ClsFenvoVexConfig.GetGlobalForm).
        /// </summary>
        public static FrmConfig globalFormConfig;

        /// <summary>
        /// Created once in the constructor from the opened file. It is shared by CarregarCampos,
        /// GravarCampos and the test print, which passes it to the non-fiscal printer framework.
        /// </summary>
        private ClsConfig _config;
        /// <summary>
        /// Names of the items that failed to load in the last CarregarCampos call. It is cleared at
        /// the start of that call, so a reload reports only its own failures.
        /// </summary>
        private readonly List<string> _itensInvalidos = new List<string>();

        #endregion

        #region Construtores

        /// <summary>
        /// The order matters. Controls exist only after InitializeComponent, the combos must hold
        /// their enum items before CarregarCampos sets SelectedValue on them, and _config must
        /// exist before CarregarCampos reads it.
        /// </summary>
        public FrmConfig() : base(Eoperacao.Salvar)
        {
            InitializeComponent();

            // Assigned before ClsFenvoVexConfig.GetInstancia runs, so the form is already
            // reachable through globalFormConfig when that call is made.
            globalFormConfig = this;
            ClsFenvoVexConfig.GetInstancia();

            // Each combo is filled from an enum here, and GravarCampos casts SelectedValue back to
            // the same enum types. The enum loaded here and the cast used when saving must
            // therefore stay in step.
            cmbECFMarca.CarregarEnum(typeof(EnumImpressoraFiscal));
            cmbECFCortarPapel.CarregarEnum(typeof(EnumOpcaoCorteECF));
            cmbBalancaMarcaBalancaCheckout.CarregarEnum(typeof(EnumMarcaBalancaCheckout));
            cmbBalancaStopBits.CarregarEnum(typeof(StopBits));
            cmbRedirectParity.CarregarEnum(typeof(Parity));
            cmbRedirectStopBits.CarregarEnum(typeof(StopBits));
            cmbRedirectHandshake.CarregarEnum(typeof(Handshake));
            cmbTEFSistema.CarregarEnum(typeof(EnumSistemaTEF));
            cmbImpressoraNaoFiscalTipo.CarregarEnum(typeof(ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora));
            cmbImpressoraNaoFiscalLarguraImpressaoSpooler.CarregarEnum(typeof(ZalteLix.Config.EnumLarguraImpressaoSpooler));
            cmbImpressoraNaoFiscalTamanhoFonte.CarregarEnum(typeof(ZalteLix.Config.EnumTamanhoFonte));
            cmbCFeSATEquipamento.CarregarEnum(typeof(EnumEquipamentoSAT));
            cmbCFeMFEEquipamento.CarregarEnum(typeof(EnumEquipamentoMFE));

            // Any exception other than ExcArquivoConfigInvalido while opening the file or loading
            // the fields escapes the constructor, so the form is not created.
            _config = new ClsConfig(AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema));
            CarregarCampos();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Abre o arquivo de configuração do sistema na pasta informada: ARQUIVO_CONFIG_LINK_PAF quando
        /// só ele existe, senão ARQUIVO_CONFIG_LINK_PRO.
        /// </summary>
        public static Configuration AbrirArquivoConfig(string pPasta)
        {
            // For example, a folder holding only "Link Paf.exe.config" gives that file. A folder
            // holding both files, or neither, gives the path of "Link Pro.exe.config", which is
            // then opened even if it does not exist.
            string lStrArquivo = Path.Combine(pPasta, ARQUIVO_CONFIG_LINK_PRO);
            if (!File.Exists(lStrArquivo) && File.Exists(Path.Combine(pPasta, ARQUIVO_CONFIG_LINK_PAF)))
                lStrArquivo = Path.Combine(pPasta, ARQUIVO_CONFIG_LINK_PAF);

            // Mapping the exe configuration to an explicit path opens that file instead of the
            // configuration of the running program. ConfigurationUserLevel.None selects the exe
            // configuration file itself rather than a per-user file.
            ExeConfigurationFileMap lFileMap = new ExeConfigurationFileMap();
            lFileMap.ExeConfigFilename = lStrArquivo;
            return ConfigurationManager.OpenMappedExeConfiguration(lFileMap, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Runs one load step and turns an ExcArquivoConfigInvalido into an entry of
        /// _itensInvalidos. One bad item then leaves its control unchanged while the remaining
        /// steps still run; any other exception goes on to the caller.
        /// </summary>
        private void Carregar(Action pAcao)
        {
            try
            {
                pAcao();
            }
            catch (ExcArquivoConfigInvalido ex)
            {
                // Strips the fixed prefix so that only the item name is listed. For example,
                // "Arquivo de configuração inválido.\nItem: BalancaPorta" becomes "BalancaPorta";
                // a message without the prefix is kept whole.
                _itensInvalidos.Add(ex.Message.Replace("Arquivo de configuração inválido.\nItem: ", ""));
            }
        }

        /// <summary>
        /// Copies every value of _config into its control, one Carregar call per item, and at the
        /// end shows a single message listing every item that could not be read. The ECF brand uses
        /// -1 for no selection and clears its combo, the same value GravarCampos writes for an
        /// empty selection. The non-fiscal printer type and the spooler width are nullable and
        /// clear their combos when null.
        /// </summary>
        private void CarregarCampos()
        {
            _itensInvalidos.Clear();

            //postgres
            Carregar(() => txtBDServer.Text = _config.BDServer);
            Carregar(() => txtBDPort.Text = _config.BDPort);
            Carregar(() => txtBDDatabase.Text = _config.BDDatabase);
            Carregar(() => txtBDSuperUsuarioLogin.Text = _config.BDSuperUsuarioLogin);
            Carregar(() => txtBDSuperUsuarioPassword.Text = _config.BDSuperUsuarioPassword);
            Carregar(() => chkBDUsarServidorLocal.Checked = _config.BDUsarServidorLocal);
            Carregar(() => chkBDServerLocalUsarConfigBasePrincipal.Checked = _config.BDServerLocalUsarConfigBasePrincipal);
            Carregar(() => txtBDServerLocal.Text = _config.BDServerLocal);
            Carregar(() => txtBDPortLocal.Text = _config.BDPortLocal);
            Carregar(() => txtBDDatabaseLocal.Text = _config.BDDatabaseLocal);
            Carregar(() => txtBDSuperUsuarioLoginLocal.Text = _config.BDSuperUsuarioLoginLocal);
            Carregar(() => txtBDSuperUsuarioPasswordLocal.Text = _config.BDSuperUsuarioPasswordLocal);

            //ecf
            Carregar(() => { if (_config.ECFMarca == -1) cmbECFMarca.SelectedIndex = -1; else cmbECFMarca.SelectedValue = (EnumImpressoraFiscal)_config.ECFMarca; });
            Carregar(() => txtECFPorta.Text = _config.ECFPorta);
            Carregar(() => txtECFVelocidade.Text = _config.ECFVelocidade.ToString());
            Carregar(() => txtECFTempoLimite.Text = _config.ECFTempoLimite.ToString());
            Carregar(() => chkECFMatricialOuTermica.Checked = _config.ECFMatricialOuTermica);
            Carregar(() => txtECFArquivoImpressao.Text = _config.ECFArquivoImpressao);
            Carregar(() => chkECFProtocoloUnicoBematech.Checked = _config.ECFProtocoloUnicoBematech);
            Carregar(() => chkECFStatusFuncaoBematech.Checked = _config.ECFStatusFuncaoBematech);
            Carregar(() => chkECFSetComandosUnicos.Checked = _config.ECFSetComandosUnicos);
            Carregar(() => cmbECFCortarPapel.SelectedValue = _config.ECFCortarPapel);
            Carregar(() => txtECFCasasDecimaisQtd.Text = _config.ECFCasasDecimaisQtd.ToString());
            Carregar(() => chkECFInformarConsumidorEmMensagemPromocionalEpson.Checked = _config.ECFInformarConsumidorEmMensagemPromocionalEpson);

            //balança
            Carregar(() => chkBalancaHabilitarBalancaCheckout.Checked = _config.BalancaHabilitarBalancaCheckout);
            Carregar(() => cmbBalancaMarcaBalancaCheckout.SelectedValue = _config.BalancaMarcaBalancaCheckout);
            Carregar(() => txtBalancaPorta.Text = _config.BalancaPorta);
            Carregar(() => cmbBalancaStopBits.SelectedValue = _config.BalancaStopBits);
            Carregar(() => txtBalancaVelocidade.Text = _config.BalancaVelocidade.ToString());
            Carregar(() => txtBalancaTempoLimite.Text = _config.BalancaTempoLimite.ToString());
            Carregar(() => txtBalancaSleep.Text = _config.BalancaSleep.ToString());

            //redirect e display
            Carregar(() => txtRedirectPorta.Text = _config.RedirectPorta);
            Carregar(() => txtRedirectBaudRate.Text = _config.RedirectBaudRate.ToString());
            Carregar(() => txtRedirectSleep.Text = _config.RedirectSleep.ToString());
            Carregar(() => cmbRedirectParity.SelectedValue = _config.RedirectParity);
            Carregar(() => cmbRedirectStopBits.SelectedValue = _config.RedirectStopBits);
            Carregar(() => txtRedirectDataBits.Text = _config.RedirectDataBits.ToString());
            Carregar(() => cmbRedirectHandshake.SelectedValue = _config.RedirectHandshake);
            Carregar(() => chkRedirectRtsEnable.Checked = _config.RedirectRtsEnable);
            Carregar(() => txtDisplayPorta.Text = _config.DisplayPorta);
            Carregar(() => txtDisplayVelocidade.Text = _config.DisplayVelocidade.ToString());
            Carregar(() => txtDisplayColunas.Text = _config.DisplayColunas.ToString());

            //tef
            Carregar(() => chkHabilitarTEF.Checked = _config.HabilitarTEF);
            // The TEF system is read from the file as text and converted to EnumSistemaTEF with
            // ClsEnums.GetValue. GravarCampos writes it back with ToString, or null when nothing
            // is selected.
            Carregar(() => cmbTEFSistema.SelectedValue = ClsEnums.GetValue<EnumSistemaTEF>(_config.TEFSistema));
            Carregar(() => txtTEFHost.Text = _config.TEFHost);
            Carregar(() => txtTEFPorta.Text = _config.TEFPorta.ToString());
            Carregar(() => txtTEFEmpresa.Text = _config.TEFEmpresa);
            Carregar(() => txtTEFFilial.Text = _config.TEFFilial);
            Carregar(() => txtTEFPdv.Text = _config.TEFPdv);
            Carregar(() => txtTEFPortaPinPad.Text = _config.TEFPortaPinPad);
            Carregar(() => txtTEFSiTefIp.Text = _config.TEFSiTefIp);
            Carregar(() => txtTEFSiTefIdLoja.Text = _config.TEFSiTefIdLoja);
            Carregar(() => txtTEFSiTefIdTerminal.Text = _config.TEFSiTefIdTerminal);

            //impressora não fiscal
            Carregar(() => { if (_config.Tipo == null) cmbImpressoraNaoFiscalTipo.SelectedIndex = -1; else cmbImpressoraNaoFiscalTipo.SelectedValue = _config.Tipo.Value; });
            Carregar(() => txtImpressoraNaoFiscalPorta.Text = _config.ImpressoraNaoFiscalPorta);
            Carregar(() => txtImpressoraNaoFiscalVelocidade.Text = _config.ImpressoraNaoFiscalVelocidade.ToString());
            Carregar(() => txtImpressoraNaoFiscalLargura.Text = _config.ImpressoraNaoFiscalLargura.ToString());
            Carregar(() => txtImpressoraNaoFiscalLarguraCondensada.Text = _config.ImpressoraNaoFiscalLarguraCondensada.ToString());
            Carregar(() => txtImpressoraNaoFiscalNomeImpressora.Text = _config.ImpressoraNaoFiscalNomeImpressora);
            Carregar(() => txtImpressoraNaoFiscalAlturaLinha.Text = _config.ImpressoraNaoFiscalAlturaLinha.ToString());
            Carregar(() => txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.Text = _config.ImpressoraNaoFiscalNomeImpressoraSomenteTexto);
            Carregar(() => { if (_config.LarguraImpressaoSpooler == null) cmbImpressoraNaoFiscalLarguraImpressaoSpooler.SelectedIndex = -1; else cmbImpressoraNaoFiscalLarguraImpressaoSpooler.SelectedValue = _config.LarguraImpressaoSpooler.Value; });
            Carregar(() => cmbImpressoraNaoFiscalTamanhoFonte.SelectedValue = _config.ImpressoraNaoFiscalTamanhoFonte);

            //NFC-e, SAT e MF-e
            Carregar(() => chkHabilitarNFCe.Checked = _config.HabilitarNFCe);
            Carregar(() => txtNFCeSerie.Text = _config.NFCeSerie.ToString());
            Carregar(() => chkConfirmarOpcaoFinalizacao.Checked = _config.ConfirmarOpcaoFinalizacao);
            Carregar(() => chkNFCeTratarNotasPendentes.Checked = _config.NFCeTratarNotasPendentes);
            Carregar(() => txtNFeTempoLimiteVenda.Text = _config.NFeTempoLimiteVenda.ToString());
            Carregar(() => chkHabilitarCFeSAT.Checked = _config.HabilitarCFeSAT);
            Carregar(() => cmbCFeSATEquipamento.SelectedValue = _config.CFeSATEquipamento);
            Carregar(() => txtCFeSATCodigoAtivacao.Text = _config.CFeSATCodigoAtivacao);
            Carregar(() => txtCFeSATSignAC.Text = _config.CFeSATSignAC);
            Carregar(() => chkCFeSATHomologacao.Checked = _config.CFeSATHomologacao);
            Carregar(() => txtCFeSATCNPJEmitenteHomologacao.Text = _config.CFeSATCNPJEmitenteHomologacao);
            Carregar(() => txtCFeSATIEEmitenteHomologacao.Text = _config.CFeSATIEEmitenteHomologacao);
            Carregar(() => txtCFeSATCNPJSoftwareHouseHomologacao.Text = _config.CFeSATCNPJSoftwareHouseHomologacao);
            Carregar(() => chkHabilitarCFeMFe.Checked = _config.HabilitarCFeMFe);
            Carregar(() => cmbCFeMFEEquipamento.SelectedValue = _config.CFeMFEEquipamento);
            Carregar(() => txtCFeMFECodigoAtivacao.Text = _config.CFeMFECodigoAtivacao);
            Carregar(() => txtCFeMFEChaveAcessoValidador.Text = _config.CFeMFEChaveAcessoValidador);
            Carregar(() => txtCFeMFEChaveRequisicao.Text = _config.CFeMFEChaveRequisicao);
            Carregar(() => txtCFeMFESignAC.Text = _config.CFeMFESignAC);
            Carregar(() => chkCFeMFEHomologacao.Checked = _config.CFeMFEHomologacao);
            Carregar(() => txtCFeMFECNPJEmitenteHomologacao.Text = _config.CFeMFECNPJEmitenteHomologacao);
            Carregar(() => txtCFeMFEIEEmitenteHomologacao.Text = _config.CFeMFEIEEmitenteHomologacao);
            Carregar(() => txtCFeMFECNPJSoftwareHouseHomologacao.Text = _config.CFeMFECNPJSoftwareHouseHomologacao);

            //NF-e
            Carregar(() => txtNFeCertificadoDigital.Text = _config.NFeCertificadoDigital);

            //geral
            Carregar(() => txtEmailLocalArquivos.Text = _config.EmailLocalArquivos);
            // These two combos are set here, and saved in GravarCampos, through Text rather than
            // SelectedValue, so the file holds the displayed text.
            Carregar(() => cmbImpressoraComprovanteVendaCompleto.Text = _config.ImpressoraComprovanteVendaCompleto);
            Carregar(() => chkAbrirGaveta.Checked = _config.AbrirGaveta);
            Carregar(() => cmbSomAvisosPDV.Text = _config.SomAvisosPDV);
            Carregar(() => txtDiferencaHorarioLimite.Text = _config.DiferencaHorarioLimite.ToString());
            Carregar(() => chkHabilitarLogVenda.Checked = _config.HabilitarLogVenda);
            Carregar(() => chkHabilitarLogImpressaoVenda.Checked = _config.HabilitarLogImpressaoVenda);

            // Shown only after all steps have run, so the user sees every failing item at once.
            // When no item failed, nothing is shown.
            if (_itensInvalidos.Count > 0)
                FrmMensagem.ShowMsg("Os seguintes itens do arquivo de configuração não puderam ser carregados:\n" + string.Join("\n", _itensInvalidos), "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
        }

        /// <summary>
        /// Copies every control into _config in the same groups as CarregarCampos and calls Save
        /// only at the end, so an exception from any conversion or cast stops the method before
        /// Save. Text fields are trimmed, except passwords, activation codes, keys, sign AC values,
        /// the certificate subject and the two combos read by Text, which are kept exactly as
        /// typed. The ECF brand is written as -1 when its combo has no selection.
        /// </summary>
        private void GravarCampos()
        {
            //postgres
            _config.BDServer = txtBDServer.Text.Trim();
            _config.BDPort = txtBDPort.Text.Trim();
            _config.BDDatabase = txtBDDatabase.Text.Trim();
            _config.BDSuperUsuarioLogin = txtBDSuperUsuarioLogin.Text.Trim();
            _config.BDSuperUsuarioPassword = txtBDSuperUsuarioPassword.Text;
            _config.BDUsarServidorLocal = chkBDUsarServidorLocal.Checked;
            _config.BDServerLocalUsarConfigBasePrincipal = chkBDServerLocalUsarConfigBasePrincipal.Checked;
            _config.BDServerLocal = txtBDServerLocal.Text.Trim();
            _config.BDPortLocal = txtBDPortLocal.Text.Trim();
            _config.BDDatabaseLocal = txtBDDatabaseLocal.Text.Trim();
            _config.BDSuperUsuarioLoginLocal = txtBDSuperUsuarioLoginLocal.Text.Trim();
            _config.BDSuperUsuarioPasswordLocal = txtBDSuperUsuarioPasswordLocal.Text;

            //ecf
            _config.ECFMarca = cmbECFMarca.SelectedValue == null ? -1 : (int)(EnumImpressoraFiscal)cmbECFMarca.SelectedValue;
            _config.ECFPorta = txtECFPorta.Text.Trim();
            // Numeric fields go through Converter.ToInt32 with a label naming the field, such as
            // "Velocidade da impressora fiscal". If a conversion throws, the later fields stay
            // unassigned and Save is skipped.
            _config.ECFVelocidade = Converter.ToInt32(txtECFVelocidade.Text, "Velocidade da impressora fiscal");
            _config.ECFTempoLimite = Converter.ToInt32(txtECFTempoLimite.Text, "Tempo limite da impressora fiscal");
            _config.ECFMatricialOuTermica = chkECFMatricialOuTermica.Checked;
            _config.ECFArquivoImpressao = txtECFArquivoImpressao.Text.Trim();
            _config.ECFProtocoloUnicoBematech = chkECFProtocoloUnicoBematech.Checked;
            _config.ECFStatusFuncaoBematech = chkECFStatusFuncaoBematech.Checked;
            _config.ECFSetComandosUnicos = chkECFSetComandosUnicos.Checked;
            // This is a direct unboxing cast: with no item selected, SelectedValue is null and the
            // cast throws, which ends the save. The same holds for the other enum combos cast
            // below.
            _config.ECFCortarPapel = (EnumOpcaoCorteECF)cmbECFCortarPapel.SelectedValue;
            _config.ECFCasasDecimaisQtd = Converter.ToInt32(txtECFCasasDecimaisQtd.Text, "Casas decimais da quantidade");
            _config.ECFInformarConsumidorEmMensagemPromocionalEpson = chkECFInformarConsumidorEmMensagemPromocionalEpson.Checked;

            //balança
            _config.BalancaHabilitarBalancaCheckout = chkBalancaHabilitarBalancaCheckout.Checked;
            _config.BalancaMarcaBalancaCheckout = (EnumMarcaBalancaCheckout)cmbBalancaMarcaBalancaCheckout.SelectedValue;
            _config.BalancaPorta = txtBalancaPorta.Text.Trim();
            _config.BalancaStopBits = (StopBits)cmbBalancaStopBits.SelectedValue;
            _config.BalancaVelocidade = Converter.ToInt32(txtBalancaVelocidade.Text, "Velocidade da balança");
            _config.BalancaTempoLimite = Converter.ToInt32(txtBalancaTempoLimite.Text, "Tempo limite da balança");
            _config.BalancaSleep = Converter.ToInt32(txtBalancaSleep.Text, "Intervalo de leitura da balança");

            //redirect e display
            _config.RedirectPorta = txtRedirectPorta.Text.Trim();
            _config.RedirectBaudRate = Converter.ToInt32(txtRedirectBaudRate.Text, "Velocidade do redirecionamento");
            _config.RedirectSleep = Converter.ToInt32(txtRedirectSleep.Text, "Intervalo do redirecionamento");
            _config.RedirectParity = (Parity)cmbRedirectParity.SelectedValue;
            _config.RedirectStopBits = (StopBits)cmbRedirectStopBits.SelectedValue;
            _config.RedirectDataBits = Converter.ToInt32(txtRedirectDataBits.Text, "Data bits do redirecionamento");
            _config.RedirectHandshake = (Handshake)cmbRedirectHandshake.SelectedValue;
            _config.RedirectRtsEnable = chkRedirectRtsEnable.Checked;
            _config.DisplayPorta = txtDisplayPorta.Text.Trim();
            _config.DisplayVelocidade = Converter.ToInt32(txtDisplayVelocidade.Text, "Velocidade do display");
            _config.DisplayColunas = Converter.ToInt32(txtDisplayColunas.Text, "Colunas do display");

            //tef
            _config.HabilitarTEF = chkHabilitarTEF.Checked;
            // Null when no system is selected, unlike the printer type and spooler width below,
            // which fall back to an empty string.
            _config.TEFSistema = cmbTEFSistema.SelectedValue?.ToString();
            _config.TEFHost = txtTEFHost.Text.Trim();
            _config.TEFPorta = Converter.ToInt32(txtTEFPorta.Text, "Porta do TEF");
            _config.TEFEmpresa = txtTEFEmpresa.Text.Trim();
            _config.TEFFilial = txtTEFFilial.Text.Trim();
            _config.TEFPdv = txtTEFPdv.Text.Trim();
            _config.TEFPortaPinPad = txtTEFPortaPinPad.Text.Trim();
            _config.TEFSiTefIp = txtTEFSiTefIp.Text.Trim();
            _config.TEFSiTefIdLoja = txtTEFSiTefIdLoja.Text.Trim();
            _config.TEFSiTefIdTerminal = txtTEFSiTefIdTerminal.Text.Trim();

            //impressora não fiscal
            _config.ImpressoraNaoFiscalTipo = cmbImpressoraNaoFiscalTipo.SelectedValue?.ToString() ?? "";
            _config.ImpressoraNaoFiscalPorta = txtImpressoraNaoFiscalPorta.Text.Trim();
            _config.ImpressoraNaoFiscalVelocidade = Converter.ToInt32(txtImpressoraNaoFiscalVelocidade.Text, "Velocidade da impressora não fiscal");
            _config.ImpressoraNaoFiscalLargura = Converter.ToInt32(txtImpressoraNaoFiscalLargura.Text, "Largura da impressora não fiscal");
            _config.ImpressoraNaoFiscalLarguraCondensada = Converter.ToInt32(txtImpressoraNaoFiscalLarguraCondensada.Text, "Largura condensada da impressora não fiscal");
            _config.ImpressoraNaoFiscalNomeImpressora = txtImpressoraNaoFiscalNomeImpressora.Text.Trim();
            _config.ImpressoraNaoFiscalAlturaLinha = Converter.ToInt32(txtImpressoraNaoFiscalAlturaLinha.Text, "Altura da linha da impressora não fiscal");
            _config.ImpressoraNaoFiscalNomeImpressoraSomenteTexto = txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.Text.Trim();
            _config.ImpressoraNaoFiscalLarguraImpressaoSpooler = cmbImpressoraNaoFiscalLarguraImpressaoSpooler.SelectedValue?.ToString() ?? "";
            _config.ImpressoraNaoFiscalTamanhoFonte = (ZalteLix.Config.EnumTamanhoFonte)cmbImpressoraNaoFiscalTamanhoFonte.SelectedValue;

            //NFC-e, SAT e MF-e
            _config.HabilitarNFCe = chkHabilitarNFCe.Checked;
            _config.NFCeSerie = Converter.ToInt32(txtNFCeSerie.Text, "Série da NFC-e");
            _config.ConfirmarOpcaoFinalizacao = chkConfirmarOpcaoFinalizacao.Checked;
            _config.NFCeTratarNotasPendentes = chkNFCeTratarNotasPendentes.Checked;
            _config.NFeTempoLimiteVenda = Converter.ToInt32(txtNFeTempoLimiteVenda.Text, "Tempo limite da venda");
            _config.HabilitarCFeSAT = chkHabilitarCFeSAT.Checked;
            _config.CFeSATEquipamento = (EnumEquipamentoSAT)cmbCFeSATEquipamento.SelectedValue;
            _config.CFeSATCodigoAtivacao = txtCFeSATCodigoAtivacao.Text;
            _config.CFeSATSignAC = txtCFeSATSignAC.Text;
            _config.CFeSATHomologacao = chkCFeSATHomologacao.Checked;
            _config.CFeSATCNPJEmitenteHomologacao = txtCFeSATCNPJEmitenteHomologacao.Text.Trim();
            _config.CFeSATIEEmitenteHomologacao = txtCFeSATIEEmitenteHomologacao.Text.Trim();
            _config.CFeSATCNPJSoftwareHouseHomologacao = txtCFeSATCNPJSoftwareHouseHomologacao.Text.Trim();
            _config.HabilitarCFeMFe = chkHabilitarCFeMFe.Checked;
            _config.CFeMFEEquipamento = (EnumEquipamentoMFE)cmbCFeMFEEquipamento.SelectedValue;
            _config.CFeMFECodigoAtivacao = txtCFeMFECodigoAtivacao.Text;
            _config.CFeMFEChaveAcessoValidador = txtCFeMFEChaveAcessoValidador.Text;
            _config.CFeMFEChaveRequisicao = txtCFeMFEChaveRequisicao.Text;
            _config.CFeMFESignAC = txtCFeMFESignAC.Text;
            _config.CFeMFEHomologacao = chkCFeMFEHomologacao.Checked;
            _config.CFeMFECNPJEmitenteHomologacao = txtCFeMFECNPJEmitenteHomologacao.Text.Trim();
            _config.CFeMFEIEEmitenteHomologacao = txtCFeMFEIEEmitenteHomologacao.Text.Trim();
            _config.CFeMFECNPJSoftwareHouseHomologacao = txtCFeMFECNPJSoftwareHouseHomologacao.Text.Trim();

            //NF-e
            _config.NFeCertificadoDigital = txtNFeCertificadoDigital.Text;

            //geral
            _config.EmailLocalArquivos = txtEmailLocalArquivos.Text.Trim();
            _config.ImpressoraComprovanteVendaCompleto = cmbImpressoraComprovanteVendaCompleto.Text;
            _config.AbrirGaveta = chkAbrirGaveta.Checked;
            _config.SomAvisosPDV = cmbSomAvisosPDV.Text;
            _config.DiferencaHorarioLimite = Converter.ToInt32(txtDiferencaHorarioLimite.Text, "Diferença de horário limite");
            _config.HabilitarLogVenda = chkHabilitarLogVenda.Checked;
            _config.HabilitarLogImpressaoVenda = chkHabilitarLogImpressaoVenda.Checked;

            // Reached only after every property has been assigned. This is the single call in the
            // method that saves the edited values.
            _config.Save();
        }

        /// <summary>
        /// Conexão com o servidor principal pelos valores digitados (ainda não gravados).
        /// </summary>
        private NpgsqlConnection GetConexaoServidor()
        {
            // Built from the text boxes on each call, so a test or registration uses what is typed
            // even if it is not saved. Pooling is off, so disposing the connection closes it at
            // once instead of returning it to a pool. ApplicationName labels the session on the
            // server.
            return new NpgsqlConnection(new NpgsqlConnectionStringBuilder()
            {
                Host = txtBDServer.Text.Trim(),
                Port = Converter.ToInt32(txtBDPort.Text, "Porta do servidor"),
                Database = txtBDDatabase.Text.Trim(),
                Username = txtBDSuperUsuarioLogin.Text.Trim(),
                Password = txtBDSuperUsuarioPassword.Text,
                ApplicationName = Application.ProductName,
                Pooling = false
            }.ConnectionString);
        }

        /// <summary>
        /// Restaura um backup (pg_dump em formato custom) na base informada pelo pg_restore que acompanha
        /// o sistema (Resources\dump). Sem arquivo informado, pergunta qual restaurar; retorna false quando
        /// o usuário desiste. As inconformidades do pg_restore ficam em ClsConfig.PathLogRestore.
        /// </summary>
        /// <param name="pRecriarBanco">Apaga e cria de novo a base antes de restaurar.</param>
        /// <param name="pCaminhoExecutavel">Caminho completo do executável do sistema.</param>
        public static bool RestoreDB(string pServidor, string pPorta, string pBanco, string pUsuario, string pSenha, string pArquivo, bool pRecriarBanco, string pCaminhoExecutavel)
        {
            // Only an empty or whitespace path opens the dialog. Cancelling returns false before
            // the database is touched, so even with pRecriarBanco true a cancel never drops
            // anything.
            if (string.IsNullOrWhiteSpace(pArquivo))
            {
                using (OpenFileDialog lDlg = new OpenFileDialog())
                {
                    lDlg.Title = "Selecione o backup a restaurar";
                    lDlg.Filter = "Backup (*.backup;*.bkp)|*.backup;*.bkp|Todos os arquivos (*.*)|*.*";
                    if (lDlg.ShowDialog() != DialogResult.OK)
                        return false;
                    pArquivo = lDlg.FileName;
                }
            }

            if (pRecriarBanco)
            {
                // Connects to the postgres maintenance database, because a database cannot be
                // dropped while this connection is using it.
                NpgsqlConnectionStringBuilder lBuilder = new NpgsqlConnectionStringBuilder()
                {
                    Host = pServidor,
                    Port = Converter.ToInt32(pPorta, "Porta do servidor"),
                    Database = "postgres",
                    Username = pUsuario,
                    Password = pSenha,
                    Pooling = false
                };
                // Quotes the name as an identifier by doubling inner quotes; for example, my"db
                // becomes "my""db". Names with capitals, spaces or quotes are therefore used
                // exactly as given.
                string lStrBanco = "\"" + pBanco.Replace("\"", "\"\"") + "\"";
                using (NpgsqlConnection lConexao = new NpgsqlConnection(lBuilder.ConnectionString))
                {
                    lConexao.Open();
                    // Ends every other session on the target database, leaving out this
                    // connection's own backend, because DROP DATABASE fails while other sessions
                    // are connected. Here the name is passed as a parameter, since it is compared
                    // as a value rather than used as an identifier.
                    NpgsqlCommand lCmd = new NpgsqlCommand("SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = @banco AND pid <> pg_backend_pid();", lConexao);
                    lCmd.Parameters.AddWithValue("@banco", pBanco);
                    lCmd.ExecuteNonQuery();
                    // Drop and create run one after the other on the same connection. IF EXISTS
                    // lets a restore go ahead when the database does not exist yet, and the
                    // database is then created anew for pg_restore to fill.
                    new NpgsqlCommand("DROP DATABASE IF EXISTS " + lStrBanco + ";", lConexao).ExecuteNonQuery();
                    new NpgsqlCommand("CREATE DATABASE " + lStrBanco + ";", lConexao).ExecuteNonQuery();
                }
            }

            // The system's own backups are encrypted (ClsBDPostgreSQL.BackupDatabase): a file that is not a pg_dump archive
            // is decrypted with their key first.
            string lStrDecifrado = null;
            // Reads the first five bytes and compares them with "PGDMP", the signature at the
            // start of a pg_dump custom-format archive. A shorter file leaves zero bytes in the
            // buffer and so does not match.
            byte[] lCabecalho = new byte[5];
            using (FileStream lArquivo = File.OpenRead(pArquivo))
                lArquivo.Read(lCabecalho, 0, 5);
            if (System.Text.Encoding.ASCII.GetString(lCabecalho) != "PGDMP")
            {
                // The decrypted copy goes to a new temporary file, and pg_restore reads that copy
                // instead of the chosen file.
                lStrDecifrado = Path.GetTempFileName();
                Decrypt(pArquivo, lStrDecifrado, "<CHAVE_CRIPTOGRAFIA_BACKUP>");
            }

            // Looks for pg_restore.exe under Resources\dump beside the executable passed in.
            // Without it, the bare name "pg_restore" is started and left for the system to find.
            string lStrPgRestore = Path.Combine(Path.GetDirectoryName(pCaminhoExecutavel), "Resources", "dump", "pg_restore.exe");
            // Server, user, database and file are wrapped in double quotes, so paths and names
            // with spaces stay single arguments. The port is passed as given.
            ProcessStartInfo lInfo = new ProcessStartInfo(File.Exists(lStrPgRestore) ? lStrPgRestore : "pg_restore",
                "-h \"" + pServidor + "\" -p " + pPorta + " -U \"" + pUsuario + "\" -d \"" + pBanco + "\" --no-password \"" + (lStrDecifrado ?? pArquivo) + "\"");
            lInfo.UseShellExecute = false;
            lInfo.CreateNoWindow = true;
            lInfo.RedirectStandardError = true;
            // The password is handed over through PGPASSWORD rather than on the command line.
            // --no-password makes pg_restore fail instead of waiting for a prompt that no window
            // would show.
            lInfo.EnvironmentVariables["PGPASSWORD"] = pSenha;

            string lStrErros;
            int lIntRetorno;
            using (Process lProcesso = Process.Start(lInfo))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // stall pg_restore while this method waits for it to exit.
                lStrErros = lProcesso.StandardError.ReadToEnd();
                lProcesso.WaitForExit();
                lIntRetorno = lProcesso.ExitCode;
            }
            // The temporary decrypted copy is deleted once pg_restore has finished, whatever its
            // exit code.
            if (lStrDecifrado != null)
                File.Delete(lStrDecifrado);

            // Any nonzero exit code counts as failure. The log folder is created if needed, the
            // time, the chosen file and the captured error output are appended, and the exception
            // points the user to the log. Only exit code 0 reaches return true.
            if (lIntRetorno != 0)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(ClsConfig.PathLogRestore));
                File.AppendAllText(ClsConfig.PathLogRestore, DateTime.Now + " - " + pArquivo + Environment.NewLine + lStrErros + Environment.NewLine);
                throw new Exception("O backup foi restaurado com inconformidades. Verifique o arquivo: " + ClsConfig.PathLogRestore);
            }
            return true;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Saves the fields first and calls the base handler only when GravarCampos succeeded. Any
        /// exception from either call is shown as a message instead of the success notice.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                GravarCampos();
                base.btnInAlt_Click(sender, e);
                FrmMensagem.ShowMsg("Configurações salvas com sucesso.", "Link Config", pIcone: EnumMensagemIcon.Informacao);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
            }
        }

        /// <summary>
        /// Opens and at once disposes a connection made from the typed values. The label shows
        /// "Conectado", or the error text of the failed attempt.
        /// </summary>
        private void btnTestarConexao_Click(object sender, EventArgs e)
        {
            try
            {
                using (NpgsqlConnection lConexao = GetConexaoServidor())
                    lConexao.Open();
                lblStatusConexao.Text = "Conectado";
            }
            catch (Exception ex)
            {
                lblStatusConexao.Text = "Sem conexão: " + ex.Message;
            }
        }

        private void btnRegistrarEstacao_Click(object sender, EventArgs e)
        {
            try
            {
                using (NpgsqlConnection lConexao = GetConexaoServidor())
                {
                    // The authentication form receives the connection before it is opened here. A
                    // null result means the user gave up, and the method returns without a
                    // message.
                    FrmAutenticarUsuario.FrmAutenticarUsuarioResult lUsuario = FrmAutenticarUsuario.Show(lConexao, this);
                    if (lUsuario == null)
                        return;
                    if (!lUsuario.IsAdministrador)
                        throw new Exception("Somente um administrador pode registrar a estação.");

                    // When no network address was chosen earlier, the first one returned by
                    // GetMacPlacaRede is used. It stays in ClsRegistro.lanAddSelected for later
                    // calls.
                    if (ClsRegistro.lanAddSelected == null)
                        ClsRegistro.lanAddSelected = ClsLanAddress.GetMacPlacaRede()[0];

                    lConexao.Open();
                    // A station whose serial is already registered is rejected with a message
                    // instead of being created again.
                    if (ClsPcUsers.GetBySerial(lConexao, ClsRegistro.lanAddSelected.Serial) != null)
                        throw new Exception("Esta estação já está registrada.");
                    ClsPcUsers.CriarEstacao(lConexao);
                }
                FrmMensagem.ShowMsg("Estação registrada com sucesso.", "Link Config", pIcone: EnumMensagemIcon.Informacao);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
            }
        }

        private void btnRestaurarBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers Sim. The restore below recreates the
                // database, so its current contents are lost.
                if (FrmMensagem.ShowMsg("A base de dados \"" + txtBDDatabase.Text + "\" será substituída pelo backup. Deseja continuar?", "Restaurar backup", EnumMensagemButtons.SimNao, EnumMensagemIcon.Questao) != EnumMensagemResult.Sim)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                // Passes the typed values, no file, so RestoreDB asks for one, and true, so the
                // database is dropped and recreated. A cancelled file choice returns false and
                // shows no message.
                if (RestoreDB(txtBDServer.Text.Trim(), txtBDPort.Text.Trim(), txtBDDatabase.Text.Trim(), txtBDSuperUsuarioLogin.Text.Trim(), txtBDSuperUsuarioPassword.Text, null, true, Application.ExecutablePath))
                    FrmMensagem.ShowMsg("Backup restaurado com sucesso.", "Restaurar backup", pIcone: EnumMensagemIcon.Informacao);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
            }
            finally
            {
                // Restores the cursor after success, cancel or error alike.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTesteImpressao_Click(object sender, EventArgs e)
        {
            try
            {
                // The test print saves the whole configuration first, so the file is written even
                // if the print then fails, and the printer is built from the values on screen.
                GravarCampos();
                // Destruct runs before GetInstancia, so the printer object is obtained again from
                // the configuration just saved.
                ClsImpressoraNaoFiscalFramework.Destruct();
                ClsImpressoraNaoFiscalFramework.GetInstancia(_config).ImpressoraNaoFiscal.TestarImpressao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
            }
        }

        private void btnSelecionarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                ClsConfigCertificadoDigital lCertificado = new ClsConfigCertificadoDigital();
                // When no certificate is chosen, the field and label stay as they were.
                if (lCertificado.SelecionarCertificado())
                {
                    txtNFeCertificadoDigital.Text = lCertificado.Sujeito;
                    lblValidadeCertificado.Text = "Válido de " + lCertificado.DataValidadeInicial + " até " + lCertificado.DataValidadeFinal;
                    EstadoNormal();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamacao);
            }
        }

        private void btnDesbloquearOpcoes_Click(object sender, EventArgs e)
        {
            // Only a successful advanced authentication enables the five controls. None of the
            // handlers shown disables them again.
            if (FrmAutenticarOpcoesAvancadas.Show(this) != DialogResult.OK)
                return;

            chkHabilitarTEF.Enabled = true;
            chkHabilitarNFCe.Enabled = true;
            chkHabilitarCFeSAT.Enabled = true;
            chkHabilitarCFeMFe.Enabled = true;
            txtDiferencaHorarioLimite.Enabled = true;
        }

        #endregion
    }
}
