/*
 * Drives the last stage of a sale or quote as a step-by-step wizard form. A ClsNegociacaoFull is
 * bound to bdsNegociacao and wrapped in a ClsNegociacaoFinalizacao bound to bdsFinalizacao, which
 * holds the current step and raises PassoChanged. Both radio buttons and function keys move
 * between steps. F10 on the confirmation step calls FinalizarNegociacao. That method picks the
 * responsible user and either saves a new negotiation inside two database transactions or updates
 * the stored old one. It then refreshes the print options, notifies the single subscriber and may
 * print tickets automatically.
 */
using JalneRo.Comercial.Negociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.Print;
using JalneRo.Exceptions;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Cadastros.Cliente;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Negociacao.Finalizacao
{
    public partial class FrmNegociacaoFinalizacao : FrmDefault, INegociacaoHandler
    {
        /// <summary>
        /// Original negotiation when editing, set only by the two-argument constructor;
        /// FinalizarNegociacao updates it instead of saving a new record whenever it is not null.
        /// </summary>
        private ClsNegociacaoFull _negociacaoOld = null;
        private bool _cancelarEdicaoParcelas = false;
        private System.ComponentModel.IContainer components = null;

        #region CONTROLES

        private PanelDefault pnlCorpo;
        private ButtonDefault btnAnterior;
        private ButtonDefault btnProximo;
        private ButtonDefault btnCancelar;
        private RichTextBoxDefault rtbPassoAPasso;
        private BindingSourceDefault bdsFinalizacao;
        private GroupBoxDefault gbxOpcaoPagamento;
        private DomainUpDownNumerico dupNumeroParcelas;
        private CheckBoxDefault chkHasEntrada;
        private RadioButtonDefault rdbIsAVista;
        private RadioButtonDefault rdbIsAPrazo;
        private PanelDefault pnlOpcaoPagamento;
        private PanelDefault pnlCliente;
        private PanelDefault pnlFormaPagamento;
        private PanelDefault pnlFinalizado;
        private PanelDefault pnlConfirmacao;
        private RadioButtonDefault rdbVenda;
        private RadioButtonDefault rdbOrcamento;
        private DataGridViewChange dtgParcelas;
        private GroupBoxDefault gbxAtalhosFP;
        private GroupBoxDefault gbxDiaVencimento;
        private GroupBoxDefault gbxOpcaoPagamentoFP;
        private TextBoxDefault txtValorEntrada;
        private ButtonDefault btnDiaVencimento;
        private ComboBoxDefault cmbDiaVencimento;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault10;
        private LabelDefault lblFPCrediario;
        private LabelDefault lblFPBoleto;
        private GroupBoxDefault gbxTipoNegociacao;
        private GroupBoxDefault gbxCliente;
        private ButtonDefault btnCadastrarCliente;
        private UserControlBusca uscBuscarCliente;
        private GroupBoxDefault gbxImprimirDocumentos;
        private ButtonDefault btnImprimirTicket;
        private LabelDefault labelDefault14;
        private GroupBoxDefault gbxConfirmacao;
        private ButtonDefault btnImprimirBoleto;
        private ButtonDefault btnImprimirOrcamento;
        private ButtonDefault btnFinalizarNegociacao;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault16;
        private LabelDefault labelDefault17;
        private BindingSourceDefault bdsNegociacao;
        private BindingSourceDefault bdsParcelas;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault18;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault4;
        private TableLayoutPanelDefault tlpImprimirDocumentos;
        private PanelDefault pnlImprimirTicket;
        private PanelDefault pnlImprimirOrcamento;
        private PanelDefault pnlImprimirBoleto;
        private PanelDefault pnlImprimirVenda;
        private ContextMenuStripDefault cmsOpcoes;
        private ToolStripMenuItemDefault tsmBoleto;
        private ToolStripMenuItemDefault tsmNotaPromissoria;
        private ToolStripMenuItemDefault tsmOutros;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmAplicarTodos;
        private ToolTipDefault toolTipDefault1;
        private ButtonDefault btnImprimirVenda;
        private GroupBoxDefault gbxTicket;
        private LabelDefault lblTicket;
        private ButtonDefault btnAlterarDadosCliente;
        private LabelDefault labelDefault3;
        private GroupBoxDefault groupBoxDefault1;
        private PanelDefault pnlImprimirOrcamentoNaoFiscal;
        private ButtonDefault btnImprimirNaoFiscalOrcamento;
        private GroupBoxDefault grbObservacao;
        private RichTextBoxDefault txtObs;
        private DataGridViewTextBoxColumnDefault dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault formaPagamentoTelaDataGridViewTextBoxColumn;
        private ButtonDefault btnSelecionarParticipante;
        private UserControlBusca uscBuscaCondicaoPagamento;
        private FrmConfigCondicaoPagamentoBusca frmConfigCondicaoPagamentoBusca;
        private GroupBoxDefault gbxCondicaoPagamento;
        private RadioButtonDefault rdbVendaFutura;
        private FrmClienteBusca frmClienteBusca;

        #endregion

        #region EVENTOS

        /// <summary>
        /// Backing delegate for NegociacaoFinalizada_User, invoked once at the end of a successful
        /// FinalizarNegociacao with the finished negotiation.
        /// </summary>
        private event NegociacaoFinalizada _negociacaoFinalizada_user;
        /// <summary>
        /// Holds one subscriber at most: adding a handler replaces any earlier one, and removing
        /// clears the field whatever handler is passed.
        /// </summary>
        public event NegociacaoFinalizada NegociacaoFinalizada_User
        {
            add { this._negociacaoFinalizada_user = value; }
            remove { this._negociacaoFinalizada_user = null; }
        }

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// Shared top-left position given to every step panel by AplicarDesignPadrao, so the panels
        /// sit on top of one another in the same spot; a new Point is built on each read.
        /// </summary>
        private Point LocationDefault { get { return new Point(3, 3); } }

        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// Builds the designer controls and pins the form size, because setting MaximumSize to
        /// MinimumSize stops it growing beyond its minimum; the public constructors chain through
        /// here before binding any data.
        /// </summary>
        private FrmNegociacaoFinalizacao()
        {
            InitializeComponent();
            this.rtbPassoAPasso.BackColorReadOnly = FenvoVex.ClsConfig.ColorBackColorDefault;
            this.MaximumSize = this.MinimumSize;
        }

        /// <summary>
        /// Sets up the wizard for a new negotiation. It registers the form as the negotiation's
        /// handler, binds the negotiation and a fresh finalization state with no old negotiation,
        /// then adjusts the type and payment options from the negotiation and global settings.
        /// </summary>
        public FrmNegociacaoFinalizacao(ClsNegociacaoFull pNegociacao) : this()
        {
            pNegociacao.Handler = this;
            this.bdsNegociacao.DataSource = pNegociacao;
            this.bdsFinalizacao.DataSource = new ClsNegociacaoFinalizacao(pNegociacao, null);

            // A quote being turned into a sale must end as a sale, so Venda is forced and
            // Orcamento is locked, while future-delivery sale stays selectable.
            if (pNegociacao.NegociacaoFinalizouOrcamento)
            {
                rdbVenda.Checked = true;
                rdbOrcamento.Enabled = false;
                rdbVendaFutura.Enabled = true;
            }
            else
            {
                // True means a new sale: the radios copy the negotiation's flags but all stay
                // enabled.
                AtualizaOpcoesFinalizacao(true);
            }
            // A conditional discount fixes the payment type: IsAVista becomes true only for
            // EnumTipoPagamento.AVista, so any other type marks the sale as instalments.
            if (pNegociacao.TipoPagamentoDescontoCondicional.HasValue)
            {
                pNegociacao.IsAVista = pNegociacao.TipoPagamentoDescontoCondicional == JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento.AVista;
            }

            // Restricts the payment-condition search to the same payment type as the discount, so
            // the chosen condition cannot contradict it.
            if (pNegociacao.TipoPagamentoDescontoCondicional.HasValue)
                frmConfigCondicaoPagamentoBusca.TipoPagamento = pNegociacao.TipoPagamentoDescontoCondicional;

            // When a payment condition is mandatory, the cash/instalment choice is hidden and the
            // condition group box takes the full height of the type box.
            if (ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento)
            {
                rdbIsAVista.Visible = false;
                rdbIsAPrazo.Visible = false;
                gbxOpcaoPagamento.Visible = false;
                gbxCondicaoPagamento.Height = gbxTipoNegociacao.Height;
            }

            // Shortcut labels show the configured names of the boleto and crediário payment forms,
            // prefixed by their letters B and N.
            lblFPBoleto.Text = "B - " + ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
            lblFPCrediario.Text = "N - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
            ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoChanged += FrmNegociacaoFinalizacao_PassoChanged;
            // Runs once after subscribing to PassoChanged so the guide text shows the starting
            // step before any change event fires.
            AtualizarStringPassoAPasso();
        }

        /// <summary>
        /// Sets up the wizard for editing a saved negotiation. Passing false to
        /// AtualizaOpcoesFinalizacao leaves only the current type radio enabled, so the type cannot
        /// be switched while editing.
        /// </summary>
        public FrmNegociacaoFinalizacao(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pNegociacaoOld) : this()
        {
            pNegociacao.Handler = this;
            this.bdsNegociacao.DataSource = pNegociacao;
            this.bdsFinalizacao.DataSource = new ClsNegociacaoFinalizacao(pNegociacao, pNegociacaoOld);
            AtualizaOpcoesFinalizacao(false);

            if (pNegociacao.TipoPagamentoDescontoCondicional.HasValue)
            {
                pNegociacao.IsAVista = pNegociacao.TipoPagamentoDescontoCondicional == JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento.AVista;
            }

            if (pNegociacao.TipoPagamentoDescontoCondicional.HasValue)
                frmConfigCondicaoPagamentoBusca.TipoPagamento = pNegociacao.TipoPagamentoDescontoCondicional;

            lblFPBoleto.Text = "B - " + ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
            lblFPCrediario.Text = "N - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
            ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoChanged += FrmNegociacaoFinalizacao_PassoChanged;
            AtualizarStringPassoAPasso();
            // Stored last; from here on FinalizarNegociacao takes the update branch instead of
            // saving a new record.
            _negociacaoOld = pNegociacaoOld;
        }

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Payment option controls are enabled only when no condition is mandatory and the
        /// negotiation has none. For example, instalments checked, condition not mandatory and no
        /// condition gives an enabled group; choosing a condition disables the group and both
        /// radios.
        /// </summary>
        private void TrataEnableOpcaoPagamento()
        {
            gbxOpcaoPagamento.Enabled = rdbIsAPrazo.Checked && !ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && !((ClsNegociacaoFull)this.bdsNegociacao.Current).TemCondicaoPagamento;
            rdbIsAVista.Enabled = !ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && !((ClsNegociacaoFull)this.bdsNegociacao.Current).TemCondicaoPagamento;
            rdbIsAPrazo.Enabled = !ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && !((ClsNegociacaoFull)this.bdsNegociacao.Current).TemCondicaoPagamento;
        }

        /// <summary>
        /// Copies the RTF guide text for the current step from the finalization state and hides the
        /// guide once the negotiation is finalized.
        /// </summary>
        private void AtualizarStringPassoAPasso()
        {
            this.rtbPassoAPasso.Rtf = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAPasso;
            this.rtbPassoAPasso.Visible = !((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsNegociacaoFinalizada;
        }

        /// <summary>
        /// Called from OnShown so the step panels are moved only after designer layout has run.
        /// </summary>
        private void AplicarDesignPadrao()
        {
            this.pnlOpcaoPagamento.Location = LocationDefault;
            this.pnlFormaPagamento.Location = LocationDefault;
            this.pnlCliente.Location = LocationDefault;
            this.pnlConfirmacao.Location = LocationDefault;
            this.pnlFinalizado.Location = LocationDefault;
        }

        /// <summary>
        /// Each of the five rows of the print table is 25 high when its document applies, else 0.
        /// Rows 1 and 4 both follow HasOrcamento and row 3 follows IsVenda. The table height is
        /// then shrunk to the visible rows.
        /// </summary>
        private void ReorganizarImprimirDocumentos()
        {
            this.tlpImprimirDocumentos.RowStyles[0].Height = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasTicket ? 25 : 0;
            this.tlpImprimirDocumentos.RowStyles[1].Height = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasOrcamento ? 25 : 0;
            this.tlpImprimirDocumentos.RowStyles[2].Height = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasBoleto ? 25 : 0;
            this.tlpImprimirDocumentos.RowStyles[3].Height = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsVenda ? 25 : 0;
            this.tlpImprimirDocumentos.RowStyles[4].Height = ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasOrcamento ? 25 : 0;

            //Redimencionar altura do tablelayout
            decimal tamanhoItem = this.tlpImprimirDocumentos.Size.Height / this.tlpImprimirDocumentos.RowStyles.Count;
            // The per-row size comes from integer division before becoming decimal. For example, a
            // height of 125 over 5 rows gives 25, and with only ticket and sale shown the total is
            // 50; a height of 127 also gives 25 per row.
            decimal tamanhoTotal = (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasTicket ? tamanhoItem : 0) +
                                   (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasOrcamento ? tamanhoItem : 0) +
                                   (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasBoleto ? tamanhoItem : 0) +
                                   (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsVenda ? tamanhoItem : 0) +
                                   (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasOrcamento ? tamanhoItem : 0);
            this.tlpImprimirDocumentos.Height = (int)Decimal.Round(tamanhoTotal, 0, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Completes the negotiation once the confirmation step is reached. Any exception other
        /// than ExcAcessoNegado and ExcUsuarioNaoInformado ends in a message box, and those two are
        /// swallowed without a message.
        /// </summary>
        private void FinalizarNegociacao()
        {
            
            try
            {
                // Checked before any work begins, so the transactions opened below start from a
                // known state.
                ClsBDPostgreSQL.GetInstancia().ValidarTransacaoPendente("FrmNegociacaoFinalizacao.FinalizarNegociacao", true);
                // A pending transfer order that has not been sent must be confirmed in its own
                // dialog; declining throws OperationCanceledException, whose message the outer
                // catch shows, and nothing is saved.
                if (((ClsNegociacaoFull)this.bdsNegociacao.Current).TemPedidoTransferencia && !((ClsNegociacaoFull)this.bdsNegociacao.Current).GetPedidoTransferencia().IsTransmitido)
                {
                    FrmTransferenciaPedido frmTransferenciaPedido = new FrmTransferenciaPedido(((ClsNegociacaoFull)this.bdsNegociacao.Current).GetPedidoTransferencia(), true);
                    frmTransferenciaPedido.ShowDialog(this);
                    if (!frmTransferenciaPedido.TransferenciaPedidoConfirmada)
                        throw new OperationCanceledException();
                }
                // New negotiation: the user is chosen, then the record is saved inside paired
                // transactions on the main database and the finance bank.
                if (_negociacaoOld == null)
                {
                    // Any failure in this block rolls back both transactions and is rethrown, so
                    // the user sees one message and no partial save remains.
                    try
                    {
                        // The nullable InformarAutenticarUsuario setting picks the source. False
                        // opens the identification prompt, true opens the salesperson list with
                        // the negotiation's current user preselected, and null uses the logged-in
                        // user.
                        ClsUsuarioFull usuarioNegociacao = null;
                        if (ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.HasValue && !ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.Value)
                            usuarioNegociacao = FrmUsuarioIdentificacao.Show("Informe o usuário que fez a negociação.");
                        else if (ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.HasValue && ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.Value)
                            usuarioNegociacao = FrmUsuarioLista.Show(((ClsNegociacaoFull)this.bdsNegociacao.Current).GetUsuario(), "Vendedores");
                        else
                            usuarioNegociacao = JalneRo.Padroes.ClsConfig.Usuario;
                        // Once a user object is available, the stored free-text user name is
                        // cleared before SetUsuario assigns the user.
                        if (usuarioNegociacao != null)
                            ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetNomeUsuario(null);
                        if (usuarioNegociacao == null)
                            throw new Exception("Usuário responsável pela negociação não informado.");
                        ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetUsuario(usuarioNegociacao);
                        
                        // The main database transaction starts first and commits last, with the
                        // finance transaction nested inside it.
                        ClsBDPostgreSQL.GetInstancia().BeginWork();
                        ClsFinanceiro.GetInstancia().GetBanco().BeginWork();
                        // Save receives false for a quote and true for anything else.
                        if (((ClsNegociacaoFull)this.bdsNegociacao.Current).IsOrcamento)
                            ((ClsNegociacaoFull)this.bdsNegociacao.Current).Save(false);
                        else
                            ((ClsNegociacaoFull)this.bdsNegociacao.Current).Save(true);
                        // In ModoHom a sale with no cash settlement yet is posted to the cash
                        // register automatically when AutoCaixa is on, passing a clone of the
                        // negotiation.
                        if (JalneRo.Padroes.ClsConfig.ModoHom)
                        {
                            if (!((ClsNegociacaoFull)this.bdsNegociacao.Current).TemAcertoCaixa() && ((ClsNegociacaoFull)this.bdsNegociacao.Current).Venda && ClsConfigNegociacao.GetInstancia().AutoCaixa)
                            {
                                JalneRo.Comercial.Caixa.ClsCaixaFull caixa = new JalneRo.Comercial.Caixa.ClsCaixaFull(((ClsNegociacaoFull)this.bdsNegociacao.Current));
                                caixa.SaveOrUpdate(true, true, null, null, ((ClsNegociacaoFull)this.bdsNegociacao.Current).Clone(), this);
                            }
                        }
                        ClsFinanceiro.GetInstancia().GetBanco().CommitWork();
                        ClsBDPostgreSQL.GetInstancia().CommitWork();
                    }
                    catch
                    {
                        ClsFinanceiro.GetInstancia().GetBanco().RollBack();
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                        throw;
                    }
                }
                else
                {
                    // Editing: a sale, unlike a quote, first goes through the user's profile check
                    // for altering sales, then the old record is updated from the edited one.
                    if (!((ClsNegociacaoFull)this.bdsNegociacao.Current).Orcamento)
                        JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().PermiteAlterarVenda((ClsNegociacaoFull)this.bdsNegociacao.Current);
                    _negociacaoOld.Update((ClsNegociacaoFull)this.bdsNegociacao.Current, true);
                }
                ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).FinalizarNegociacao();
                // Runs after the finalization state changes, because the Has and Is flags that
                // size the print rows are read from it.
                ReorganizarImprimirDocumentos();
                if (_negociacaoFinalizada_user != null)
                    _negociacaoFinalizada_user.Invoke((ClsNegociacaoFull)this.bdsNegociacao.Current);
                // Refreshes both bindings so controls reflect the finalized state before printing
                // and focus changes.
                this.bdsFinalizacao.ResetBindings(false);
                this.bdsNegociacao.ResetBindings(false);
                // Automatic ticket printing needs the ticket button visible and AutoTicket on. In
                // ModoHom it also needs a cash settlement, such as one created above.
                if(this.btnImprimirTicket.Visible)
                {
                    if (ClsConfigNegociacao.GetInstancia().AutoTicket)
                    {
                        if (!JalneRo.Padroes.ClsConfig.ModoHom || ((ClsNegociacaoFull)this.bdsNegociacao.Current).TemAcertoCaixa())
                        {
                            this.ImprimirTicket();
                        }
                    }
                }

                // When items were sold, the item ticket is printed through the configured receipt
                // settings.
                if (((ClsNegociacaoFull)this.bdsNegociacao.Current).TemItensVendidos)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.TicketComItens, (configComprovante, segundaVia) =>
                    {
                        ClsImpressoraNaoFiscalComprovantes.ImprimirTicketComItens((ClsNegociacaoFull)this.bdsNegociacao.Current);
                    }, true, false);
                }
                // Focus goes to the sale print button when it is visible, otherwise to the quote
                // print button.
                if (this.btnImprimirVenda.Visible)
                    this.btnImprimirVenda.Focus();
                else
                    this.btnImprimirOrcamento.Focus();
                this.AtualizarStringPassoAPasso();
            }
            catch (ExcAcessoNegado) { }
            catch (ExcUsuarioNaoInformado) { }
            catch (Exception ex)
            {
                // The cursor is reset here because the key handler sets a wait cursor before
                // calling this method.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Mirrors the current instalment's payment form in the context menu checks, so at most one
        /// of boleto, promissory note or other is checked.
        /// </summary>
        private void AtualizarOpcoesFormaPagamento()
        {
            this.tsmBoleto.Checked = ((ClsNegociacaoParcela)this.bdsParcelas.Current).FormaPagamento == FormaPagamentoVenda.Boleto;
            this.tsmNotaPromissoria.Checked = ((ClsNegociacaoParcela)this.bdsParcelas.Current).FormaPagamento == FormaPagamentoVenda.Nota_Promissoria;
            this.tsmOutros.Checked = ((ClsNegociacaoParcela)this.bdsParcelas.Current).FormaPagamento == FormaPagamentoVenda.Outros;
        }

        /// <summary>
        /// Prints the negotiation's ticket text through ClsPrint. It throws if the negotiation is
        /// not yet finalized or has no ticket, and the caller must handle these exceptions.
        /// </summary>
        private void ImprimirTicket()
        {
            if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsNegociacaoFinalizada)
            {
                if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasTicket)
                {
                    //Chamar a Impressão do Ticket
                    string ticket = ((ClsNegociacaoFull)this.bdsNegociacao.Current).GetTicket();
                    ClsPrint print = new ClsPrint("Ticket", ticket);
                    print.Print();
                }
                else
                    throw new Exception("Negociação não possui Ticket.");
            }
            else
                throw new Exception("Negociação não finalizada.");
        }

        /// <summary>
        /// Both a normal and a future-delivery sale set Venda, and only the future option sets
        /// VendaEntregaFutura, so the two flags can be true together.
        /// </summary>
        private void DefineTipoNegociacao()
        {
            ((ClsNegociacao)this.bdsNegociacao.Current).Venda = rdbVenda.Checked || rdbVendaFutura.Checked;
            ((ClsNegociacao)this.bdsNegociacao.Current).VendaEntregaFutura = rdbVendaFutura.Checked;
        }

        /// <summary>
        /// Copies the negotiation's type flags into the radios. When vendaNova is false, each
        /// radio's Enabled follows its Checked, so only the current type stays selectable.
        /// </summary>
        private void AtualizaOpcoesFinalizacao(bool vendaNova)
        {
            ClsNegociacao negociacao = (ClsNegociacao)bdsNegociacao.Current;
            rdbOrcamento.Checked = negociacao.Orcamento;
            rdbVenda.Checked = negociacao.Venda;
            rdbVendaFutura.Checked = negociacao.VendaEntregaFutura;
            if (!vendaNova)
            {
                rdbOrcamento.Enabled = rdbOrcamento.Checked;
                rdbVenda.Enabled = rdbVenda.Checked;
                rdbVendaFutura.Enabled = rdbVendaFutura.Checked;
            }
        }

        #endregion

        #region EVENTOS BASE
        /// <summary>
        /// Panel positions and payment enabling run when the form is shown, after the constructors
        /// have bound the data.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            AplicarDesignPadrao();
            TrataEnableOpcaoPagamento();
            base.OnShown(e);
        }

        /// <summary>
        /// Closing before finalization asks for confirmation with Cancel as the default button, and
        /// any answer other than OK keeps the form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsNegociacaoFinalizada)
            {
                e.Cancel = !(MessageBox.Show("A finalização será cancelada.", "Cancelando finalização.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK);
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Function keys drive the wizard only when no Ctrl, Shift or Alt is held. A wait cursor is
        /// shown while the key is handled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Control && !e.Shift && !e.Alt)
            {
                Cursor.Current = Cursors.WaitCursor;
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // F5 registers a client, but only on the client step and while the
                        // register button is enabled.
                        if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual == PassosFinalizacao.Cliente && this.btnCadastrarCliente.Enabled)
                        {
                            this.btnCadastrarCliente_Click(null, null);
                        }
                        break;

                    case Keys.F6:
                        if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual == PassosFinalizacao.Cliente)
                        {
                            this.btnAlterarDadosCliente_Click(null, null);
                        }
                        break;

                    case Keys.F7:
                        if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual == PassosFinalizacao.Cliente)
                        {
                            this.btnSelecionarParticipante.PerformClick();
                        }
                        break;

                    // F8 goes back one step when there is an earlier one; the finalization object
                    // raises PassoChanged for the form to react.
                    case Keys.F8:
                        //Voltar um passo
                        if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).HasPassoAnterior)
                        {
                            ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAnterior();
                        }
                        break;

                    // F9 advances one step. A step that fails validation shows its message, and a
                    // denied access is ignored without a message.
                    case Keys.F9:
                        //Avançar um passo
                        try
                        {
                            ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).ProximoPasso();
                        }
                        catch (ExcAcessoNegado) 
                        {

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;

                    case Keys.F10:
                        // The F10 key press is suppressed on every step, whether or not it
                        // finalizes the negotiation.
                        e.SuppressKeyPress = true;
                        // F10 finalizes only on the confirmation step, so earlier steps cannot
                        // skip validation.
                        if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual == PassosFinalizacao.Confirmacao)
                        {
                            FinalizarNegociacao();
                        }
                        break;
                }
                Cursor.Current = Cursors.Default;
            }
            // Base handling runs after the function keys for every key, with or without modifiers.
            base.OnKeyDown(e);
        }
        #endregion

    }
}
