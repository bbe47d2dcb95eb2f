/*
 * Declares the state of the main MDI ribbon window. It holds layout constants for the side bar and
 * control margins, a static MDI slot and the side bar's last maximized size. It also keeps a
 * synchronization context kept for Invoke and references to the MDI client area and to the setup
 * and dashboard forms. Two read-only properties pass straight through to static helpers:
 * ReportManagement asks ClsReportManagement for its instance on each read, and TemConexao reads
 * the open-connection flag of ClsBDPostgreSQL. The long field list after them holds the ribbon
 * tabs, panels, buttons, status-bar labels and side-bar controls of the window.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.DaldeTra;
using JalneRo.PrimeirosPassos;
using JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais;
using JalneRo.Relatorios;
using JalneRo.Relatorios.Dashboard;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;

namespace JalneRo
{
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner
    {
        /// <summary>
        /// Constante indica quantos pixels a SideBar iá diminuir caso seja minimizada;
        /// </summary>
        private const int WidthSideBarMinimized = 25;

        /// <summary>
        /// Margem é calculada em todos os cálculos de alturas e tamanhos.
        /// Se for descontada de todos os cálculos, define margens de 12 pixels em todos os controles.
        /// </summary>
        private const int Margem = 12;

        /// <summary>
        /// Static, so one reference is shared across all MDI objects for the life of the process
        /// rather than belonging to a single window; like any reference field it stays null until
        /// something assigns it, so readers have to allow for null.
        /// </summary>
        private static MDI _instancia;

        /// <summary>
        /// Armazena o último tamanho da SideBar assim que ela é maciximzada após ter sido minimizada pelarte do usuário.
        /// </summary>
        private Size _lastSizeSideBarMaximized;
        /// <summary>
        /// Keeps a FrmDaldeTra reference for as long as this form lives, with its type taken from
        /// the JalneRo.Administrativo.DaldeTra import above; it is null until assigned, so any use
        /// must handle the null case.
        /// </summary>
        private FrmDaldeTra _frmDaldeTra;

        #region Usado pelo metodo Invoke, nao utilize para nada mai

        /// <summary>
        /// A SynchronizationContext lets work running on one thread be posted or sent back to the
        /// thread the context belongs to; in Windows Forms the UI thread's context delivers calls
        /// through the message loop, which matters because controls may only be touched from the
        /// thread that created them. The field is null until assigned.
        /// </summary>
        private System.Threading.SynchronizationContext _context;

        #endregion

        /// <summary>
        /// Exposes the report-management object through the FenvoVex interface without storing it
        /// in the form, so the form neither creates nor owns that object.
        /// </summary>
        public FenvoVex.ReportManagement.IReportManagement ReportManagement
        {
            get
            {
                // No caching in the form: each read of ReportManagement makes its own GetInstancia
                // call, so two reads return whatever that method returns at each moment, and a
                // change in its result is seen at once.
                return ClsReportManagement.GetInstancia();
            }
        }

        /// <summary>
        /// Evaluated on every read from the static ClsBDPostgreSQL.TemConexaoAberta, so it reports
        /// the connection state at that instant rather than a value stored in the form; it has no
        /// setter, so the form cannot change the flag through it.
        /// </summary>
        public bool TemConexao => ClsBDPostgreSQL.TemConexaoAberta;

        /// <summary>
        /// Private wrapper object kept beside the MdiClient property below; only code inside MDI
        /// can reach it.
        /// </summary>
        private MdiClientWrapper _wrapper;

        /// <summary>
        /// The Windows Forms MdiClient is the control that hosts MDI child windows; the private
        /// setter means only MDI code can assign it, while any holder of an MDI reference can read
        /// it.
        /// </summary>
        public MdiClient MdiClient { get; private set; }

        /// <summary>
        /// Public get and set, so code outside the form can read or replace the stored
        /// FrmConfiguracoesIniciais reference; the auto-property applies no check, so null is
        /// accepted and is the starting value.
        /// </summary>
        public FrmConfiguracoesIniciais ConfiguracoesIniciais { get; set; }

        /// <summary>
        /// Same open get and set as ConfiguracoesIniciais, holding an FrmDashboard reference that
        /// starts as null.
        /// </summary>
        public FrmDashboard Dashboard { get; set; }

        /// <summary>
        /// A property separate from Dashboard with its own FrmDashboardTributone type, so the two
        /// can hold different forms, or be null, independently of each other.
        /// </summary>
        public FrmDashboardTributone DashboardTributone { get; set; }

        /// <summary>
        /// The status strip and the label fields after it are separate members, so each label can
        /// be addressed by name on its own instead of by position in the strip's item list.
        /// </summary>
        private FenvoVex.Componentes.StatusStripDefault statusStrip;
        private FenvoVex.Componentes.ToolTipDefault toolTip;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault toolStripStatusLabelDefault1;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblNomeUsuario;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault toolStripStatusLabelDefault2;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblStatusCloud;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblEspacosEmBranco1;
        /// <summary>
        /// Ribbon panels and their buttons are declared as separate fields, so each button is
        /// reached through its own field, not by looking it up inside its panel.
        /// </summary>
        private RibbonPanel rbbPanelConfigCadastros;
        private RibbonPanel ribbonPanel2;
        private RibbonButton rbbConfigFinanceiro;
        private RibbonButton rbbConfigFiscal;
        private RibbonButton rbbConfigNegociacao;
        private RibbonButton rbbConfigNFe;
        private RibbonButton rbbConfigProduto;
        private RibbonButton ribbonButton5;
        private RibbonButton ribbonButton1;
        private RibbonButton rbbConfigBoleto;
        private RibbonButton rbbContaBancaria;
        private RibbonButton rbbConfigDadosEmpresa;
        private RibbonPanel rbbPanelConfigSistema;
        private RibbonButton rbbConfigUsuarios;
        private RibbonPanel rbbClientePanel;
        private RibbonButton rbbCliente;
        private RibbonButton rbbProfissao;
        private RibbonButton rbbRamoAtividade;
        private RibbonPanel rbbProdutoPanel;
        private RibbonButton rbbVariacoes;
        private RibbonButton rbbFornecedor;
        private RibbonButton rbbGrupoSubgrupo;
        private RibbonButton rbbUnidade;
        private RibbonPanel rbbCadastroOutros;
        private RibbonButton rbbCadCidade;
        private RibbonButton rbbCadCredor;
        private RibbonButton rbbCadFuncionario;
        private RibbonButton rbbCadTransportadora;
        private RibbonButton rbbCadCondutor;
        private RibbonButton rbbCadVeiculo;
        private RibbonButton rbbCadastroCfop;
        private RibbonPanel rbbNegociacaoComercialPanel;
        private RibbonButton ribbonButton28;
        private RibbonPanel rbbCaixaComercialPanel;
        private RibbonButton rbbCaixa;
        private RibbonPanel rbbFiscalComercialPanel;
        private RibbonButton ribbonButton30;
        private RibbonSeparator ribbonSeparator3;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton ribbonButton31;
        private RibbonButton tsmExportarDocumentosFiscais;
        private RibbonPanel pnlEntrada;
        private RibbonButton rbbCompra;
        private RibbonPanel ribbonPanel14;
        private RibbonButton ribbonButton35;
        private RibbonSeparator ribbonSeparator5;
        private RibbonButton rbbGerarRemessa;
        private RibbonButton rbbLerRetornos;
        private RibbonButton rbbHistRetornos;
        private RibbonButton rbbLiquidacaoManual;
        private RibbonButton rbbInstrucao;
        private RibbonButton rbbInternetBanking;
        private RibbonButton rbbBoletosOpcoes;
        private RibbonPanel ribbonPanel15;
        private RibbonButton ribbonButton36;
        private RibbonButton ribbonButton37;
        private RibbonButton ribbonButton38;
        private RibbonButton rbbConfigContasAutomaticas;
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can reach this panel
        /// and rbbRelatoriosFinanceiro directly, while most other controls stay private to MDI.
        /// </summary>
        internal RibbonPanel rbbRelatoriosComercial;
        internal RibbonPanel rbbRelatoriosFinanceiro;
        private RibbonButton rbbComprasPorProduto;
        private RibbonButton rbbRelDocumentosFiscaisGroup;
        private RibbonButton rbbBalancoPatrimonial;
        private RibbonButton ribbonButton47;
        private RibbonButton ribbonButton48;
        private RibbonOrbOptionButton ribbonOrbOptionButton2;
        /// <summary>
        /// Ten recent-item entries are declared as individual fields, ribbonOrbRecentItem1 through
        /// ribbonOrbRecentItem10, rather than as a collection.
        /// </summary>
        private RibbonOrbRecentItem ribbonOrbRecentItem1;
        private RibbonOrbRecentItem ribbonOrbRecentItem2;
        private RibbonOrbRecentItem ribbonOrbRecentItem3;
        private RibbonOrbRecentItem ribbonOrbRecentItem4;
        private RibbonOrbRecentItem ribbonOrbRecentItem5;
        private RibbonOrbRecentItem ribbonOrbRecentItem6;
        private RibbonOrbRecentItem ribbonOrbRecentItem7;
        private RibbonOrbRecentItem ribbonOrbRecentItem8;
        private RibbonOrbRecentItem ribbonOrbRecentItem9;
        private RibbonOrbRecentItem ribbonOrbRecentItem10;
        /// <summary>
        /// The six ribbon tabs are public fields, not properties, so any code holding an MDI
        /// reference can read them or even replace them with no check by the form.
        /// </summary>
        public RibbonTab rbtAdm;
        public RibbonTab rbtCadastro;
        public RibbonTab rbtComercial;
        public RibbonTab rbtEstoque;
        public RibbonTab rbtFinanceiro;
        public RibbonTab rbtRelatorios;
        /// <summary>
        /// Two distinct PanelDefault fields, one per side-bar state by name, with pnlSideBarBack,
        /// pnlSideBar and pnlSideBarAtalhosTela declared as further panels below.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlSideBarMinimized;
        private FenvoVex.Componentes.PanelDefault pnlSideBarMaximized;
        private FenvoVex.Componentes.MenuStripDefault menuStripDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFecharSideBar;
        private FenvoVex.Componentes.PanelDefault pnlSideBarBack;
        private FenvoVex.Componentes.SplitterDefault splitter1;
        private FenvoVex.Componentes.MenuStripDefault mnsRestaurar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmRestaurar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFechar;
        private FenvoVex.Componentes.ToolStripDefault tspAtalhos;
        private FenvoVex.Componentes.ToolStripButtonDefault toolStripButtonDefault1;
        private FenvoVex.Componentes.MenuStripDefault menuStripDefault2;
        /// <summary>
        /// These two side-bar controls use UserControlPanelSideBar from
        /// JalneRo.Padroes.Componentes, which is why that namespace is imported at the top of the
        /// file.
        /// </summary>
        private JalneRo.Padroes.Componentes.UserControlPanelSideBar uscPanelSideBarAtalhosTela;
        private JalneRo.Padroes.Componentes.UserControlPanelSideBar uscPanelSideBarOutrosAtalhos;
        private FenvoVex.Componentes.PanelDefault pnlSideBar;
        private FenvoVex.Componentes.SplitterDefault splitterDefault1;
        private FenvoVex.Componentes.PanelDefault pnlSideBarAtalhosTela;
        private FenvoVex.Componentes.PanelDefault pnlEspacador;
        private RibbonButton rbbRelEstoque;
        private RibbonButton rbbConfigRelVendas;
        private RibbonButton rbbConfigFormaPag;
        private RibbonButton rbbEtiquetas;
        private RibbonButton rbbConfigEtiquetas;
        private RibbonButton rbbRelClientes;
        private RibbonPanel ribbonPanel19;
        private RibbonButton rbbGerenciaCarne;
        private RibbonButton rbbConfigCliente;
        private RibbonButton rbbRelEstoqueFinanceiro;
        private RibbonButton rbbLancamentoSimples;
        private RibbonButton rbbLancamentoCompleto;
        private RibbonButton rbbProduto;
        private RibbonButton rbbSincronizarProdutos;
        /// <summary>
        /// Orb menu items are a different type from RibbonButton; rbbBackup,
        /// rbbConfiguracoesGerais, ribbonOrbMenuItem3, rbbDashboard and rbbLicenca are the fields
        /// declared with this type.
        /// </summary>
        private RibbonOrbMenuItem rbbBackup;
        private RibbonOrbMenuItem rbbConfiguracoesGerais;
        private RibbonButton rbbRelComissao;
        private RibbonButton rbbRelComissaoPorProduto;
        private RibbonButton rbbRelComissaoPorVenda;
        private RibbonButton rbbRelVendas;
        private RibbonButton rbbRelVendasPorProduto;
        private RibbonButton rbbRelVendasPorAno;
        private RibbonButton rbbRelVendasPorVendas;
        private RibbonButton rbbRelAlteracaoPreco;
        private RibbonButton rbbRelAlteracaoQtdEstoque;
        private RibbonButton rbbRelListaPreco;
        private RibbonSeparator rbbSeparadorRelVendasPorServico;
        private RibbonButton rbbSped;
        private RibbonButton rbbEFDContribuicoes;
        private RibbonButton rbbRelEstoqueProdutos;
        private RibbonButton rbbRelProdutosOutros;
        private RibbonButton rbbSintegra;
        /// <summary>
        /// Also internal, like the two report panels declared earlier, so assembly code outside MDI
        /// can reach this panel and rbbRelatoriosFiscal.
        /// </summary>
        internal RibbonPanel rbbRelatoriosCadastros;
        internal RibbonPanel rbbRelatoriosFiscal;
        private RibbonButton rbbTabelaPreco;
        private RibbonButton rbbEquipamento;
        private RibbonButton rbbServico;
        private RibbonButton rbbRelVendasPorCliente;
        private RibbonButton rbbConfigOS;
        private RibbonPanel rbbOSComercialPanel;
        private RibbonButton ribbonButton15;
        private RibbonPanel rbbPanelConfigFiscal;
        private RibbonPanel rbbPanelRelatorios;
        private RibbonButton rbbConfigInfoComp;
        private RibbonButton rbbNotaFiscalEntrada;
        private RibbonButton rbbRelacaoProdFornec;
        private RibbonButton rbbEntrada;
        private RibbonPanel pnlGerenciaCusto;
        private RibbonButton rbbGerenciaCusto;
        private RibbonButton rbbRelMargemBruta;
        private RibbonSeparator rbbSeparadorRelVendaPorProduto;
        private RibbonButton rbbConfigNotaFiscal;
        private RibbonButton rbbMovPorConta;
        private RibbonButton rbbMovPorContaPorMovimentacao;
        private RibbonButton rbbMovPorContaSaldoAnterior;
        private RibbonButton rbbDepartamento;
        private RibbonButton rbbInformacoesNutricionais;
        private RibbonButton rbbTara;
        private RibbonButton rbbExportarArquivosBalanca;
        private RibbonButton rbbNortaNia;
        private RibbonSeparator rbbSeparadorRelProd;
        private RibbonPanel ribbonPanel1;
        private RibbonButton rbbComissao;
        private RibbonButton ribbonButton2;
        private RibbonButton rbbArquivoDominio;
        private RibbonPanel rbbTransferenciaEstoquePanel;
        private RibbonButton rbbSaida;
        private RibbonButton rbbRecebimento;
        private RibbonButton rbbMovimentacaoEstoque;
        /// <summary>
        /// The ribbon itself is public, like the tabs, so it can be reached from outside the form
        /// through any MDI reference.
        /// </summary>
        public Ribbon ribbon1;
        private RibbonButton rbbConfigNCM;
        private RibbonPanel rbbEstoqueOutros;
        private RibbonButton rbbAjusteEstoqueComMotivo;
        private RibbonButton rbbRelResumoCaixa;
        private RibbonButton rbbRelFechamentoCaixa;
        private RibbonButton rbbRelGrupoContasPagarReceber;
        private RibbonButton rbbRelCobrancas;
        private RibbonPanel rbbRelatoriosEstoque;
        private RibbonButton rbbRelEstoqueMovimentacao;
        private RibbonButton rbbAlteracaoEmLote;
        private RibbonButton rbbRelDebitosPorVenda;
        private RibbonButton rbbDocumentosFiscais;
        private RibbonButton rbbGeracaoArquivosFiscais;
        private RibbonButton rbbApuracaoTributos;
        private RibbonButton rbbCartaoFidelidade;
        private RibbonButton rbbRelEvolucaoVendas;
        private RibbonButton rbbDesvolucaoFornecedor;
        private RibbonPanel pnlSaida;
        private RibbonButton rbbConfigCfopGeradorReceita;
        private RibbonButton rbbMarca;
        private RibbonButton rbbAtualizarProduto;
        private RibbonButton rbbAtualizarClientes;
        private RibbonButton rbbConfigRelResumoCaixa;
        private RibbonButton rbbRelCtaPagarReceberPorCliente;
        private RibbonButton rbbMDI;
        private RibbonOrbMenuItem ribbonOrbMenuItem3;
        private RibbonButton rbbMinimize;
        private RibbonSeparator ribbonSeparator8;
        /// <summary>
        /// txtAcessoRapido is a plain Windows Forms TextBox and label2 a plain Label, unlike the
        /// FenvoVex Default components used for the other panels, menus and status labels.
        /// </summary>
        private TextBox txtAcessoRapido;
        private Label label2;
        private RibbonButton rbbImpressoraFiscalComercial;
        private RibbonButton rbbReducaoZNaoRegistradas;
        private RibbonButton rbbConfigCompra;
        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private RibbonButton rbbUltimasCompras;
        private RibbonButton rbbRelEstoqueRetroativo;
        private RibbonButton rbbProdutoQuebraEstoque;
        private RibbonSeparator ribbonSeparator11;
        private RibbonButton rbbDownloadXmlNfe;
        private RibbonButton rbbCompras;
        private RibbonButton rbbNFePorCFOP;
        private RibbonButton rbbNFePorProduto;
        /// <summary>
        /// More status-strip labels of the same FenvoVex label type as those near the start of the
        /// list; being private, they can be changed only from inside MDI.
        /// </summary>
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblLojaLocalOuRemota;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblIdentificacaoLoja;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblEspacosEmBranco;
        private FenvoVex.Componentes.ToolStripStatusLabelDefault lblUltimaSincCloud;
        private RibbonButton rbbRelOperacoesPorProduto;
        private RibbonButton rbbGerenciaEstoque;
        private RibbonSeparator ribbonSeparator12;
        private RibbonButton rbbRelEstoqueCurvaABC;
        private RibbonButton rbbRelEstoqueProdutosSemVendas;
        private RibbonButton rbbRelProdutosMultiloja;
        private RibbonSeparator ribbonSeparator13;
        private RibbonButton rbbAdministradoraCartao;
        private RibbonButton rbbRelVendasPorVendedor;
        private RibbonPanel rbbPanelConfigFinanceiro;
        private RibbonButton rbbConfigContasAutomaticasPorOrigem;
        private RibbonButton rbbConfigContasAutomaticasList;
        private RibbonButton rbbTransferenciaEstoque;
        private RibbonPanel rbbPanelConfigComercial;
        private RibbonPanel rbbPanelConfigEstoque;
        private RibbonSeparator ribbonSeparator14;
        private RibbonSeparator ribbonSeparator16;
        private RibbonSeparator rbbSeparadorCadProdAtualizar;
        private RibbonSeparator ribbonSeparator18;
        private RibbonSeparator ribbonSeparator19;
        private RibbonSeparator ribbonSeparator20;
        private RibbonButton rbbRelDRE;
        private RibbonPanel rbbCadastrosMultilojaPanel;
        private RibbonButton rbbPendenciasSincronizacaoLojas;
        private RibbonButton rbbDescontoCondicional;
        private RibbonButton rbbConfigDescontoCondicional;
        private RibbonButton rbbBalancaOpcoes;
        private RibbonButton rbbSetorEstoque;
        private RibbonButton rbbTransferenciaSetoresEstoque;
        private RibbonButton rbbSugestaoCompra;
        private RibbonButton rbbConfigCondicaoPagamento;
        private RibbonButton rbbRelVendaServicos;
        private RibbonPanel rbbCadastroOsPanel;
        private RibbonButton rbbCadastroOutrosList;
        private RibbonButton rbbConfigFiscalOutrosList;
        private RibbonPanel rbbBaresERestaurantesComercialPanel;
        private RibbonButton rbbComandasAbertas;
        private RibbonButton rbbConfigMensagemPromocional;
        private RibbonButton rbbConfigMoeda;
        private RibbonButton rbbPontoImpressao;
        private RibbonButton rbbConsultaContribuinte;
        private RibbonButton rbbMesas;
        private RibbonButton rbbAtendimento;
        private RibbonButton rbbConfigComanda;
        private RibbonButton rbbConfigMesa;
        private RibbonButton rbbRelPedidoCondicional;
        private RibbonButton rbbLogs;
        private RibbonButton rbbLogAutenticacoes;
        private RibbonButton rbbRegistroAtividades;
        private RibbonButton rbbMDFe;
        private RibbonButton rbbEnvioFisco;
        private RibbonButton rbbRelPagamentosRecebimentos;
        private RibbonButton rbbRelPrevisaoCtaPagarReceber;
        private RibbonButton rbbOpcoesProdutoSubgrupo;
        private RibbonButton rbbRelTicketMedio;
        private RibbonButton rbbCaixaAcertos;
        private RibbonButton rbbConfigTaxaServico;
        private RibbonButton rbbRelAtendimentos;
        private RibbonButton rbbRelComissaoPorAtendente;
        private RibbonButton rbbFecharSistema;
        private RibbonSeparator ribbonSeparator1;
        private RibbonButton rbbRelAtendimentoDetalhado;
        private RibbonButton rbbApuracaoTributosPorProduto;
        private RibbonButton rbtTaxasServico;
        private RibbonButton rbtTaxasDelivery;
        private RibbonButton rbbDelivery;
        private RibbonPanel rbbRelatoriosPersonalizados;
        private RibbonButton rbbRelPersonalizados;
        private RibbonPanel rbbPaneImportacao;
        private RibbonButton rbbImportadorClientes;
        private RibbonButton rbbImportadorProdutos;
        private RibbonButton rbbImportadorFianceiroCliente;
        private RibbonButton rbbImportadorProdutosFiscal;
        private RibbonButton rbbSincronizarProdutosIntegracaoDelivery;
        private RibbonButton rbbRelTaxaServico;
        private RibbonButton rbbConfigPix;
        private RibbonButton rbbConfigPagamentoIntegrado;
        private RibbonButton rbbCadPosMFe;
        private RibbonButton rbbRegistroInventario;
        private RibbonButton rbbMovimentacoesCaixa;
        private RibbonButton rbbRelMovimentacaoCaixaDetalhado;
        private RibbonButton rbbRelatorioProduto;
        private RibbonButton rbbPlanoFidelidade;
        private RibbonButton rbbRelLotesValidades;
        private RibbonButton rbbDocumentosFiscaisAutorizados;
        private RibbonButton rbbNotaDeEntrada;
        private RibbonOrbMenuItem rbbDashboard;
        private RibbonButton rbbCadEntregador;
        private RibbonButton rbbRelDelivery;
        private RibbonButton rbbVerificacaoNCM;
        private RibbonButton rbbNotaDeEntradaTotais;
        private RibbonButton rbbRelTicketMedioMesAno;
        private RibbonButton rbbRelEntregaFutura;
        private RibbonButton rbbIntermediador;
        private RibbonPanel rbbPaneIntegracoes;
        private RibbonButton rbbConfigIFood;
        private RibbonButton rbbConfigTray;
        private RibbonButton rbbConfigCatalogoOnline;
        private RibbonButton rbbConfigMenuDigital;
        private RibbonButton rbbConfigOrdemPagamento;
        private RibbonPanel rbbPainelAplicativos;
        private RibbonButton rbbRegistrarGarnoRio;
        private RibbonButton rbbImportadorFornecedores;
        private RibbonButton rbbImportadorFinanceiroFornecedor;
        private RibbonButton rbbConfigPlug4Market;
        private RibbonButton rbbNFSe;
        private RibbonButton rbbConfigNFSe;
        private RibbonButton rbbConfigPesagemAutomatica;
        private RibbonButton rbbConfigBuscaPreco;
        private RibbonButton rbbBandeirasTef;
        private RibbonOrbMenuItem rbbLicenca;
        private RibbonButton rbbConfigConectaEntregador;
        private RibbonButton rbbConfigContaDigital;
        /// <summary>
        /// The last ribbon button field, private like nearly all of the others, so it is reachable
        /// only from inside MDI.
        /// </summary>
        private RibbonButton rbbConfigTributone;
    }
}
