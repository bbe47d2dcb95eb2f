/*
 * Provides the editing form for a single client record, bound through bdsCliente to a
 * ClsClienteFull, with tabs for general data, contacts, addresses, financial entries,
 * participants, prescriptions, attachments and credit verification. The constructors build the
 * controls, fill the two taxpayer-type combos and the price-table source, then attach the client
 * and pick an initial state. The state overrides (new, browse, edit) first let the base form apply
 * its general locking, then adjust controls whose availability depends on the current client's
 * flags. ResetBindingsCliente is the refresh path: it updates interest on active accounts,
 * re-reads the bindings, recolours the financial grid and re-evaluates the loyalty-points
 * controls, in that order. Nearly every method reads bdsCliente.Current cast to ClsClienteFull, so
 * a client must be attached before any state method runs.
 */
using LinkConfig;
using JalneRo.Padroes;
using Newtonsoft.Json;
using RestSharp;
using DaldeVio.Financeiro.Contas;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.NFe;
using GarvoTro.NFSe;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using static JalneRo.Padroes.ClsDados;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : FrmModeloFull
    {
        #region Attributes & Properties

        /// <summary>
        /// Snapshot of the client taken by the state-based constructor, and only when it starts in
        /// Estados.carregado; in every other construction path it stays null.
        /// </summary>
        private ClsClienteFull _clienteOld;
        /// <summary>
        /// Backing fields for the Saving and Canceled events; each holds at most one handler.
        /// </summary>
        private CancelEventHandler _saving;
        private EventHandler _canceled;

        private BindingSourceDefault bdsCliente;
        private GroupBoxDefault gbxIdentificacao;
        private CheckBoxDefault chkInativo;
        private TextBoxDefault txtNome;
        private TextBoxDefault txtCodigo;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private ToolTipDefault ttpCliente;
        private BindingSourceDefault bdsFones;
        private FrmClienteBusca frmClienteBusca;
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBusca;
        private JalneRo.Cadastros.Profissao.FrmProfissaoBusca frmProfissaoBusca;
        private JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca frmRamoAtividadeBusca;
        private TextBoxDefault txtApelido;
        private LabelDefault labelDefault11;
        private BindingSourceDefault bdsClienteFinanceiro;
        private CheckBoxDefault chkAssinado;
        private ContextMenuStripDefault cmsFinanceiro;
        private ToolStripMenuItemDefault tsmFinanceiroAtualizar;
        private ToolStripMenuItemDefault tsmDetalhado;
        private DataGridViewChange dataGridViewChange1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private ToolTipDefault ttpCodigoCliente;
        private ContextMenuStripDefault cmsParticipante;
        private ToolStripMenuItemDefault tsmParticipanteView;
        private ToolStripMenuItemDefault tsmGerarCarne;
        private ToolStripMenuItemDefault tsmGerenciamentoCarne;
        private BindingSourceDefault bdsReceita;
        private ButtonDefault btnFicha;
        private ToolStripMenuItemDefault tsmExtratoFinanceiro;
        private ToolStripMenuItemDefault tsmExtSimples;
        private ToolStripMenuItemDefault tsmExtCompleto;
        private ToolStripSeparatorDefault toolStripSeparator1;
        private BindingSourceDefault bdsTabelaPreco;
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBuscaEndereco;
        private BindingSourceDefault bdsAnexos;
        private ContextMenuStripDefault cmsOpcAnexo;
        private ToolStripMenuItemDefault tsmAbrir;
        private ToolStripMenuItemDefault tsmSalvarComo;
        private JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca frmCartaoFidelidadeBusca;
        private ToolStripMenuItemDefault tsmImprimir;
        private TabControlDefault tbcCliente;
        private TabPageDefault tbpGeral;
        private RadioButtonDefault rdbPessoaJuridica;
        private RadioButtonDefault rdbPessoaFisica;
        private GroupBoxDefault groupBoxDefault8;
        private UserControlBusca usbCartaoFidelidade;
        private GroupBoxDefault gbxTabeloPreco;
        private ComboBoxDefault cmbTabelaPreco;
        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtDesconto;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtLimiteCredito;
        private TextBoxDefault txtCreditoUtilizado;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault14;
        private CheckBoxDefault chkTemDataInicioAtividades;
        private GroupBoxDefault gbxDataInicioAtividades;
        private DateTimePickerDefault dtpInicioAtividade;
        private GroupBoxDefault gbxGeral;
        private PanelDefault pnlPessoaFisica;
        private LabelDefault labelDefault43;
        private ComboBoxDefault cmbTipoContribuintePF;
        private TextBoxDefault txtInscricaoEstadualPF;
        private LabelDefault labelDefault41;
        private TextBoxDefault txtNomeConjuge;
        private LabelDefault labelDefault40;
        private CheckBoxDefault chkTemDataNasc;
        private UserControlBusca uscBuscaProfissao;
        private LabelDefault labelDefault15;
        private TextBoxDefault txtNomeMae;
        private TextBoxDefault txtNomePai;
        private LabelDefault labelDefault18;
        private LabelDefault labelDefault17;
        private DateTimePickerDefault dtpDataNascimento;
        private TextBoxDefault txtRG;
        private MaskedTextBoxDefault mskCPF;
        private LabelDefault labelDefault19;
        private LabelDefault labelDefault16;
        private PanelDefault pnlPessoaJuridica;
        private LabelDefault labelDefault44;
        private ComboBoxDefault cmbTipoContribuinte;
        private TextBoxDefault txtSuframa;
        private LabelDefault labelDefault42;
        private UserControlBusca uscBuscaRamoAtividade;
        private LabelDefault labelDefault25;
        private TextBoxDefault txtInscricaoEstadual;
        private TextBoxDefault txtRazaoSocial;
        private MaskedTextBoxDefault mskCNPJ;
        private LabelDefault labelDefault23;
        private LabelDefault labelDefault22;
        private LabelDefault labelDefault24;
        private TabPageDefault tbpContato;
        private GroupBoxDefault groupBoxDefault7;
        private TextBoxDefault txtSite;
        private TextBoxDefault txtEmail;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault13;
        private GroupBoxDefault groupBoxDefault1;
        private ListBoxFone lstFones;
        private LabelDefault labelDefault10;
        private GroupBoxDefault gbxEndereco;
        private TextBoxDefault txtPontoReferencia;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtComplemento;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtLogradouro;
        private UserControlBusca uscBuscaCidade;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TabPageDefault tbpEnderecos;
        private FenvoVex.Componentes.Controles.Endereco.UserControlEndereco uscEnderecos;
        private TabPageDefault tbpFinanceiro;
        private GroupBoxDefault groupBoxDefault4;
        private ButtonDefault btnImprimir;
        private CheckBoxDefault chkExibirValorComJuros;
        private DataGridViewChange dtgFinanceiro;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorComMultaEJuros;
        private DataGridViewTextBoxColumnDefault vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault emissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDestinoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault fonteDescDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault documentoDataGridViewTextBoxColumn;
        private TabPageDefault tbpParticipantes;
        private GroupBoxDefault groupBoxDefault5;
        private DataGridViewChange dtgParticipantes;
        private TabPageDefault tbpObs;
        private GroupBoxDefault gbxObs;
        private TextBoxDefault txtObs;
        private TabPageDefault tbpReceitas;
        private UserControlInAltDel userControlInAltDel1;
        private ListBoxDefault lstReceitas;
        private PanelDefault pnlReceitas;
        private LabelDefault labelDefault31;
        private LabelDefault labelDefault26;
        private LabelDefault labelDefault28;
        private LabelDefault labelDefault39;
        private LabelDefault labelDefault29;
        private DateTimePickerDefault dtpReceitaData;
        private LabelDefault labelDefault30;
        private TextBoxDefault txtMedico;
        private LabelDefault labelDefault27;
        private TextBoxDefault txtReceitaObs;
        private LabelDefault labelDefault32;
        private LabelDefault labelDefault38;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault37;
        private LabelDefault labelDefault34;
        private DomainUpDownNumerico dupnPertoOEAd;
        private LabelDefault labelDefault33;
        private DomainUpDownNumerico dupnLongeOEAd;
        private LabelDefault labelDefault36;
        private DomainUpDownNumerico dupnPertoODAd;
        private LabelDefault labelDefault35;
        private DomainUpDownNumerico dupnLongeODAd;
        private DomainUpDownNumerico dupnLongeODEsf;
        private DomainUpDownNumerico dupnPertoOEAlt;
        private DomainUpDownNumerico dupnLongeODCil;
        private DomainUpDownNumerico dupnLongeOEAlt;
        private DomainUpDownNumerico dupnPertoODEsf;
        private DomainUpDownNumerico dupnPertoODAlt;
        private DomainUpDownNumerico dupnLongeOEEsf;
        private DomainUpDownNumerico dupnLongeODAlt;
        private DomainUpDownNumerico dupnPertoODCil;
        private DomainUpDownNumerico dupnPertoOEDNP;
        private DomainUpDownNumerico dupnLongeOECil;
        private DomainUpDownNumerico dupnPertoODDNP;
        private DomainUpDownNumerico dupnPertoOEEsf;
        private DomainUpDownNumerico dupnLongeOEDNP;
        private DomainUpDownNumerico dupnLongeODEixo;
        private DomainUpDownNumerico dupnPertoOEEixo;
        private DomainUpDownNumerico dupnPertoOECil;
        private DomainUpDownNumerico dupnLongeODDNP;
        private DomainUpDownNumerico dupnLongeOEEixo;
        private DomainUpDownNumerico dupnPertoODEixo;
        private TabPageDefault tbpAnexos;
        private GroupBoxDefault gbxAnexos;
        private ListBoxDefault lstAnexos;
        private GroupBoxDefault gbxVerificacao;
        private LabelDefault labelDefault45;
        private LabelDefault labelDefault46;
        private TextBoxDefault txtObservacaoVerificacao;
        private CheckBoxDefault chkPossuiRestricao;
        private DateTimePickerDefault dtpDataHora;
        private GroupBoxDefault groupBoxDefault6;
        private ButtonDefault btnNovaVerificacao;
        private LinkLabelDefault lnkHistoricoVerificacao;
        private ButtonDefault btnCadastrarImpressaoDigital;
        private PanelDefault pnlOpcoesCliente;
        private ButtonDefault btnCadConsultaCadastroCNPJSefaz;
        private ButtonDefault btnCadConsultaCadastroCPFSefaz;
        private BindingSourceDefault bdsParticipantes;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault cargoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataNascimentoDisplayDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault ColunaAutorizado;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
        private GroupBoxDefault gbxPlanoFidelidade;
        private UserControlBusca usbPlanoFidelidade;
        private JalneRo.Cadastros.PlanoFidelidade.FrmPlanoFidelidadeBusca frmPlanoFidelidadeBusca;
        private TextBoxDefault txtPontosFidelidade;
        private LabelDefault lblPontosFidelidade;
        private ButtonDefault btnAlterarPontos;
        private LinkLabelDefault lnkHistoricoPontos;
        private TextBoxDefault txtInscricaoMunicipal;
        private LabelDefault labelDefault47;
        private ToolTipDefault toolTipDefault1;
        private TextBoxDefault txtInscricaoMunicipalPF;
        private LabelDefault labelDefault48;

        /// <summary>
        /// Adding a handler replaces any previous one instead of combining them, so only the last
        /// subscriber is kept; removing clears the field whichever handler is passed.
        /// </summary>
        public event CancelEventHandler Saving
        {
            add { _saving = value; }
            remove { _saving = null; }
        }

        /// <summary>
        /// Same single-subscriber rule as Saving: a new handler overwrites the old one and any
        /// removal sets the field to null.
        /// </summary>
        public event EventHandler Canceled
        {
            add { _canceled = value; }
            remove { _canceled = null; }
        }

        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent has to run before the following lines, because they use controls and
        /// binding sources it creates.
        /// </summary>
        public FrmCliente() : base(Administrativo.Usuario.EnumModulo.cadastro_cliente)
        {
            InitializeComponent();
            // Both combos are filled from the same enum; one sits on the legal-entity panel and
            // the other on the individual panel, and both bind to the same client property.
            cmbTipoContribuinte.CarregarEnum(typeof(EnumIndicadorInscEstadual));
            cmbTipoContribuintePF.CarregarEnum(typeof(EnumIndicadorInscEstadual));
            // The price-table list comes from the shared ClsDados instance, so every open client
            // form binds to the same collection.
            bdsTabelaPreco.DataSource = ClsDados.GetInstancia().TabelaPrecos;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so controls, combos and price tables are ready
        /// here. A true pVisualizarOuNovo opens in browse state and false opens in new state. The
        /// data source must be set first, since EstadoNovo reads bdsCliente.Current.
        /// </summary>
        public FrmCliente(ClsClienteFull pCliente, bool pVisualizarOuNovo) : this()
        {
            bdsCliente.DataSource = pCliente;
            if (pVisualizarOuNovo)
                EstadoBuscar();
            else
                EstadoNovo();

            // Each panel's visibility follows its own client flag. For example, an individual
            // client shows pnlPessoaFisica and hides pnlPessoaJuridica.
            pnlPessoaFisica.Visible = pCliente.PessoaFisica;
            pnlPessoaJuridica.Visible = pCliente.PessoaJuridica;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor. It repeats the same setup here so that
        /// the initial state can be handed to the base form.
        /// </summary>
        public FrmCliente(ClsClienteFull pCliente, Estados pEstadoInicial) : base(Administrativo.Usuario.EnumModulo.cadastro_cliente, pEstadoInicial)
        {
            InitializeComponent();
            bdsTabelaPreco.DataSource = ClsDados.GetInstancia().TabelaPrecos;
            cmbTipoContribuinte.CarregarEnum(typeof(EnumIndicadorInscEstadual));
            cmbTipoContribuintePF.CarregarEnum(typeof(EnumIndicadorInscEstadual));
            bdsCliente.DataSource = pCliente;

            // A clone is kept only for an already loaded client. A new record has no prior values
            // to compare against.
            if (pEstadoInicial == Estados.carregado)
            {
                _clienteOld = pCliente.Clone();
            }

            pnlPessoaFisica.Visible = pCliente.PessoaFisica;
            pnlPessoaJuridica.Visible = pCliente.PessoaJuridica;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Interest is applied to the accounts before ResetBindings so that the refreshed grid
        /// shows the new values. Colours are applied after the reset, because a bound grid can
        /// recreate its rows on a reset and drop per-row styles set earlier. The points controls
        /// are re-evaluated last, against the refreshed plan text.
        /// </summary>
        private void ResetBindingsCliente()
        {
            AtualizaJurosGridFinanceiro();
            bdsCliente.ResetBindings(false);
            AtualizaCoresGridFinanceiro();
            DesativarAlterarPontos();
        }

        /// <summary>
        /// Both the change-points button and the points-history link are disabled if the client has
        /// no loyalty plan or the plan search box is empty. They are enabled only when a plan
        /// exists and its text is filled. Current is cast without a null check, so a client must be
        /// bound.
        /// </summary>
        private void DesativarAlterarPontos()
        {
            if (!((ClsClienteFull)bdsCliente.Current).TemPlanoFidelidade ||
                    String.IsNullOrEmpty(usbPlanoFidelidade.Text))
            {
                btnAlterarPontos.Enabled = false;
                lnkHistoricoPontos.Enabled = false;
            }
            else
            {
                btnAlterarPontos.Enabled = true;
                lnkHistoricoPontos.Enabled = true;
            }
        }

        /// <summary>
        /// Every row's bound item is cast to ClsContasPagarOuReceber. Rows whose destination
        /// account is on the credit side turn blue, and all other rows turn red.
        /// </summary>
        private void AtualizaCoresGridFinanceiro()
        {
            foreach (DataGridViewRow linha in dtgFinanceiro.Rows)
            {
                if (((ClsContasPagarOuReceber)linha.DataBoundItem).GetPcDestino().CreditoOuDebito)
                {
                    linha.DefaultCellStyle.ForeColor = Color.Blue;
                    // The selection colour is set to match, so a selected row keeps its blue or
                    // red text instead of switching to the default highlight colour.
                    linha.DefaultCellStyle.SelectionForeColor = Color.Blue;
                }
                else
                {
                    linha.DefaultCellStyle.ForeColor = Color.Red;
                    linha.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Does nothing when no client is current or the client has no active accounts. Only
        /// accounts whose destination is on the credit side are touched; debit-side accounts keep
        /// whatever interest they already had.
        /// </summary>
        private void AtualizaJurosGridFinanceiro()
        {
            if ((bdsCliente.Current != null) && ((ClsClienteFull)bdsCliente.Current).CtaAtivas.Any())
            {
                // When checked, each credit-side account copies both the interest mode and the
                // rate from the global interest/penalty configuration. For example, a configured
                // rate of 2 gives cta.Juros = 2.
                if (chkExibirValorComJuros.Checked)
                {
                    foreach (var cta in ((ClsClienteFull)bdsCliente.Current).CtaAtivas)
                    {
                        if (cta.GetPcDestino().CreditoOuDebito)
                        {
                            cta.JurosSimplesOuComposto = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                            cta.Juros = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                        }
                    }
                }
                else
                {
                    // When unchecked, the configured interest mode is still copied, but the rate
                    // is forced to zero. Toggling the box back and forth therefore only switches
                    // the rate between the configured value and 0.
                    foreach (var cta in ((ClsClienteFull)bdsCliente.Current).CtaAtivas)
                    {
                        if (cta.GetPcDestino().CreditoOuDebito)
                        {
                            cta.JurosSimplesOuComposto = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                            cta.Juros = 0m;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The code box is taken out of the tab order only while the base new-state logic runs, and
        /// is then put back.
        /// </summary>
        public override void EstadoNovo()
        {
            txtCodigo.TabStop = false;
            base.EstadoNovo();
            txtCodigo.TabStop = true;

            // Each date picker is enabled only if the client says the corresponding date is
            // present; the checkboxes bound to those flags decide this.
            dtpInicioAtividade.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataInicioAtividade;
            dtpDataNascimento.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataNascimento;
            // Prescriptions stay locked for a new client, even if the bound object already holds
            // some.
            pnlReceitas.Enabled = false;

            // The state registration boxes, both the legal-entity one and the individual one,
            // follow the single TipoContribuinte value. They are disabled for Isento and editable
            // for any other indicator.
            txtInscricaoEstadual.Enabled = (((ClsClienteFull)bdsCliente.Current).TipoContribuinte != EnumIndicadorInscEstadual.Isento);
            txtInscricaoEstadual.ReadOnly = false;
            txtInscricaoEstadualPF.Enabled = (((ClsClienteFull)bdsCliente.Current).TipoContribuinte != EnumIndicadorInscEstadual.Isento);
            txtInscricaoEstadualPF.ReadOnly = false;

            // All credit-verification controls are locked in new state, including the history
            // link. A record being created is not offered a verification.
            dtpDataHora.Enabled = false;
            chkPossuiRestricao.Enabled = false;
            txtObservacaoVerificacao.ReadOnly = true;
            txtObservacaoVerificacao.TabStop = false;
            btnNovaVerificacao.Enabled = false;
            lnkHistoricoVerificacao.Enabled = false;
            // The group caption differs by state: plain "Verificação:" here, "Última verificação:"
            // in browse and edit, where a previous verification can be shown.
            gbxVerificacao.Text = "Verificação:";
            // Points controls are re-evaluated against the new client's plan flag and plan text.
            DesativarAlterarPontos();
        }

        /// <summary>
        /// In browse state the dates and prescriptions are locked no matter what the client flags
        /// say.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            dtpInicioAtividade.Enabled = false;
            dtpDataNascimento.Enabled = false;
            pnlReceitas.Enabled = false;

            // Browsing always starts with the interest-included view turned off.
            chkExibirValorComJuros.Checked = false;

            //Inscrição estadual travada para digitação no estado buscar
            txtInscricaoEstadual.Enabled = true;
            // Enabled plus ReadOnly leaves the registration text selectable and readable while
            // blocking typing, which a disabled box would not allow.
            txtInscricaoEstadual.ReadOnly = true;
            txtInscricaoEstadualPF.Enabled = true;
            txtInscricaoEstadualPF.ReadOnly = true;

            // Verification fields are display-only here. Starting a new verification is blocked,
            // because that happens only in edit state.
            dtpDataHora.Enabled = false;
            chkPossuiRestricao.Enabled = false;
            txtObservacaoVerificacao.ReadOnly = true;
            txtObservacaoVerificacao.TabStop = false;
            btnNovaVerificacao.Enabled = false;
            // The history link is enabled only when the client has a last verification. Current
            // must be non-null here.
            lnkHistoricoVerificacao.Enabled = ((ClsClienteFull)bdsCliente.Current).UltimaVerificacao != null;
            gbxVerificacao.Text = "Última verificação:";
            // The points-history link is enabled unconditionally in browse state, unlike the other
            // states, which go through DesativarAlterarPontos. The change-points button is left as
            // it was.
            lnkHistoricoPontos.Enabled = true;
        }

        public override void EstadoAlterar()
        {
            // The focused control is captured before the base call and refocused afterwards,
            // provided it can still take focus. This keeps the user's place when switching into
            // edit mode.
            var controleAtivo = ActiveControl;
            base.EstadoAlterar();
            // The null check guards only the dates and prescriptions block. The registration and
            // verification lines below cast Current directly, so edit state expects a bound
            // client.
            if (bdsCliente.Current != null)
            {
                dtpInicioAtividade.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataInicioAtividade;
                dtpDataNascimento.Enabled = ((ClsClienteFull)bdsCliente.Current).TemDataNascimento;
                // The prescription panel opens only when the client already has at least one
                // prescription. With zero prescriptions it stays disabled.
                if (((ClsClienteFull)bdsCliente.Current).Receitas.Count > 0) pnlReceitas.Enabled = true;
                else pnlReceitas.Enabled = false;
            }

            if (controleAtivo.CanFocus)
                controleAtivo.Focus();

            // Same taxpayer rule as in new state: both registration boxes are editable unless the
            // client is Isento.
            txtInscricaoEstadual.Enabled = (((ClsClienteFull)bdsCliente.Current).TipoContribuinte != EnumIndicadorInscEstadual.Isento);
            txtInscricaoEstadual.ReadOnly = false;
            txtInscricaoEstadualPF.Enabled = (((ClsClienteFull)bdsCliente.Current).TipoContribuinte != EnumIndicadorInscEstadual.Isento);
            txtInscricaoEstadualPF.ReadOnly = false;

            // During editing, the last verification stays read-only, but btnNovaVerificacao is
            // enabled so a new one can be started. The history link is disabled for the duration
            // of the edit.
            dtpDataHora.Enabled = false;
            chkPossuiRestricao.Enabled = false;
            txtObservacaoVerificacao.ReadOnly = true;
            txtObservacaoVerificacao.TabStop = false;
            btnNovaVerificacao.Enabled = true;
            lnkHistoricoVerificacao.Enabled = false;
            gbxVerificacao.Text = "Última verificação:";
            // Points controls are re-evaluated, so in edit mode they are enabled only when a plan
            // is linked and named.
            DesativarAlterarPontos();
        }
        #endregion

    }
}
