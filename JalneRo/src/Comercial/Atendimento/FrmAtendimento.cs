/*
 * Declares the state fields, child-control fields, an update event and a change flag for a Windows
 * Forms form built on the JalneRo.Padroes base form. The form also implements the callback
 * interface of UserControlBuscaPDV. Its controls cover product and group panels, item lists, a
 * delivery tab with address and fee lookups, a recent-orders tile grid, totals and toolbar menus.
 * The TemAlteracoes property ties the change flag to AtualizarTsbOpcoes, so every assignment runs
 * that method.
 */
using BrightIdeasSoftware;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using FenvoVex.Extensions;
using GarriLor.ConfigContingencia;
using System;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        #region Constantes        
        /// <summary>
        /// Holds a ClsAtendimentoFull apart from the working data. It starts as null until
        /// something assigns it.
        /// </summary>
        private ClsAtendimentoFull _atendimentoOld;
        /// <summary>
        /// Backing field for TemAlteracoes. Writing it directly skips the AtualizarTsbOpcoes call
        /// in the property setter.
        /// </summary>
        private bool _temAlteracoes;
        /// <summary>
        /// Integer field with a default of zero until it is assigned.
        /// </summary>
        private int _flpGruposHeightOld;
        private ClsGrupo _ultimoGrupoSelecionado;

        /// <summary>
        /// Private constant text, fixed at compile time and visible only inside this class.
        /// </summary>
        private const String ATENDIMENTO_LIVRE = "ATENDIMENTO LIVRE";

        /// <summary>
        /// Fully qualified as the WinForms timer, which raises Tick on the UI thread. A handler can
        /// therefore touch controls without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer _timerDebounceFiltro;
        /// <summary>
        /// No access modifier is written, so the field defaults to private like the others.
        /// </summary>
        ClsOrderSync orderSync;
        private ClsConfigContingencia _configContingencia;
        #endregion

        /// <summary>
        /// None of the control fields from here on has an initializer. Each stays null until it is
        /// assigned, and any use before that throws NullReferenceException.
        /// </summary>
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault lblTempo;
        private LabelDefault lblNumeroComanda;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault7;
        private TextBoxPDV txtQtd;
        /// <summary>
        /// This is the only public control field. Code outside the form can reach the product
        /// search control directly.
        /// </summary>
        public UserControlBuscaPDV uscBuscaProduto;
        private FlowLayoutPanelDefault flpGrupos;
        private TableLayoutPanelDefault tblGruposEProdutos;
        private PanelDefault pnlGruposInterno;
        private PanelDefault pnlProduto2;
        private PanelDefault pnlGruposExterno;
        private PanelDefault pnlProdutos1;
        private ButtonDefault buttonDefault7;
        private ButtonDefault buttonDefault3;
        private ButtonDefault buttonDefault4;
        private ButtonDefault buttonDefault5;
        private ButtonDefault buttonDefault6;
        private BindingSourceDefault bdsAtendimento;
        private LabelDefault lblNumeroAtendimento;
        private LabelDefault labelDefault2;
        /// <summary>
        /// A search form is kept as a field, so the same instance can be reused rather than created
        /// for each search.
        /// </summary>
        private FrmProdutoBusca frmProdutoBusca;
        private BindingSourceDefault bdsItemAInserir;
        private LabelDefault lblNumeroItens;
        private PanelDefault pnlRodape;
        private StatusStripDefault stsAtendimento;
        private StatusStripDefault stsOpcoes;
        private ToolStripDropDownButtonDefault tsbOpcoes;
        private ToolStripSeparatorDefault toolStripSeparatorDefault6;
        private ToolStripMenuItemDefault tsmSair;
        private ToolStripStatusLabelDefault lblNomeUsuario;
        private ToolStripMenuItemDefault tsmExcluirAtendimento;
        private ObjectListView lstProdutos;
        private OLVColumn descricaoProdutoColumn;
        private OLVColumn precoColumn;
        private PanelDefault pnlProduto;
        private PanelDefault pnlQtd;
        private ToolStripMenuItemDefault tsmReimprimirAtendimento;
        private ToolStripMenuItemDefault tsmImpressaoTicket;
        private ToolStripDropDownButtonDefault tsbImprimir;
        private ToolStripMenuItemDefault tsmContingenciaOffline;
        private ToolStripMenuItemDefault tsmCancelarOperacao;
        private ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private ToolStripMenuItemDefault tsmMesasOuComandas;
        private ToolStripMenuItemDefault tsmCaixa;
        private ToolStripMenuItemDefault tsmTransferenciaProdutos;
        private PanelDefault pnlItens;
        private ToolTipDefault ttpDataHoraAbertura;
        private PanelDefault pnlAdicionaisProduto1;
        private PanelDefault pnlAdicionaisProduto2;
        private ObjectListView lstItens;
        private OLVColumn displayColumn1;
        private OLVColumn statusItemColumn;
        private ObjectListView lstProdutoMultisabores;
        private OLVColumn descricaoProdutoMultisaboresColumn;
        private OLVColumn unidadePrecoProdutoMultisaboresColumn;
        private ContextMenuStrip cmsOpcoesItens;
        private ToolStripMenuItemDefault tsmAlterarItem;
        private ToolStripMenuItemDefault tsmCancelarItem;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmAlterarNcmItem;
        private ToolStripSeparatorDefault toolStripSeparatorDefault7;
        private ToolStripMenuItemDefault toolStripMenuItemDefault5;
        private ToolStripDropDownButtonDefault tsbSalvar;
        private ToolStripDropDownButtonDefault tsbSair;
        private ToolStripDropDownButtonDefault tsbObs;
        private ToolStripMenuItemDefault tsmImprimirConferencia;
        private ToolStripSeparatorDefault toolStripSeparatorDefault8;
        private ToolStripMenuItemDefault tsmExibirDetalhesItens;
        private PanelDefault pnlTotais;
        private LabelDefault lblTituloValorTotalTaxas;
        private LabelDefault lblValorTotalTaxas;
        private LabelDefault labelDefault6;
        private LabelDefault txtTotalAtendimento;
        private ToolStripDropDownButtonDefault tsbLocalizacao;
        private ToolStripMenuItemDefault tsmBuscarLocalizacao;
        private ToolStripMenuItemDefault tsmLimparLocal;
        private FrmClienteBusca frmClienteBusca;
        private ToolStripDropDownButtonDefault tsbCliente;
        private XtraTabControl tbcItensEDelivery;
        private XtraTabPage xtpItens;
        private XtraTabPage xtpDelivery;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault5;
        private ComboBoxDefault cmbTipoEntrega;
        private ComboBoxDefault cmbStatusDelivery;
        private TextBoxDefault txtEndereco;
        private LookUpEdit lkpEnderecos;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private LookUpEdit lkpTaxaEntrega;
        private ToolStripMenuItemDefault tsmDelivery;
        private LookUpEdit lkpClienteBuscaDelivery;
        private SimpleButton btnEditarEndereco;
        private SimpleButton btnNovoEndereco;
        private ToolStripDropDownButtonDefault tsbDelivery;
        private ToolStripMenuItemDefault tsmAdicionarRemoverDelivery;
        private ToolStripMenuItemDefault tsmBuscarDelivery;
        private LinkLabelDefault lnkTituloDesconto;
        private LabelDefault lblDesconto;
        private XtraTabPage xtpUltimosPedidos;
        private BindingSourceDefault bdsUltimosAtendimentos;
        private GridControl gridControl1;
        private TileView tileView1;
        private TileViewColumn colItensDisplay;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private TileViewColumn colAtendimento;
        private LabelDefault labelDefault12;
        private UserControlBusca uscBuscaEntregador;
        private FrmEntregadorBusca frmEntregadorBusca;
        private ButtonDefault btnVerLocalizacaoEntregador;
        /// <summary>
        /// This one is a plain WinForms BindingSource, while the other binding sources use
        /// BindingSourceDefault.
        /// </summary>
        private BindingSource clsAtendimentoDeliveryEnderecoBindingSource;
        private LinkLabelDefault lnkReenviarPedidoConectaEntregador;
        private LabelDefault lblCupomDesconto;
        private LabelDefault lblHoverInfoCupom;
        private ToolTipDefault ttpAplicacaoCupom;
        private TextBoxDefault txtCodigoCupom;

        /// <summary>
        /// Subscribers receive a ClsAtendimentoFull. While nobody has subscribed, the delegate is
        /// null, so raising the event needs a null check.
        /// </summary>
        public event Action<ClsAtendimentoFull> AtendimentoAtualizado;

        /// <summary>
        /// The getter returns the backing field as it is. Only the setter adds behaviour.
        /// </summary>
        public bool TemAlteracoes
        {
            get { return _temAlteracoes; }
            set
            {
                // The field is stored before the call below. Anything AtualizarTsbOpcoes reads
                // through TemAlteracoes therefore already sees the new value.
                _temAlteracoes = value;
                // The call runs on every assignment, even when the same value is set twice in a
                // row, because the setter never compares old and new values.
                AtualizarTsbOpcoes();
            }
        }
    }
}
