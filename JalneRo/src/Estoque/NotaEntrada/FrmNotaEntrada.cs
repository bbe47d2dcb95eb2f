/*
 * Edits an incoming invoice in a Windows Forms screen: it declares the form's controls, loads the
 * lookup lists, and switches which controls are usable as the screen changes state. All three
 * constructors chain to the parameterless one, so the combo, binding-source and layout setup
 * always runs before a note is loaded or an XML file is imported. The state overrides always call
 * the base state first and then adjust this form's own buttons, groups and menu items. EstadoNovo
 * and EstadoAlterar read flags from the ClsNotaEntradaFull held in bdsNotaEntrada.Current, so a
 * note must be bound before either is called.
 */
#region [ USING ]

using System.Drawing;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto;
using JalneRo.Financeiro;
using DevExpress.XtraEditors;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using JalneRo.Tributone.Services;
using FenvoVex.Componentes;
using FenvoVex.Utils;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using System.ComponentModel;

#endregion

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : FrmModeloFull
    {
        #region [ DECLARAÇÕES ]

        private ClsNotaEntradaItem _itemSendoAlterado;
        private ClsNotaEntradaFull _notaFiscalOld;
        /// <summary>
        /// Starts false, and only the two-argument constructor sets it, when pNovaNotaEntrada is
        /// true. It is set before EstadoNovo runs.
        /// </summary>
        private bool _atualizarCoresItensOnPaintGrid = false; // Utilizado para atualizar as cores para nota com item, importado via XML que não tem esta informação
        private FrmProdutoBusca _frmProdutoBuscaRelacProdFornec;
        /// <summary>
        /// Readonly and created only in the parameterless constructor. Every other constructor
        /// chains through this(), so the field is never null once a FrmNotaEntrada exists.
        /// </summary>
        private readonly ClsTributoneService _tributoneService;
        #endregion

        #region [ COMPONENTES ]

        private GroupBoxDefault gbxCabecalho;
        private TabControlDefault tbcCorpo;
        private TabPageDefault tbpDadosNFe;
        private TabPageDefault tbpItens;
        private GroupBoxDefault gbxIcms;
        private TabPageDefault tbpTransporte;
        private TabPageDefault tbpCobranca;
        private TabPageDefault tbpInformacoesAdicionais;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtChaveAcesso;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtValorIcmsST;
        private TextBoxDefault txtBcIcmsST;
        private TextBoxDefault txtValorIcms;
        private TextBoxDefault txtBcIcms;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private GroupBoxDefault gbxIssqn;
        private TextBoxDefault txtValorIssqn;
        private TextBoxDefault txtBcIssqn;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private GroupBoxDefault gbxOutrosImpostos;
        private TextBoxDefault txtValorCofins;
        private TextBoxDefault txtValorPis;
        private TextBoxDefault txtValorIpi;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault11;
        private GroupBoxDefault gbxTotais;
        private TextBoxDefault txtValorDesconto;
        private TextBoxDefault txtValorTotal;
        private TextBoxDefault txtValorProdutos;
        private TextBoxDefault txtValorOutrasDespesas;
        private LabelDefault labelDefault17;
        private LabelDefault labelDefault16;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault14;
        private GroupBoxDefault gbxDadosNFe;
        private LabelDefault labelDefault28;
        private LabelDefault labelDefault27;
        private LabelDefault labelDefault26;
        private LabelDefault labelDefault24;
        private LabelDefault labelDefault23;
        private GroupBoxDefault gbxEmitente;
        private LabelDefault labelDefault22;
        private LabelDefault labelDefault21;
        private LabelDefault labelDefault20;
        private LabelDefault labelDefault19;
        private TextBoxDefault txtNomeFantasiaDestinatario;
        private TextBoxDefault txtRazaoSocialDestinatario;
        private MaskedTextBoxDefault mskCpfCnpjDestinatario;
        private TextBoxDefault txtCodigoDestinatario;
        private ComboBoxDefault cmbAplicacaoMaterial;
        private ComboBoxDefault cmbFormaPagamento;
        private DateTimePickerDefault dtpSaida;
        private DateTimePickerDefault dtpEmissao;
        private TextBoxDefault txtSerie;
        /// <summary>
        /// Protected rather than private. At run time the parameterless constructor also attaches
        /// dtgProdutos_Paint to this grid's Paint event.
        /// </summary>
        protected DataGridViewChange dtgProdutos;
        private GroupBoxDefault gbxVolumes;
        private GroupBoxDefault gbxVeiculo;
        private GroupBoxDefault gbxTransportadora;
        private GroupBoxDefault gbxDuplicatas;
        private GroupBoxDefault gbxFatura;
        private PanelDefault pnlVeiculo;
        private CheckBoxDefault chkInformarVeiculo;
        private DataGridViewChange dtgVolumes;
        private UserControlBusca uscBuscaTransportadora;
        private ComboBoxDefault cmbModalidadeFrete;
        private LabelDefault labelDefault34;
        private LabelDefault labelDefault33;
        private LabelDefault labelDefault32;
        private ComboBoxUf cmbUf;
        private TextBoxDefault txtRntc;
        private MaskedTextBoxDefault mskPlaca;
        private DataGridViewChange dtgDuplicatas;
        private TextBoxDefault txtValorLiquidoCobranca;
        private TextBoxDefault txtValorDescontoCobranca;
        private TextBoxDefault txtValorOriginalCobranca;
        private TextBoxDefault txtNumeroCobranca;
        private LabelDefault labelDefault38;
        private LabelDefault labelDefault37;
        private LabelDefault labelDefault36;
        private LabelDefault labelDefault35;
        private GroupBoxDefault gbxProcessosReferenciados;
        private DataGridViewChange dtgProcessosReferenciados;
        private GroupBoxDefault gbxObsContribuinte;
        private DataGridViewChange dtgObsContribuinte;
        private GroupBoxDefault gbxInformacoesComplementares;
        /// <summary>
        /// Holds the note being edited. The state overrides cast its Current to ClsNotaEntradaFull.
        /// If Current is null they throw a NullReferenceException, and if it holds another type
        /// they throw an InvalidCastException.
        /// </summary>
        protected BindingSourceDefault bdsNotaEntrada;
        private BindingSourceDefault bdsItens;
        private BindingSourceDefault bdsVolumes;
        private BindingSourceDefault bdsDuplicatas;
        private BindingSourceDefault bdsObsContribuinte;
        private BindingSourceDefault bdsProcessosReferenciados;
        private TextBoxDefault txtInformacoesComplementares;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn1;
        private ToolStripDefault tspOpcoes;
        private ButtonDefault btnVisualizarEmitente;
        private ButtonDefault btnBuscarEmitente;
        private BindingSourceDefault bdsFormasPagamento;
        private FrmNotaEntradaBusca frmNotaEntradaBusca;
        private ToolTipDefault toolTipDefault1;
        private CheckBoxDefault chkTemDataHoraSaida;
        private GroupBoxDefault gbxModalidadeFrete;
        private ContextMenuStripDefault cmsItens;
        private ToolStripMenuItemDefault tsmAplicarCfop;
        private ToolStripMenuItemDefault tsmAplicarDesconto;
        private DataGridViewTextBoxColumnDefault processoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault origemDescricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault campoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private ToolStripMenuItemDefault tsmVisualizarItem;
        private FrmTransportadoraBusca frmTransportadoraBusca;
        private FrmProdutoBusca frmProdutoBusca;
        private FrmFornecedorBusca frmFornecedorBusca;
        private ComboBoxDefault cmbModelo;
        private LabelDefault labelDefault1;
        private ToolStripButtonDefault tsbImportarXML;
        private OpenFileDialog ofdBuscarXML;
        private TextBoxDefault txtNaturezaOperacao;
        private TextBoxDefault txtValorFrete;
        private TextBoxDefault txtValorSeguro;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault30;
        private ButtonDefault btnCadastrarEmitente;
        private ButtonDefault btnCadastrarTransportadora;
        private TextBoxDefault txtNomeTransportadora;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmRelacProdFornec;
        private ToolStripMenuItemDefault toolStripMenuItemDefault1;
        private ToolStripMenuItemDefault tsmColunaCodCadastrado;
        private ToolStripMenuItemDefault tsmColunaCodFornec;
        private ToolStripMenuItemDefault tsmColunaDescricaoCad;
        private ToolStripMenuItemDefault tsmColunaDescricaoFornec;
        private LabelDefault labelDefault18;
        private ToolStripMenuItemDefault tsmColunaSomenteCadastro;
        private ToolStripMenuItemDefault tsmColunaSomenteFornecedor;
        private ToolStripMenuItemDefault tsmColunaTodas;
        private ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private GerarOuAbrirButtonEntrada uscButtonEntrada;
        private GerarOuAbrirButtonCompra uscButtonCompra;
        private ButtonDefault btnGerenciaCustos;
        private ButtonDefault btnComparacao;
        private ToolStripButtonDefault tsbExportarXml;
        private TextBoxDefault txtEndereco;
        private LabelDefault labelDefault25;
        private LabelDefault labelDefault29;
        private DateTimePickerDefault dtpData;
        private ToolStripButtonDefault tsbLogImportacao;
        private TextBoxDefault txtValorTotalTributos;
        private LabelDefault labelDefault31;
        private ToolStripSeparatorDefault toolStripSeparatorDefault3;
        private ToolStripMenuItemDefault tsmColunaValorST;
        private TextBoxDefault txtDiferencialAliquota;
        private LabelDefault labelDefault39;
        private ToolStripMenuItemDefault tsmEspecificarItens;
        private ToolStripSeparatorDefault toolStripSeparatorDefault4;
        private TextBoxDefault txtValorTotalDespesasICMSST;
        private LabelDefault labelDefault41;
        private ToolStripMenuItemDefault tsmColunaValorFrete;
        private ToolStripMenuItemDefault tsmColunaValorSeguro;
        private ToolStripMenuItemDefault tsmColunaValorOutrasDespesas;
        private GroupBoxDefault gbxNovoProduto;
        private LabelDefault labelDefault43;
        private LabelDefault labelDefault44;
        private ButtonDefault btnCadastrarERelacionarNovoProduto;
        private BindingSourceDefault bdsUnidade;
        private CheckBoxDefault chkSelectAllProdutos;
        private ContextMenuStripDefault cmsSelectAllProdutosOpcoes;
        private ToolStripMenuItemDefault tsmSelecionarSomenteNaoRelacionados;
        private ComboBoxDefault cmbUnidadeNovoProduto;
        private LabelDefault labelDefault40;
        private DataGridViewTextBoxColumnDefault especieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault marcaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeracaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault pesoLiqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault pesoBrutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nroDuplicataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dtVencDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private ToolStripButtonDefault tsbDiferencaCadastro;
        private ToolStripButtonDefault tsbClassificacaoFiscal;
        private ToolTipDefault ttpDife;
        private ToolStripMenuItemDefault tsmColunaPrecoVenda;
        private ToolStripMenuItemDefault tsmColunaCodBarrasACadastrar;
        private ComboBoxDefault cmbSitTribIcmsNovoProduto;
        private LabelDefault labelDefault42;
        private TextBoxDefault txtAliqEfetivaNovoProduto;
        private LabelDefault labelDefault69;
        private LabelDefault label3;
        private TextBoxDefault txtAliquotaIcmsNovoProduto;
        private TextBoxDefault txtReducaoBcIcmsNovoProduto;
        private LabelDefault label2;
        private ComboBoxDefault cmbModalidadeIcmsNovoProduto;
        private LabelDefault labelDefault47;
        private LabelDefault lblTituloCadastroRapido;
        private GroupBoxDefault gbxSeparador;
        private BindingSourceDefault bdsSitTribIcmsNovoProduto;
        private BindingSourceDefault bdsModalidadesBCICMSNovoProduto;
        private CheckBoxDefault chkInformarIcmsNovoProduto;
        private GroupBoxDefault gbxTotalFCP;
        private TextBoxDefault txtTotalFCP;
        private TextBoxDefault txtTotalFCPST;
        private LabelDefault labelDefault72;
        private LabelDefault labelDefault74;
        private DataGridViewCheckBoxColumnDefault Selecionado;
        private DataGridViewTextBoxColumnDefault ordemSeqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CodigoProduto;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault DescricaoProduto;
        private DataGridViewTextBoxColumnDefault CodBarrasACadastrar;
        private DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault nCMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault CodSitTribICMS;
        private DataGridViewTextBoxColumnDefault cFOPDescricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault PrecoVendaProduto;
        private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorBrutoUnitario;
        private DataGridViewTextBoxColumnDefault descontoPercentagemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorLiquidoTotal;
        private DataGridViewTextBoxColumnDefault QtdProduto;
        private DataGridViewTextBoxColumnDefault ValorDiferencialAliquotaIcms;
        private DataGridViewTextBoxColumnDefault ValorDespesaICMSST;
        private DataGridViewTextBoxColumnDefault valorDespesaFcpStColumn;
        private DataGridViewTextBoxColumnDefault ValorSTICMS;
        private DataGridViewTextBoxColumnDefault ValorFrete;
        private DataGridViewTextBoxColumnDefault ValorSeguro;
        private DataGridViewTextBoxColumnDefault ValorOutrasDespesas;
        private LabelDefault labelDefault46;
        private TextBoxDefault textBoxDefault2;
        private UscSubgrupo uscSubgrupo;
        private UscGrupo uscGrupo;
        private ButtonDefault btnEventos;
        private IContainer components = null;

        #endregion

        #region [ CONSTRUTORES ]

        /// <summary>
        /// Passes the stock-invoice module value to FrmModeloFull and prepares the form without
        /// loading any note, so the other constructors build on this setup.
        /// </summary>
        public FrmNotaEntrada() : base(EnumModulo.estoque_nota_fiscal)
        {
            // Must come first, because every later statement uses controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Created outside the design-time check, so the service exists even when the designer
            // hosts the form.
            this._tributoneService = new ClsTributoneService();

            // When the Visual Studio designer instantiates the form, UsageMode is Designtime and
            // this block is skipped. The designer therefore loads no data, resizes no controls and
            // attaches no Paint handler.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.chkSelectAllProdutos.SetBorderVisible(false);
                this.cmbAplicacaoMaterial.CarregarEnum(typeof(EnumAplicacaoMaterial));
                this.cmbModalidadeFrete.CarregarEnum(typeof(ModalidadeFrete));
                this.cmbModelo.CarregarEnum(typeof(EnumModeloNF), EnumModeloNF.NFCe, EnumModeloNF.CFe);
                this.bdsUnidade.DataSource = ClsUnidade.Get("");
                // The ICMS situation list for the quick-register panel depends on the company's
                // tax regime. A company with the NORMAL regime gets ClsSitTribIcmsNormal.Get(),
                // and any other regime value falls to the Simples list.
                if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL) this.bdsSitTribIcmsNovoProduto.DataSource = ClsSitTribIcmsNormal.Get();
                else this.bdsSitTribIcmsNovoProduto.DataSource = ClsSitTribIcmsSimples.Get();
                this.bdsModalidadesBCICMSNovoProduto.DataSource = ClsIcmsNormalModalidadeBC.Get();

                this.frmProdutoBusca.HideOnBtnInAlt = false;

                // Keeps the transport name box's X but moves it to the same Y as the transporter
                // search control, so both sit on one row.
                this.txtNomeTransportadora.Location = new Point
                (
                    this.txtNomeTransportadora.Location.X,
                 this.uscBuscaTransportadora.Location.Y
                );

                // Must run after the move above, because it reads the box's new Y. The button goes
                // two pixels higher: if the search control is at Y 40, the box moves to 40 and the
                // button to 38.
                this.btnCadastrarTransportadora.Location = new Point
                (
                    this.btnCadastrarTransportadora.Location.X,
                    this.txtNomeTransportadora.Location.Y - 2
                );
                // Attached only inside the run-time check, so the grid's custom painting never
                // runs in the designer.
                dtgProdutos.Paint += dtgProdutos_Paint;
            }
        }



        /// <summary>
        /// Opens an existing or freshly built note. this() runs first, so the lists and binding
        /// sources exist before the note is bound.
        /// </summary>
        public FrmNotaEntrada(ClsNotaEntradaFull pNotaEntrada, bool pNovaNotaEntrada) : this()
        {
            // Loading must come before either state call, because EstadoNovo reads flags from
            // bdsNotaEntrada.Current.
            CarregarNotaEntrada(pNotaEntrada);

            if (pNovaNotaEntrada)
            {
                // Set before EstadoNovo so the flag is already true when the grid next paints in
                // the new state.
                this._atualizarCoresItensOnPaintGrid = true;
                EstadoNovo();
            }
            else
            {
                // A note that is not new opens in the found state, which leaves purchase and
                // stock-entry generation available.
                EstadoBuscar();
            }
        }

        /// <summary>
        /// Opens the form straight from NF-e XML text. The parameterless setup runs first, and the
        /// form is brought to the front before the import starts.
        /// </summary>
        public FrmNotaEntrada(string pXmlNFe) : this()
        {
            this.BringToFront();
            ImportarXML(false, pXmlNFe);
        }

        #endregion

        #region [ ROTINAS ]

        #region [ALTERAÇÃO DE ESTADO]

        /// <summary>
        /// Puts the form in the state where nothing is being edited: emitter buttons, transport
        /// groups and item menu actions are switched off after the base state is applied.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();

            btnBuscarEmitente.Enabled = false;
            btnVisualizarEmitente.Enabled = false;

            gbxVeiculo.Enabled = false;
            dtpSaida.Enabled = false;
            gbxTransportadora.Enabled = false;
            pnlVeiculo.Enabled = false;

            // The toolbar itself stays enabled while its individual buttons are disabled or hidden
            // below. This lets toolbar items that are not touched here stay usable.
            tspOpcoes.Enabled = true;

            tsbExportarXml.Enabled = false;
            // Import and classification are hidden, not merely disabled, while export and the
            // register-difference button are only disabled.
            tsbImportarXML.Visible = false;
            tsbLogImportacao.Visible = false;
            tsbDiferencaCadastro.Enabled = false;
            tsbClassificacaoFiscal.Visible = false;

            uscButtonCompra.Enabled_User = false;
            uscButtonEntrada.Enabled_User = false;
            tsmAplicarCfop.Enabled = false;
            tsmAplicarDesconto.Enabled = false;
            tsmRelacProdFornec.Enabled = false;
            tsmEspecificarItens.Enabled = false;

            // Called at the end of EstadoInativo, EstadoNovo and EstadoAlterar, but not by
            // EstadoBuscar or EstadoSalvo.
            AtualizaEstadoColunaTotalLiquidoItem();
        }

        /// <summary>
        /// A note found or just saved can generate (or open) its purchase and its stock entry.
        /// </summary>
        public override void EstadoBuscar()
        {
            // The two buttons are turned on after the base call, so they are set on top of
            // whatever the base found state applies.
            base.EstadoBuscar();
            uscButtonCompra.Enabled_User = true;
            uscButtonEntrada.Enabled_User = true;
        }

        /// <summary>
        /// Matches EstadoBuscar: once a note is saved, it can generate or open its purchase and its
        /// stock entry.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            uscButtonCompra.Enabled_User = true;
            uscButtonEntrada.Enabled_User = true;
        }

        /// <summary>
        /// Prepares a new note for editing. The enabled state of the transport, vehicle and
        /// exit-date controls is taken from the bound note's own flags, not set to fixed values.
        /// </summary>
        public override void EstadoNovo()
        {
            base.EstadoNovo();

            btnBuscarEmitente.Enabled = true;
            btnVisualizarEmitente.Enabled = true;

            // The vehicle group follows TemVeiculo, while the vehicle panel and the transporter
            // group follow TemFrete. The exit-date picker follows TemDataSaida.
            gbxVeiculo.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemVeiculo;
            dtpSaida.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemDataSaida;
            gbxTransportadora.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemFrete;
            pnlVeiculo.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemFrete;

            // Export is off for a new note, while EstadoAlterar turns it on for a note being
            // changed.
            tsbExportarXml.Enabled = false;
            // The import and log buttons always show opposite visibility. A note with
            // IsImportadaXml true hides the import button and shows the import log; a typed-in
            // note shows import and hides the log.
            tsbImportarXML.Visible = !((ClsNotaEntradaFull) bdsNotaEntrada.Current).IsImportadaXml;
            tsbLogImportacao.Visible = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).IsImportadaXml;
            tsbDiferencaCadastro.Enabled = false;
            tsbClassificacaoFiscal.Visible = false;

            // Generating the purchase or stock entry, cost management and comparison stay off
            // while the note is unsaved. EstadoBuscar and EstadoSalvo turn the first two back on.
            uscButtonCompra.Enabled_User = false;
            uscButtonEntrada.Enabled_User = false;
            btnGerenciaCustos.Enabled = false;
            btnComparacao.Enabled = false;
            // The item context-menu actions (CFOP, discount, product-supplier link, item details)
            // are usable only in the editing states, EstadoNovo and EstadoAlterar.
            tsmAplicarCfop.Enabled = true;
            tsmAplicarDesconto.Enabled = true;
            tsmRelacProdFornec.Enabled = true;
            tsmEspecificarItens.Enabled = true;

            AtualizaEstadoColunaTotalLiquidoItem();
        }

        /// <summary>
        /// Same settings as EstadoNovo, including the casts of bdsNotaEntrada.Current, with one
        /// difference: XML export is enabled here.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            btnBuscarEmitente.Enabled = true;
            btnVisualizarEmitente.Enabled = true;

            gbxVeiculo.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemVeiculo;
            dtpSaida.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemDataSaida;
            gbxTransportadora.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemFrete;
            pnlVeiculo.Enabled = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).TemFrete;

            // The only setting that differs from EstadoNovo: a note being changed can be exported
            // to XML.
            tsbExportarXml.Enabled = true;
            tsbImportarXML.Visible = !((ClsNotaEntradaFull) bdsNotaEntrada.Current).IsImportadaXml;
            tsbLogImportacao.Visible = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).IsImportadaXml;
            tsbDiferencaCadastro.Enabled = false;
            tsbClassificacaoFiscal.Visible = false;

            uscButtonCompra.Enabled_User = false;
            uscButtonEntrada.Enabled_User = false;
            btnGerenciaCustos.Enabled = false;
            btnComparacao.Enabled = false;
            tsmAplicarCfop.Enabled = true;
            tsmAplicarDesconto.Enabled = true;
            tsmRelacProdFornec.Enabled = true;
            tsmEspecificarItens.Enabled = true;

            AtualizaEstadoColunaTotalLiquidoItem();
        }

        #endregion
        #endregion

    }
}
