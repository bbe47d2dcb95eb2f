using System;
using System.Collections.Generic;
using DateTime = System.DateTime;
using Exception = System.Exception;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.OrdemPagamento;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Controles;
using FenvoVex.Mensagem;
using GarriLor.ConfigContingencia;
using BrightIdeasSoftware;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        #region Constantes

        private const int OPCAO_TROCO_SAIDA_DINHEIRO_INDEX = 0;

        #endregion

        #region Atributos

        private EnumOpcoesTelaPagamento _opcaoTelaAtual;

        /// <summary>
        /// Evento onde passará o pagamento preenchido
        /// </summary>
        private Action<ClsPagamento, EnumOpcaoConfirmacaoPagamento> _onConfirmado;

        private Action<ClsOrdemPagamento> _onUpdateOrdemPagamento;

        private decimal _valorAntesEdicao = 0;
        private DateTime _dataVencimentoAntesEdicao = DateTime.MinValue;

        private ClsConfigContingencia _configContingencia;

        private bool PodeSalvarAtendimento { get { return PagamentoParcialHabilitado; } }

        private List<KeyValuePair<string, Action>> _opcoesIniciais;

        #endregion

        #region Controles

        private DataGridViewChange dtgParcelas;
        private ContextMenuStripDefault cmsParcelas;
        private ToolStripMenuItemDefault tsmCartaoCredito;
        private ToolStripMenuItemDefault tsmCheque;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmAplicarParaTodos;
        private ToolTipDefault ttpPagamento;
        private ToolStripMenuItemDefault tsmBoleto;
        private ToolStripMenuItemDefault tsmNotaPromissoria;
        private ToolTipDefault ttpAutTef;
        private ToolStripMenuItemDefault tsmDinheiro;
        private StatusStripDefault sstOpcoes;
        private LabelDefault lblTroco;
        private PanelDefault pnlFormasPagamento;
        private LabelDefault lblTituloTotalPago;
        private LabelDefault lblTotalPago;
        private PanelDefault pnlRodape;
        private DataGridViewChange dtgFormaPagamentoTroco;
        private LabelDefault lblMensagem;
        private ToolStripMenuItemDefault tsmAplicarDiaVencimentoParaTodos;
        private ContextMenuStripDefault cmsOpcoesSaida;
        private ToolStripMenuItemDefault tsmInformarVencimentoCheque;
        private BindingSourceDefault bdsPagamento;
        private BindingSourceDefault bdsParcelas;
        private DataGridViewTextBoxColumnDefault formaPagamentoTrocoSaidaColumn;
        private ToolStripMenuItemDefault tsmContingenciaOffline;
        private LabelDefault lblAvisoAmbienteHomologacao;
        private DataGridViewChange dtgOpcoesIniciais;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private ToolStripMenuItemDefault tsmSelecionarCartoesParcela;
        private ToolStripDropDownButtonDefault tsbOpcoes;
        private DataGridViewChange dtgProdutos;
        private BindingSourceDefault bdsProdutos;
        private LabelDefault lblValorPorPessoa;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private PanelDefault pnlProdutos;
        private LabelDefault lblTituloValorAPagarProdutos;
        private LabelDefault lblValorAPagarProdutos;
        private LabelDefault lblMensagemInicialProdutos;
        private PanelDefault pnlRodapeProdutos;
        private ContextMenuStripDefault cmsProdutos;
        private ToolStripMenuItemDefault tsmDividirProduto;
        private PanelDefault pnlFormasPagamentoBotoes;
        private ButtonDefault btnDinheiro;
        private ButtonDefault btnCheque;
        private ButtonDefault btnBoleto;
        private ButtonDefault btnCrediario;
        private ButtonDefault btnCartao;
        private ToolStripDropDownButtonDefault tsbSair;
        public ToolStripDropDownButtonDefault tsbSalvar;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn1;
        private LabelDefault lblMensagemTudoPagoProdutos;
        private UserControlNumericUpDownTouch uscNumericUpDownTouch;
        private ButtonDefault btnMostrarPagos;
        private PanelDefault pnlBtnMostrarPagos;
        private LabelDefault lblTituloFaltaPagar;
        private LabelDefault lblFaltaPagar;
        private PanelDefault pnlInfoSemPagamento;
        private LabelDefault labelDefault3;
        private LabelDefault lblSemPagamentoMensagem2;
        private LabelDefault lblSemPagamentoMensagem1;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault formaPagamentoDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataVencimentoDisplayDataGridViewTextBoxColumn;
        private DataGridViewImageColumnDefault imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro;
        private DataGridViewImageColumnDefault removerParcelaColumn;
        private ObjectListView lstTaxas;
        private OLVColumn nomeTaxaColumn;
        private PanelDefault pnlTotais;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault7;
        private LabelDefault lblValorTotalTaxas;
        private PanelDefault pnlNumeroPessoas;
        private BindingSourceDefault bdsTaxas;
        private DataGridViewTextBoxColumn nomeTaxaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorTaxaDataGridViewTextBoxColumn;
        private LinkLabelDefault lnkTituloTaxa;
        private DataGridViewChange dtgTaxas;
        private DataGridViewImageColumnDefault ImagemCancelado;
        private DataGridViewTextBoxColumnDefault TaxaServicoDisplay;
        private DataGridViewTextBoxColumnDefault valorTaxaColumn;
        private DataGridViewImageColumnDefault ImagemPago;
        private DataGridViewTextBoxColumnDefault qtdDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorTotalPagamentoProdutosColumn;
        private DataGridViewImageColumnDefault ImagemDividir;
        private LabelDefault lblSemPagamentoMensagem3;
        private PanelDefault pnlTaxas;
        private PanelDefault pnlRodapeTaxas;
        private ButtonDefault btnVoltarTaxas;
        private LabelDefault labelDefault4;
        private PanelDefault pnlTroco;
        private PanelDefault pnlRodapeTrocoSaida;
        private ButtonDefault btnVoltarTroco;
        private LabelDefault labelDefault5;
        private FrmClienteBusca frmClienteBusca;
        private ToolStripDropDownButtonDefault tsbCliente;
        private LinkLabelDefault lnkTituloDesconto;
        private LabelDefault lblDesconto;
        private ToolStripMenuItemDefault tsmPix;
        private ButtonDefault btnPix;
        private ToolStripMenuItemDefault tsmQrCodePix;
        private LabelDefault lblTituloTroco;
        public ToolStripDropDownButtonDefault tsbFinalizar;
        private PanelDefault pnlOrdemPagamento;
        private LabelDefault lblLogoOrdemPagamento;
        private LabelDefault lblOrdemPagamentoTitulo;
        private LabelDefault lblOrdemPagamentoStatus;
        private PictureBoxDefault pbxOrdemPagamentoLoading;
        private ButtonDefault btnCancelarOrdemPagamento;
        private ButtonDefault btnTentarNovamenteOrdemPagamento;
        private LabelDefault lblOrdemPagamentoFinalizada;
        private ToolTipDefault ttpOrdemPagamento;

        #endregion

        #region Propriedades

        /// <summary>
        /// Quando não habilitado, é exibido apenas o valor final a ser pago. Não é possível finalizar uma venda parcialmente, e nem consultar os pagamentos já realizados.
        /// </summary>
        public bool PagamentoParcialHabilitado { get; set; } = true;

        public ClsAtendimentoFull Atendimento
        {
            get
            {
                return (ClsAtendimentoFull)(((ClsPagamento)bdsPagamento.Current)?.GetOwner());
            }
        }

        public bool TemAlteracoes
        {
            get
            {
                return _temAlteracoes;
            }
        }
        private bool _temAlteracoes;
        private List<ClsPagamentoParcela> _parcelasOld = null;
        private bool TemPagamentoEstornado
        {
            get
            {
                var pagamento = (ClsPagamento)bdsPagamento.Current;
                if (pagamento == null || _parcelasOld == null) return false;

                return
                    _parcelasOld.Any(
                        parcelaOld =>
                            parcelaOld.IsParcelaSalva && parcelaOld.IsTEFAprovado &&
                            pagamento.Parcelas.All(parcelaAtual => parcelaAtual.GetId() != parcelaOld.GetId())
                    );
            }
        }

        #endregion

        #region Eventos

        public event Action<ClsPagamento, EnumOpcaoConfirmacaoPagamento> OnConfirmado
        {
            add
            {
                if (_onConfirmado == null)
                    _onConfirmado += value;
                else
                    _onConfirmado += value;
            }

            remove
            {
                if (_onConfirmado != null)
                    _onConfirmado -= value;
            }
        }

        #endregion

        #region Construtor

        /// <param name="pPagamento">
        /// Deve ser uma instância já preenchida.
        /// </param>
        public FrmPagamento(ClsPagamento pPagamento, Action<ClsPagamento, EnumOpcaoConfirmacaoPagamento> pMetodoExecutadoAoConfirmar,
                            List<KeyValuePair<string, Action>> pOpcoesIniciais,
                            string pTitulo, bool pHabilitarPagamentoParcial, bool pIsDelivery,
                            EnumFormasPagamento[] pFormasPagamentosHabilitadas = null,
                            List<KeyValuePair<string, Action<FrmPagamento>>> pOpcoesAdicionaisMenuOpcoes = null,
                            Action<ClsOrdemPagamento> pUpdateOrdemPagamento = null)
            : base(EnumModulo.indefinido, true)
        {
            this.DialogResult = DialogResult.Cancel;

#if !DEBUG
            if (typeof(ClsAtendimentoFull).IsInstanceOfType(pPagamento.GetOwner()))
            {
                if (!ClsConfig.Usuario.PermitirFinalizarAtendimento)
                {
                    throw new Exception("Usuário não tem privilégio para realizar pagamento.");
                }
            }
#endif

            InitializeComponent();
            PagamentoParcialHabilitado = pHabilitarPagamentoParcial;

            //Ajustes para PagamentoReadonly (inicio)
            ((ClsContextMenuStripBehaviorInAltDel)this.dtgProdutos.ContextMenuStripBehavior).GetItemRemover().Text = "Cancelar item";
            if (!pHabilitarPagamentoParcial)
            {
                int larguraControlesEsconder = 447;
                this.MinimumSize = new Size((this.MinimumSize.Width - larguraControlesEsconder), this.MinimumSize.Height);

                pnlTotais.Location = new Point((pnlTotais.Location.X - larguraControlesEsconder), pnlTotais.Location.Y);
                pnlFormasPagamento.Location = new Point((pnlFormasPagamento.Location.X - larguraControlesEsconder), pnlFormasPagamento.Location.Y);
                pnlFormasPagamentoBotoes.Location = new Point((pnlFormasPagamentoBotoes.Location.X - larguraControlesEsconder), pnlFormasPagamentoBotoes.Location.Y);
                pnlProdutos.Visible = false;
                pnlNumeroPessoas.Visible = false;
                lblSemPagamentoMensagem1.Visible = false;
                lblSemPagamentoMensagem2.Visible = false;
                lblSemPagamentoMensagem3.Visible = true;
            }

            if (!ClsTaxaServico.Get(false, null, false).Any() && !ClsTaxaDelivery.Get(false, null).Any())
            {
                lnkTituloTaxa.Visible = false;
                lblValorTotalTaxas.Visible = false;

                lnkTituloDesconto.TextAlign = ContentAlignment.MiddleLeft;
                lnkTituloDesconto.Location = lnkTituloTaxa.Location;
                lblDesconto.TextAlign = ContentAlignment.MiddleLeft;
                lblDesconto.Location = lblValorTotalTaxas.Location;
            }

            dtgOpcoesIniciais.Location = new Point(pnlFormasPagamento.Location.X,dtgOpcoesIniciais.Location.Y);
            pnlTroco.Location = new Point(pnlFormasPagamento.Location.X,pnlTroco.Location.Y);
            pnlTaxas.Location = new Point(pnlFormasPagamento.Location.X,pnlTaxas.Location.Y);

            this.Size = new Size(this.MinimumSize.Width,this.Size.Height);
            pnlProdutos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTotais.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlFormasPagamento.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlFormasPagamentoBotoes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dtgOpcoesIniciais.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTroco.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTaxas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;

            if (!PagamentoParcialHabilitado)
            {
                pnlTotais.Anchor = pnlTotais.Anchor | AnchorStyles.Left;
                pnlFormasPagamento.Anchor = pnlFormasPagamento.Anchor | AnchorStyles.Left;
                pnlFormasPagamentoBotoes.Anchor = AnchorStyles.Bottom;
                dtgOpcoesIniciais.Anchor = dtgOpcoesIniciais.Anchor | AnchorStyles.Left;
                pnlTroco.Anchor = pnlTroco.Anchor | AnchorStyles.Left;
                pnlTaxas.Anchor = pnlTaxas.Anchor | AnchorStyles.Left;
            }

            //Ajustes para PagamentoReadonly (fim)

            dtgParcelas.DefaultCellStyle.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            dtgFormaPagamentoTroco.DefaultCellStyle.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;

            if (!string.IsNullOrWhiteSpace(pTitulo)) this.Text = pTitulo;

            ControlesComBordaTemaPDV.Add(this.pnlProdutos);
            ControlesComBordaTemaPDV.Add(this.pnlFormasPagamento);
            ControlesComBordaTemaPDV.Add(this.pnlTroco);
            ControlesComBordaTemaPDV.Add(this.dtgOpcoesIniciais);
            ControlesComBordaTemaPDV.Add(this.pnlTotais);
            ControlesComBordaTemaPDV.Add(this.pnlTaxas);
            imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.DefaultCellStyle.NullValue = null;

            if (pPagamento.GetOwner().OrdemPagamento == null)
            {
                pnlOrdemPagamento.Visible = false;
                dtgParcelas.Height += pnlOrdemPagamento.Height;
                dtgParcelas.Location = new Point(dtgParcelas.Location.X, dtgParcelas.Location.Y - pnlOrdemPagamento.Height);
            }
            else
            {
                pnlOrdemPagamento.BackColor = ColorTranslator.FromHtml("#E1F3F4");
                pbxOrdemPagamentoLoading.Image = JalneRo.Properties.Resources.Loading;
                btnTentarNovamenteOrdemPagamento.Visible = false;
                btnCancelarOrdemPagamento.Visible = false;
            }

            if (pPagamento.ValorTotalAPagar < 0)
                pPagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.NotaPromissoria;
            else pPagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;

            pPagamento.Produtos = pPagamento.Produtos.OrderBy(it => it.Item.Taxa != null).ThenBy(it => it.DescricaoProduto).ToList();

            bdsPagamento.DataSource = pPagamento;

            if (pPagamento.GetOwner().OrdemPagamento != null)
            {
                ConsultarOrdemPagamento(false);
            }

            if (pMetodoExecutadoAoConfirmar != null)
                _onConfirmado += pMetodoExecutadoAoConfirmar;

            if (pUpdateOrdemPagamento != null)
                _onUpdateOrdemPagamento += pUpdateOrdemPagamento;

            this._opcoesIniciais = pOpcoesIniciais;

            if (pOpcoesAdicionaisMenuOpcoes != null)
            {
                foreach (KeyValuePair<string, Action<FrmPagamento>> opcaoAdicional in pOpcoesAdicionaisMenuOpcoes)
                {
                    var item = new ToolStripMenuItemDefault();
                    item.AutoSize = false;
                    item.Size = new Size(254, 32);
                    item.Text = opcaoAdicional.Key;
                    item.Click += (s1, e1) =>
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            opcaoAdicional.Value(this);
                        }
                        catch (Exception ex)
                        {
                            FrmMensagem.ShowMsg(ex);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    };

                    tsbOpcoes.DropDownItems.Add(item);
                }
            }

            tsmContingenciaOffline.Enabled =
                ClsConfig.HabilitarNFCe && ClsDadosEmpresa.GetInstancia().PodeEmitirNfceContingenciaOffline;

            _configContingencia = ClsConfig.GetConfigContingenciaNFCe();

            if (ClsConfig.HabilitarNFCe && ClsConfigNFe.GetInstancia().Ambiente == GarriLor.NFe.EnumAmbiente.Homologacao)
                lblAvisoAmbienteHomologacao.Visible = true;

            if (pFormasPagamentosHabilitadas != null)
            {
                btnDinheiro.Enabled = tsmDinheiro.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Dinheiro);
                btnCartao.Enabled = tsmCartaoCredito.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Cartao);
                btnCheque.Enabled = tsmCheque.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Cheque);
                btnBoleto.Enabled = tsmBoleto.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Boleto);
                btnCrediario.Enabled = tsmNotaPromissoria.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Nota_Promissoria);
                btnPix.Enabled = tsmPix.Enabled = pFormasPagamentosHabilitadas.Contains(EnumFormasPagamento.Pix);
            }

            var imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.Images.Add("0", JalneRo.Properties.Resources.checkbox_unchecked_16);
            imageList.Images.Add("1", JalneRo.Properties.Resources.checkbox_checked_16);

            this.lstTaxas.LargeImageList = imageList;
            this.lstTaxas.FullRowSelect = true;
            this.nomeTaxaColumn.ImageGetter = (object row) =>
            {
                ClsPagamentoTaxa Item = (ClsPagamentoTaxa)row;
                if (!Item.Selecionada)
                    return "0";
                return "1";
            };

            AtualizarTaxasPagamentoParcial();


            HabilitarOpcaoFullScreen = true;

            _parcelasOld = pPagamento.Parcelas.Select(parcela => parcela.Clone(pPagamento)).ToList();
        }


        #endregion
    }
}
