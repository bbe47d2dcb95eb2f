/*
 * Edits the company record on a cloned copy of the company data singleton, bound through
 * bdsDadosEmpresa, so nothing reaches the live instance until the save button runs. On save, the
 * clone is compared with the singleton to detect changes to tax regime, tax incidence or state.
 * The user may be asked to confirm, the data is persisted, NFS-e data is refreshed, and the
 * application may restart. A second tab adds store servers to the clone. A cloud tab shows sync
 * status, which static cloud-config events update by posting to the context captured in the
 * constructor. Those handlers are subscribed in the constructor and removed in OnClosed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.Componentes;
using JalneRo.Padroes;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cidade;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using GarriLor.DadosEmpresa;
using GarvoTro.Config.Entities;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Exceptions;
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Relatorios.Fiscal.Sped;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public partial class FrmDadosEmpresa : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Captured in the constructor and used only by the three cloud event handlers, which Post
        /// their label changes through it instead of touching controls directly from the raising
        /// thread.
        /// </summary>
        SynchronizationContext _context;
        private FenvoVex.Componentes.GroupBoxDefault grpGeral;
        private FenvoVex.Componentes.GroupBoxDefault grpEndereco;
        private FenvoVex.Componentes.GroupBoxDefault grpInternet;
        private LabelDefault lblCnpj;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault2;
        private MaskedTextBoxDefault mskCnpj;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private TextBoxDefault txtFone;
        private TextBoxDefault txtInscMunicipal;
        private TextBoxDefault txtInscEst;
        private TextBoxDefault txtNomeFantasia;
        private TextBoxDefault txtRazaoSocial;
        private TextBoxDefault txtComplemento;
        private UserControlBusca uscCidade;
        private TextBoxDefault txtUF;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtLogradouro;
        private LabelDefault labelDefault13;
        private FrmCidadeBusca frmCidadeBusca;
        private GroupBoxDefault groupBoxDefault4;
        private PictureBoxDefault pcbLogo;
        private TextBoxDefault txtCnaeFiscal;
        private LabelDefault labelDefault16;
        private ToolTipDefault ttpDadosEmpresa;
        private TabControlDefault tbcDadosEmpresa;
        private TabPageDefault tbpEmpresa;
        private TabPageDefault tbpLojas;
        private DataGridViewChange dtgLojas;
        private BindingSourceDefault bdsLojas;
        private GroupBoxDefault groupBoxDefault2;
        private ButtonDefault btnInserirLoja;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault19;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtDescricaoLoja;
        private LabelDefault labelDefault18;
        private LabelDefault labelDefault17;
        private ButtonDefault btnAtualizarLojas;
        private UserControlInAltDel uscInAltDelLojas;
        private LabelDefault labelDefault23;
        private TextBoxDefault txtNomeContato;
        private LabelDefault labelDefault21;
        private TabPageDefault tbpContabilista;
        private GroupBoxDefault groupBoxDefault5;
        private TextBoxDefault txtComplementoContabilista;
        private UserControlBusca uscBuscarCidadeContabilista;
        private TextBoxDefault txtUFContabilista;
        private TextBoxDefault txtBairroContabilista;
        private TextBoxDefault txtNumeroContabilista;
        private TextBoxDefault txtLogradouroContabilista;
        private LabelDefault labelDefault26;
        private LabelDefault labelDefault27;
        private LabelDefault labelDefault28;
        private LabelDefault labelDefault29;
        private LabelDefault labelDefault30;
        private LabelDefault labelDefault31;
        private LabelDefault labelDefault32;
        private GroupBoxDefault groupBoxDefault3;
        private LabelDefault labelDefault25;
        private LabelDefault labelDefault24;
        private LabelDefault labelDefault22;
        private GroupBoxDefault groupBoxDefault6;
        private LabelDefault labelDefault35;
        private LabelDefault labelDefault34;
        private LabelDefault labelDefault33;
        private LabelDefault labelDefault36;
        private TextBoxDefault txtFaxContabilista;
        private TextBoxDefault txtFoneContabilista;
        private TextBoxDefault txtEmailContabilista;
        private TextBoxDefault txtCrcContabilista;
        private TextBoxDefault txtNomeContabilista;
        private MaskedTextBoxDefault mskCnpjContabilista;
        private MaskedTextBoxDefault mskCpfContabilista;
        private FrmCidadeBusca frmCidadeBuscaContabilista;
        private TabPageDefault tbpInternet;
        private GroupBoxDefault groupBoxDefault7;
        private LabelDefault labelDefault38;
        private LabelDefault labelDefault39;
        private LabelDefault labelDefault40;
        private TextBoxDefault txtSmtpHostPassword;
        private TextBoxDefault txtSmtpHostUserName;
        private TextBoxDefault txtSmtpServer;
        private TextBoxDefault txtEmail;
        private TextBoxDefault txtSite;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault15;
        private LabelDefault lblLogin;
        private LabelDefault lblSenha;
        private TextBoxDefault txtSenha;
        private TextBoxDefault txtLogin;
        private TextBoxDefault txtPorta;
        private TextBoxDefault txtServidor;
        public FenvoVex.Componentes.BindingSourceDefault bdsDadosEmpresa;
        private TabPageDefault tbpFiscal;
        private TextBoxDefault txtSuframa;
        private LabelDefault labelDefault44;
        private TextBoxDefault txtCodigoLoja;
        private LabelDefault labelDefault51;
        private DataGridViewTextBoxColumnDefault CodigoDisplay;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault servidorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault portaDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault Inativo;
        private LabelDefault labelDefault52;
        private TextBoxDefault txtPortaSmtp;
        private MaskedTextBoxDefault mskCpf;
        private LabelDefault lblCpf;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCepContabilista;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
        private DataGridViewTextBoxColumnDefault horaInicialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault horaFinalDataGridViewTextBoxColumn;
        private GroupBoxDefault groupBoxDefault10;
        private LabelDefault labelDefault47;
        private ComboBoxDefault cmbCriterioEscrituracaoApuracaoLucroPresumido;
        private LabelDefault labelDefault48;
        private ComboBoxDefault cmbTipoContribuicaoApurada;
        private LabelDefault labelDefault49;
        private ComboBoxDefault cmbMetodoApropriacaoCreditosComuns;
        private GroupBoxDefault groupBoxDefault8;
        private ComboBoxDefault cmbPerfilSpedFiscal;
        private ButtonDefault btnAtualizarTabelasSped;
        private ComboBoxDefault cmbDataEscrituracao;
        private LabelDefault labelDefault41;
        private LabelDefault labelDefault42;
        private GroupBoxDefault groupBoxDefault9;
        private LabelDefault labelDefault37;
        private ComboBoxDefault cmbRegime;
        private ComboBoxDefault cmbIncidenciaTributaria;
        private LabelDefault labelDefault50;
        private LabelDefault labelDefault45;
        private ComboBoxDefault cmbTipoAtividade;
        private ComboBoxDefault cmbNaturezaPessoaJuridica;
        private LabelDefault labelDefault46;
        private FenvoVex.Componentes.CheckBoxDefault chkOptanteROTST;
        private TabPageDefault tbpCloud;
        private GroupBoxDefault gbxAtivacaoDesativacaoCloud;
        private LabelDefault lblUltimaSincronizacaoCloud;
        private LabelDefault lblDescricaoDataHoraSincCloud;
        private LabelDefault lblStatusSincronizacaoCloud;
        private LabelDefault labelDefault5;
        private CheckBoxDefault chkHabilitarSincronizacaoCloud;
        private LabelDefault lblErroSincronizacaoCloud;
        private LabelDefault lblMsgFTP;
        private FenvoVex.Componentes.CheckBoxDefault chkAbaterIcmsBcPisCofins;
        private LabelDefault labelDefault43;
        private ComboBoxDefault cmbRegimeTributarioEspecial;
        private CheckBoxDefault chkIncentivadorCultural;
        private FenvoVex.Componentes.CheckBoxDefault chkIncentivoFiscal;
        private LabelDefault labelDefault53;
        private ComboBoxDefault cmbRegimeApuracaoTributaria;
        /// <summary>
        /// Opens on the company tab, fully editable, without trying the cloud tab.
        /// </summary>
        public FrmDadosEmpresa() : this(false, false, false)
        {               
        }

        private IContainer components = null;

        public FrmDadosEmpresa(bool pIniciarNaAbaFiscal, bool pSomenteVisualizacao, bool pIniciarNaAbaCloud = false) : base(Eoperacao.Update, EnumModulo.adm_dados_empresa)
        {
            InitializeComponent();
            // Read after InitializeComponent, once the form's controls exist, so the handlers
            // below post back to the context of the thread that builds the form.
            _context = SynchronizationContext.Current;

            cmbRegime.CarregarEnum(typeof(EnumRegimeTributario), true);
            cmbDataEscrituracao.CarregarEnum(typeof(EnumTipoDataEscrituracao));
            cmbPerfilSpedFiscal.CarregarEnum(typeof(EnumSpedPerfil));
            cmbRegimeTributarioEspecial.CarregarEnum(typeof(EnumNFSeRegimeTributarioEspecial));

            // A clone is bound rather than the singleton itself, so edits stay local;
            // btnInAlt_Click depends on this to tell what changed by comparing the clone with
            // ClsDadosEmpresa.GetInstancia().
            ClsDadosEmpresa dados = ClsDadosEmpresa.GetInstancia().Clone();
            bdsDadosEmpresa.DataSource = dados;


            // Current is the clone assigned just above, so the handler is attached to the edited
            // copy, not to the singleton.
            ClsDadosEmpresa insDadosEmpresa = (ClsDadosEmpresa)bdsDadosEmpresa.Current;

            insDadosEmpresa.AlterandoServidorLoja += new EventAlterandoServidorLoja(FrmDadosEmpresa_AlterandoServidorLoja);

            // Fiscal wins over cloud when both flags are set; for example (true, false, true)
            // opens the fiscal tab. The cloud tab is chosen only when the cloud link is active in
            // the database; otherwise the form falls back to the company tab.
            if (pIniciarNaAbaFiscal)
                tbcDadosEmpresa.SelectedTab = tbpFiscal;
            else if (pIniciarNaAbaCloud)
            {
                if (!ClsCloudConfig.GetInstancia().GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao))
                    tbcDadosEmpresa.SelectedTab = tbpEmpresa;
                else
                    tbcDadosEmpresa.SelectedTab = tbpCloud;
            }
            else
                tbcDadosEmpresa.SelectedTab = tbpEmpresa;


            /* CARREGA ENUNS */
            cmbTipoAtividade.CarregarEnum(typeof(EnumSpedTipoAtividade));
            cmbNaturezaPessoaJuridica.CarregarEnum(typeof(EnumSpedNaturezaPessoaJuridica));
            cmbIncidenciaTributaria.CarregarEnum(typeof(EnumIncidenciaTributaria));
            cmbMetodoApropriacaoCreditosComuns.CarregarEnum(typeof(EnumSpedMetodoApropriacaoCreditosComuns));
            cmbTipoContribuicaoApurada.CarregarEnum(typeof(EnumSpedTipoContribuicaoApurada));
            cmbCriterioEscrituracaoApuracaoLucroPresumido.CarregarEnum(typeof(EnumSpedCriterioEscrituracaoApuracaoLucroPresumido));

            cmbRegimeApuracaoTributaria.CarregarEnum(typeof(EnumNFSeRegimeApuracaoTributaria));

            // Clears whatever item loading the enum values left selected in these two combos.
            cmbMetodoApropriacaoCreditosComuns.SelectedIndex = -1;
            cmbCriterioEscrituracaoApuracaoLucroPresumido.SelectedIndex = -1;

            // An unformatted document of 11 digits is a CPF rather than a 14-digit CNPJ, so the
            // CNPJ label and mask are hidden and the CPF mask gets the number; for any other
            // length these controls are left as the designer set them.
            if (insDadosEmpresa.CPFCNPJSemFormatacao.Length == 11)
            {
                lblCnpj.Visible = false;
                mskCnpj.Visible = false;
                mskCpf.Text = insDadosEmpresa.CPFCNPJSemFormatacao;
            }

            // In view-only mode, each direct child of every tab page is disabled; controls nested
            // inside group boxes become unusable through their disabled parent.
            if (pSomenteVisualizacao)
            {
                foreach (var tabControl in tbcDadosEmpresa.TabPages)
                {
                    foreach (Control control in ((TabPage)tabControl).Controls)
                    {
                        control.Enabled = false;
                    }
                }

                EstadoInativo();
            }

            // The current state is read once from the database, then later changes arrive through
            // the static events. Because the events are static, they hold this form until OnClosed
            // removes the handlers.
            TrataCamposCloud();
            ClsCloudConfig.CloudChangedDataHoraUltimaSincronizacao += ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao;
            ClsCloudConfig.CloudChangedStatus += ClsSincBaseLinkConfig_CloudChangedStatus;
            ClsCloudConfig.CloudChangedUltimoErro += ClsSincBaseLinkConfig_CloudChangedUltimoErro;
        }

        /// <summary>
        /// Runs the update on the captured context. When the date labels are hidden, the error
        /// label is moved to the date label's position so it doesn't leave a gap; it is shown only
        /// when the message has non-blank text.
        /// </summary>
        private void ClsSincBaseLinkConfig_CloudChangedUltimoErro(string errosincronizacao)
        {
            _context.Post(delegate {

                lblErroSincronizacaoCloud.Location = (lblDescricaoDataHoraSincCloud.Visible ? lblErroSincronizacaoCloud.Location : lblDescricaoDataHoraSincCloud.Location);
                lblErroSincronizacaoCloud.Visible = errosincronizacao.NotIsNullOrWhiteSpace();
                lblErroSincronizacaoCloud.Text = errosincronizacao;

            }, null);
        }

        /// <summary>
        /// Replaces the status text with the enum's description on the captured context.
        /// </summary>
        private void ClsSincBaseLinkConfig_CloudChangedStatus(EnumStatusCloud statuscloud)
        {
            _context.Post(delegate {

                lblStatusSincronizacaoCloud.Text = statuscloud.GetDescription();

            }, null);          
        }

        /// <summary>
        /// Both date labels are shown only when a value is present; the time is formatted as
        /// day/month/year with a 24-hour clock, and a null clears the text.
        /// </summary>
        private void ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao(DateTime? datahoraultimasincronizacao)
        {
            _context.Post(delegate {

                lblDescricaoDataHoraSincCloud.Visible = lblUltimaSincronizacaoCloud.Visible = datahoraultimasincronizacao.HasValue;
                lblUltimaSincronizacaoCloud.Text = datahoraultimasincronizacao == null ? "" : datahoraultimasincronizacao.Value.ToString("dd/MM/yyyy HH:mm");

            }, null);
        }

        /// <summary>
        /// The checkbox reflects the cloud-link flag stored in the database, and lblMsgFTP is
        /// visible only while that flag is on.
        /// </summary>
        private void TrataCamposCloud()
        {
            ICloudConfig configSinc = ClsDados.GetInstancia().CloudConfig;
            chkHabilitarSincronizacaoCloud.Checked = configSinc.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
            lblMsgFTP.Visible = chkHabilitarSincronizacaoCloud.Checked;

            TrataTextosCloud(configSinc);
        }

        /// <summary>
        /// Each getter call queries through the shared PostgreSQL connection, and the last-sync
        /// time is read up to three times. Here the error label is visible for every status other
        /// than Concluido, whereas the UltimoErro handler ties visibility to whether the message
        /// has text.
        /// </summary>
        private void TrataTextosCloud(ICloudConfig configSinc)
        {
            lblStatusSincronizacaoCloud.Text = configSinc.GetStatusCargaCloud(ClsBDPostgreSQL.GetInstancia().Conexao).GetDescription();
            lblDescricaoDataHoraSincCloud.Visible = lblUltimaSincronizacaoCloud.Visible = configSinc.GetDataHoraUltimaSincCloud(ClsBDPostgreSQL.GetInstancia().Conexao) != null;
            lblUltimaSincronizacaoCloud.Text = configSinc.GetDataHoraUltimaSincCloud(ClsBDPostgreSQL.GetInstancia().Conexao) == null ? "" : configSinc.GetDataHoraUltimaSincCloud(ClsBDPostgreSQL.GetInstancia().Conexao).Value.ToString("dd/MM/yyyy HH:mm");
            lblErroSincronizacaoCloud.Location = (lblDescricaoDataHoraSincCloud.Visible ? lblErroSincronizacaoCloud.Location : lblDescricaoDataHoraSincCloud.Location);
            lblErroSincronizacaoCloud.Visible = configSinc.GetStatusCargaCloud(ClsBDPostgreSQL.GetInstancia().Conexao) != EnumStatusCloud.Concluido;
            lblErroSincronizacaoCloud.Text = configSinc.GetUltimoErroSincronizacao(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        /// <summary>
        /// Changes to the cloud-sync checkbox are kept from the base handler; every other control's
        /// change goes through to it.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (sender == chkHabilitarSincronizacaoCloud)
                return;

            base.ComponentesValueChanged_User(sender, e);
        }

        /// <summary>
        /// Each tab page is shown once so all of them get created; then setting SelectedTab to null
        /// and back re-selects the chosen tab so selection processing runs for it after loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
 	        base.OnLoad(e);
            foreach (TabPageDefault tb in tbcDadosEmpresa.TabPages)
                tb.Show();
            TabPage selected = tbcDadosEmpresa.SelectedTab;
            tbcDadosEmpresa.SelectedTab = null;
            tbcDadosEmpresa.SelectedTab = selected;
            
        }
        /// <summary>
        /// Handlers are removed before the base close so the static events no longer reference this
        /// form or post to its labels.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            ClsCloudConfig.CloudChangedStatus -= ClsSincBaseLinkConfig_CloudChangedStatus;
            ClsCloudConfig.CloudChangedDataHoraUltimaSincronizacao -= ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao;
            ClsCloudConfig.CloudChangedUltimoErro -= ClsSincBaseLinkConfig_CloudChangedUltimoErro;
            base.OnClosed(e);
        }

        /// <summary>
        /// Validation, confirmations, persistence, the NFS-e update and a possible restart all run
        /// in this order inside one try. Any exception that is not handled earlier is logged and
        /// shown by the outer catch.
        /// </summary>
        public override void btnInAlt_Click(Object sender, EventArgs e)
        {
            try
            {
                // The clone holds the user's edits, while ClsDadosEmpresa.GetInstancia() still
                // holds the last saved values used for comparison.
                ClsDadosEmpresa insDadosEmpresa = (ClsDadosEmpresa)bdsDadosEmpresa.Current;

                ClsConfigTributone configTributone = ClsConfigTributone.Get();

                // Thrown as an exception so the outer catch logs it and shows the message; nothing
                // is saved.
                if (insDadosEmpresa.RazaoSocial.Length > 180)
                    throw new Exception("Razão Social com tamanho inválido.\nTamanho máximo permitido: 180 caracteres.");

                // Regime and state differences are computed from the clone against the singleton.
                // The state check is skipped (false) when the singleton has no city yet.
                var regimeAlterado = insDadosEmpresa.RegimeTributario.Regime != ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime;
                //N pode dar erro se for cadastrar a empresa pela primeira vez -> n tem cidade no cadastro atual
                var regiaoAlterada = ClsDadosEmpresa.GetInstancia().Cidade == null ? false : insDadosEmpresa.CidadeUF != ClsDadosEmpresa.GetInstancia().CidadeUF;
                var incidenciaTributariaAlterada = insDadosEmpresa.IncidenciaTributaria != ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;
                // Any one of the three differences triggers the blocking check, the first
                // confirmation and the restart after saving.
                var regimeIncidenciaRegiaoAlterados = regimeAlterado || incidenciaTributariaAlterada || regiaoAlterada;
                
                // The null-conditional lets a missing Tributone config count as disabled; when it
                // is enabled, any of these changes stops the save with a notice.
                if (configTributone?.Habilitado == true && regimeIncidenciaRegiaoAlterados)
                {
                    FrmMensagem.ShowMsg($"Para alterar o regime, a incidência tributária ou a UF da empresa é necessário desabilitar o {"Gestor Fiscal"} no módulo 1057.");
                    return;
                }

                if (regimeIncidenciaRegiaoAlterados)
                {
                    // Button2 makes No the default answer, so pressing Enter cancels the save.
                    if (MessageBox.Show("O regime, a incidência tributária ou a UF da empresa foram alterados.\nDeseja confirmar a alteração?\n\n" +
                     "Observações:\n" +
                     "    - As notas fiscais feitas no regime ou na incidência tributária anteriores não poderão mais ser alteradas. \n" +
                     "    - O sistema será reiniciado automaticamente.", "Aviso",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                bool podeApagarConfigFiscal;//true se mudou regime ou UF
                // Incidence alone doesn't count here. For example, changing only the incidence
                // asks one question, while changing the regime asks both questions.
                podeApagarConfigFiscal = regimeAlterado || regiaoAlterada;
                if (podeApagarConfigFiscal)
                {
                    if (MessageBox.Show("O regime tributário ou a UF da empresa foram alterados. Todas as configurações fiscais serão perdidas.\n" +
                                     "Deseja continuar mesmo assim?", "Aviso",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                

                // The first save goes through the clone's own Save, and later saves pass the clone
                // to the singleton's Update.
                if (!ClsDadosEmpresa.GetInstancia().IsCadastrada)
                    insDadosEmpresa.Save();
                else
                    ClsDadosEmpresa.GetInstancia().Update(insDadosEmpresa);

                // false refreshes the bound values without rebuilding the binding metadata, so the
                // controls show what was just saved.
                bdsDadosEmpresa.ResetBindings(false);
                base.btnInAlt_Click(sender, e);

                // An NFS-e failure happens after the data is saved, so it is logged and shown as a
                // warning without undoing the save or stopping the restart below.
                try
                {
                    ClsDadosEmpresa.GetInstancia().AtualizaDadosEmpresaNFSe();
                }
                catch (ExcErroNFSe excErroNFSe)
                {
                    ClsErrosLog.RegistrarErro(excErroNFSe);
                    FrmMensagem.ShowMsg(excErroNFSe, "Atualização de cadastro da NFS-e", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }

                // A restart follows only the three kinds of change that were confirmed above;
                // other edits just refresh the main window's setup steps.
                if(regimeIncidenciaRegiaoAlterados)
                {
                    MessageBox.Show("Alterações salvas com sucesso.\nO sistema será reiniciado.", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    JalneRo.Padroes.ClsStatica.ReiniciarAplicacao();
                }

                MDI.RefreshEtapasConfiguracoesIniciais();
            }
            catch (Exception ex)
            {
                // The error is logged before being shown, so messages such as the length check
                // also reach the log.
                ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Builds a store from the server and port fields, checks it with the typed login and
        /// password, and adds it to the clone only when that check succeeds.
        /// </summary>
        private void btnInserirLoja_Click(object sender, EventArgs e)
        {
           Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The port text is converted inside the try block, so an empty or non-numeric port
                // is shown as a notice by the catch below.
                ClsDadosEmpresaLoja insLoja = new ClsDadosEmpresaLoja(txtServidor.Text,FenvoVex.ClsStatica.Converter.ToInt32(txtPorta.Text,"Porta"));

                // Only a true result adds the store. The true argument passed to AddLoja is passed
                // through without further use in this form, and the bindings are refreshed so the
                // stores grid picks up the new row.
                if (insLoja.AtualizaLoja(txtLogin.Text, txtSenha.Text))
                {
                    ((ClsDadosEmpresa)bdsDadosEmpresa.Current).AddLoja(insLoja,true);
                    bdsDadosEmpresa.ResetBindings(false);
                }
                else
                    MessageBox.Show("Não foi possível conectar no servidor informado.","Atenção",MessageBoxButtons.OK,MessageBoxIcon.Information); 

                
            }
            catch (Exception ex)
            {
                // Errors here are shown by message text only and are not written to the error log,
                // unlike in btnInAlt_Click.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }


            // Reached after success, failure or a caught error, restoring the cursor in every case.
            Cursor.Current = Cursors.Default;

        }
    }
}
