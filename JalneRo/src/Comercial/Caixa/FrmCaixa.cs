/*
 * Runs the checkout screen for one sale or pre-sale held in a ClsCaixaFull and registers itself as
 * that sale's negotiation handler. The constructor binds the sale to bdsCaixa and, when allowed,
 * loads a currency list and the payment conditions. Unless the sale is a pre-sale with no change
 * due, it resets the received amount and instalments and may seed one cash instalment. It then
 * sets the default change-out form from the sign of the total and picks the first screen mode
 * through MontarOpcoesTela. InitializeComponent runs first, because every later step reads or
 * writes designer controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixa : Padroes.FrmModeloSimple, Negociacao.INegociacaoHandler
    {
        #region Constantes
        /// <summary>
        /// Fixed positions of the change-out options, from cash at 0 through Pix at 4; the values
        /// are consecutive and each names a distinct slot.
        /// </summary>
        private const int OPCAO_TROCO_SAIDA_DINHEIRO_INDEX = 0;
        private const int OPCAO_TROCO_SAIDA_CARTAO_INDEX = 1;
        private const int OPCAO_TROCO_SAIDA_CHEQUE_INDEX = 2;
        private const int OPCAO_TROCO_SAIDA_NOTA_PROMISSORIA_INDEX = 3;
        private const int OPCAO_TROCO_SAIDA_PIX_INDEX = 4;
        #endregion
        #region Variáveis
        private bool _executando_btnInAlt_Click = false;
        /// <summary>
        /// Current screen mode; the constructor chooses the first mode by calling MontarOpcoesTela
        /// with one of four values.
        /// </summary>
        private EnumOpcoesTela _opcaoTelaAtual;
        #endregion
        #region Eventos
        #region CancelarVenda
        /// <summary>
        /// Backing delegate for the CancelarVenda event, kept by hand so the accessors below
        /// control how handlers are combined and removed.
        /// </summary>
        private System.ComponentModel.CancelEventHandler _cancelarVenda;
        public event System.ComponentModel.CancelEventHandler CancelarVenda
        {
            add
            {
                // The first subscriber is stored directly; later ones are chained with +=, which
                // gives the same result as += on a null delegate.
                if (_cancelarVenda == null)
                    _cancelarVenda = value;
                else
                    _cancelarVenda += value;
            }
            remove
            {
                // Removal is skipped when nothing is subscribed; once the last handler goes, -=
                // leaves the field null again.
                if (_cancelarVenda != null)
                    _cancelarVenda -= value;
            }
        }
        #endregion
        #endregion
        #region Construtor
        /// <summary>
        /// pCaixa must not be null, since it is used straight away for binding and for its
        /// negotiation.
        /// </summary>
        public FrmCaixa(ClsCaixaFull pCaixa)
            : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            // ResizeRedraw repaints on every resize, and Opaque stops the system from painting the
            // background. AllPaintingInWmPaint with DoubleBuffered draws in one buffered pass to
            // reduce flicker.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.DoubleBuffered = true;

            // The insert/alter and exit buttons are left out of the tab order, so keyboard focus
            // moves only among the payment controls.
            this.GetBtnInAlt().TabStop = false;
            this.GetBtnSair().TabStop = false;

            // The window icon depends on the ModoHom setting.
            if (Padroes.ClsConfig.ModoHom)
                this.Icon = Properties.Resources.LinkPro;
            else
                this.Icon = Properties.Resources.LinkPaf;

            // Controls bound to bdsCaixa now show and edit this sale.
            bdsCaixa.DataSource = pCaixa;
            // The form itself receives the negotiation's callbacks through INegociacaoHandler.
            pCaixa.GetNegociacao().Handler = this;

            // Currencies and the conditional-discount step load only when the state is standalone
            // or the online check is true; otherwise bdsMoeda keeps its designer source.
            if (StateManagement.ClsStateManager.GetInstancia().State == StateManagement.EnumState.StandAlone || NortaNia.ClsNortaNia.GetInstancia().OnLine)
            {
                // The configured currencies are copied into a new list, so the insert below does
                // not change the shared configuration list.
                List<Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem> mListaMoeda = new List<Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem>(Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoeda.GetInstancia().Moedas);
                // Real goes first with id 0 and rate 1 as the base currency ahead of any
                // configured ones.
                mListaMoeda.Insert(0, new Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem(0L, "R$", "Real", 1m, Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoeda.GetInstancia()));
                // The change-currency item is enabled only if a configured currency exists besides
                // Real; with no configured currencies the count is 1 and the item stays disabled.
                tsmAlterarMoeda.Enabled = mListaMoeda.Count > 1;
                bdsMoeda.DataSource = mListaMoeda;
                TrataDescontoCondicionalGlobal(pCaixa);
            }

            // For a pre-sale that may not be changed at the till, no conditions are loaded and
            // bdsCondicoesPagamento is left untouched.
            if (pCaixa.Tipo != TipoCaixa.PreVenda || Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa)
            {
                List<Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento> condicoes = new List<Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento>();
                // In standalone state the list stays empty, so no condition can be picked.
                if (StateManagement.ClsStateManager.GetInstancia().State != StateManagement.EnumState.StandAlone)
                    condicoes = Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento.Get(pCaixa.GetNegociacao().TipoPagamentoDescontoCondicional);

                // Each condition is given the sale total so it can work out its amounts for this
                // sale.
                foreach (var condicao in condicoes)
                    condicao.ValorNegociacao = pCaixa.ValorTotalNegociacao;
                // A "(Nenhuma)" row with id -1 goes on top only when conditions are optional and
                // at least one exists; an empty list stays empty.
                if (!Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && condicoes.Count > 0)
                    condicoes.Insert(0, new Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento(-1, -1, "(Nenhuma)", false, false, 0, 0, (List<Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamentoFormaPagamento>)null, true, DateTime.Now));

                bdsCondicoesPagamento.DataSource = condicoes;
            }

            // Payment state is reset for any non-pre-sale, and for a pre-sale that has change due;
            // a pre-sale with zero change keeps its condition, received value and instalments.
            if (pCaixa.Tipo != TipoCaixa.PreVenda || pCaixa.ValorTroco != 0)
            {
                if (pCaixa.TemCondicaoPagamento)
                    pCaixa.CondicaoPagamento = null;
                pCaixa.ValorRecebido = 0;
                pCaixa.LimparParcelas();
                // When the sale can hold instalments and conditions are optional, one instalment
                // is added and set to cash. RecalcularParcelas then spreads the total over the
                // instalments.
                if (pCaixa.TemOuPodeInserirParcelas && !Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento)
                {
                    InserirParcela();
                    // Current can be null if InserirParcela added no row, so the cash default is
                    // applied only when a row is selected.
                    if (bdsParcelas.Current != null)
                        ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
                    pCaixa.RecalcularParcelas();
                }
            }

            // A negative total means money goes back to the customer, so the default change-out is
            // a promissory note; zero or positive defaults to cash.
            if (pCaixa.ValorTotalNegociacao < 0)
                pCaixa.OpcaoTrocoSaida = Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.NotaPromissoria;
            else
                pCaixa.OpcaoTrocoSaida = Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Dinheiro;

            AtualizarClienteDisplay();

            // Initial mode: a positive total opens the condition screen when a condition is
            // mandatory and none is set, otherwise the payment forms. Negative opens change-out,
            // and zero opens the nothing-to-settle view. For example, a total of 150 with
            // mandatory conditions and none chosen gives CondicaoPagamento.
            if (pCaixa.ValorTotalNegociacao > 0)
            {
                if (!pCaixa.TemCondicaoPagamento && Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento)
                    MontarOpcoesTela(EnumOpcoesTela.CondicaoPagamento);
                else
                    MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
            }
            else if (pCaixa.ValorTotalNegociacao < 0)
                MontarOpcoesTela(EnumOpcoesTela.TrocoSaida);
            else
                MontarOpcoesTela(EnumOpcoesTela.SemValorAAcertar);

            // Setting the maximum equal to the minimum size fixes the window at that size.
            this.Size = this.MinimumSize;
            this.MaximumSize = this.MinimumSize;
            // All three grids use the same selection colour as the shared grid configuration.
            dtgParcelas.DefaultCellStyle.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            dtgOpcoesSaida.DefaultCellStyle.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            dtgCondicoesPagamento.DefaultCellStyle.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;

            // Options are loaded after the screen mode and change-out default are set.
            CarregaOpcoes();

            // The homologation warning shows only when NFC-e is enabled and the NF-e environment
            // is Homologacao.
            if (Padroes.ClsConfig.HabilitarNFCe && Administrativo.Parametrizacoes.ConfigNFe.ClsConfigNFe.GetInstancia().Ambiente == GarriLor.NFe.EnumAmbiente.Homologacao)
                lblAvisoAmbienteHomologacao.Visible = true;

            // Called last, once binding, mode and options are in place.
            AtualizarDisplayOffline();
        }
        #endregion
        #region Variáveis
        private decimal _valorAntesEdicao = 0m;
        private DateTime _dataVencimentoAntesEdicao = DateTime.MinValue;
        private GarriLor.ConfigContingencia.ClsConfigContingencia _configContingencia;
        #endregion
        #region Componentes
        private FenvoVex.Componentes.DataGridViewChange dtgParcelas;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        /// <summary>
        /// Its Current row is the instalment the constructor sets to cash after inserting it.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsParcelas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoNegociadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsParcelas;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCartaoCredito;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCheque;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAplicarParaTodos;
        private FenvoVex.Componentes.ToolTipDefault ttpCaixa;
        private FenvoVex.Componentes.GroupBoxDefault gbxTotal;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmBoleto;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNotaPromissoria;
        private FenvoVex.Componentes.StatusStripDefault sspCaixa;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblCliente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmBuscarCliente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarCliente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLimparCliente;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNovoCliente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAlterarDadosCliente;
        private Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbCliente;
        /// <summary>
        /// The only public component, so code outside the form can reach the bound sale through
        /// this binding source.
        /// </summary>
        public FenvoVex.Componentes.BindingSourceDefault bdsCaixa;
        private System.Windows.Forms.ToolStripMenuItem tsmClienteNaoCadastrado;
        private FenvoVex.Componentes.ToolTipDefault ttpAutTef;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDinheiro;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSelecionarCartoesParcela;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDanfeNFCeResumido;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEntregaDomicilio;
        private FenvoVex.Componentes.ToolStripSeparatorDefault tss1;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmContingenciaOffline;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEnderecoEntrega;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmInformacoesAdicionais;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault4;
        private FenvoVex.Componentes.ToolStripSeparatorDefault tss2;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSalvar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSair;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault6;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault3;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmParticipante;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault5;
        private FenvoVex.Componentes.LabelDefault lblTroco;
        private FenvoVex.Componentes.PanelDefault pnlFormasPagamento;
        private FenvoVex.Componentes.LabelDefault lblTituloTotalPago;
        private FenvoVex.Componentes.LabelDefault lblTotalPago;
        private FenvoVex.Componentes.LabelDefault lblFormasPagamento;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.LabelDefault lblAvisoAmbienteHomologacao;
        private FenvoVex.Componentes.DataGridViewChange dtgOpcoesSaida;
        private FenvoVex.Componentes.LabelDefault lblTituloOpcoesSaida;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Column1;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAplicarDiaVencimentoParaTodos;
        private FenvoVex.Componentes.LabelDefault lblTituloTroco;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoesSaida;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmInformarVencimentoCheque;
        private FenvoVex.Componentes.LinkLabelDefault lnkTituloTroco;
        private FenvoVex.Componentes.LinkLabelDefault lnkAtalhosFormasPagamento;
        private FenvoVex.Componentes.DataGridViewChange dtgCondicoesPagamento;
        private FenvoVex.Componentes.LabelDefault lblTituloCondicoesPagamento;
        /// <summary>
        /// Filled in the constructor with the loaded conditions, possibly led by the "(Nenhuma)"
        /// row.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCondicoesPagamento;
        private FenvoVex.Componentes.LinkLabelDefault lnkTituloCondicaoPagamento;
        private FenvoVex.Componentes.LabelDefault lblCondicaoPagamento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inativoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn possuiEntradaDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroParcelasDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault diasPrimeiraParcelaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipoPagamentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Display;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Resumo;
        private FenvoVex.Componentes.PanelDefault pnlCondicoesPagamento;
        private FenvoVex.Componentes.LinkLabelDefault lnkTituloEntrada;
        private FenvoVex.Componentes.LabelDefault lblValorEntrada;
        /// <summary>
        /// Holds the currency list built in the constructor, with Real at index 0.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsMoeda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SimboloMoeda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault formaPagamentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataVencimentoDataGridViewTextBoxColumn;
        /// <summary>
        /// Enabled in the constructor only when a currency besides Real is available.
        /// </summary>
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAlterarMoeda;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault7;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmPix;
        #endregion
    }
}
