/*
 * Declares the state of FrmProduto, a form deriving from FrmModeloFull. The alias among the usings
 * pins that name to JalneRo.Padroes.FrmModeloFull, so a same-named type in another imported
 * namespace cannot make the base type ambiguous. One public ClsProdutoFull field comes first.
 * Private working state follows: a CancellationTokenSource, a CancelEventHandler, search-form
 * references, a nullable flag and three Tributone objects. The controls, binding sources and grid
 * columns come last. No field has an initializer, so each holds its type's default until assigned,
 * and many fiscal controls come as a plain set mirrored by an Entrada-suffixed set.
 */
#region [ Using's ]

using AutoMapper;
using BarcodeLib;
using ExcelDataReader;
using LinkConfig;
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Services;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using GarriLor;
using GarvoTro.Constantes;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Windows.Forms;
using VisualStudioTabControl;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

#endregion

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        #region [ Propriedades ]

        /// <summary>
        /// A public field, not a property, so any code holding the form can read or overwrite it
        /// directly, and no setter code runs on assignment. It is the only public member in these
        /// regions; every other field is private, either explicitly or by C#'s default for class
        /// members written without a modifier.
        /// </summary>
        public ClsProdutoFull _produtoClone;

        #endregion

        #region [ Atributos ]

        /// <summary>
        /// Null until a CancellationTokenSource is created and stored here. Once Cancel is called
        /// on a source, it and every token taken from it stay cancelled, and cancelling only stops
        /// code that checks those tokens. The class also implements IDisposable.
        /// </summary>
        private CancellationTokenSource _ctsCardTributone;

        /// <summary>
        /// Holds a System.ComponentModel.CancelEventHandler and is null until assigned. Being a
        /// delegate, it can carry several handlers combined with +=. Invoking it calls them in
        /// order with one shared CancelEventArgs, so the caller sees whatever Cancel value the last
        /// handler left.
        /// </summary>
        private System.ComponentModel.CancelEventHandler _beforeSaveProduto;

        // frms cadastro
        FrmClienteBusca _frmCliente;
        /// <summary>
        /// Fields written without an access modifier, like this one and _frmCliente just above, are
        /// private by default in C#. _frmCliente and frmClienteBusca1 further down are both
        /// FrmClienteBusca fields, and nothing in these declarations makes them refer to the same
        /// instance.
        /// </summary>
        FrmProdutoBusca frmProdutoBusca;
        /// <summary>
        /// A second FrmProdutoBusca field beside frmProdutoBusca. Keeping two separate references
        /// lets each hold its own search-form instance, so state left in one is not seen through
        /// the other unless both are assigned the same object.
        /// </summary>
        FrmProdutoBusca frmProdutoBuscaComposicao;
        /// <summary>
        /// A nullable bool has three states: null, which it holds until assigned, plus true and
        /// false. A test such as _isVisualisacao == true is false for null, and reading .Value
        /// while it is null throws InvalidOperationException, so null has to be handled as its own
        /// case.
        /// </summary>
        private bool? _isVisualisacao;

        //Tributone
        ClsTributoneService _tributoneService;
        /// <summary>
        /// Together with the ClsTributoneService declared just above and the response field below,
        /// this ClsConfigTributone is one of three Tributone fields; each is private and starts at
        /// its type's default.
        /// </summary>
        ClsConfigTributone _configTributone;
        /// <summary>
        /// Holds a ClsTributoneClassificaoFiscalProdutoResponseContract. Because it is a field, a
        /// stored value outlives the method that stored it and stays until it is overwritten.
        /// </summary>
        ClsTributoneClassificaoFiscalProdutoResponseContract _responseTributone;
        /// <summary>
        /// Starts false and changes only by direct assignment. It is independent of
        /// _ctsCardTributone, so setting one leaves the other as it was.
        /// </summary>
        bool _isRequestingTributone;

        #endregion

        #region [ Controles ]

        //outros
        private FenvoVex.Componentes.GroupBoxDefault gbxCabecalho;
        /// <summary>
        /// From here on the fields are the form's controls and components, starting with the
        /// gbxCabecalho group box just above. All are private and have no initializer here.
        /// FenvoVex.Componentes is imported, yet most types are written with the full namespace;
        /// both spellings resolve to the same types.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.ComboBoxDefault cmbUnidade;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        /// <summary>
        /// The bds-prefixed fields are BindingSourceDefault components, one instance per field.
        /// bdsProduto and bdsUnidade are distinct objects, and so are bdsUnidadeFundamental and
        /// bdsUnidadeTributavel declared later, however alike their names look.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidade;
        /// <summary>
        /// A search-form field placed among the controls. frmClienteBusca1, frmMarcaBusca,
        /// frmPontoImpressaoBusca and the two FrmSpedTabelaRegistroBusca fields below are declared
        /// the same way: private, with no value until assigned.
        /// </summary>
        private FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCodBarras;
        /// <summary>
        /// Grid column fields are declared apart from the grids, so the grid that owns a given
        /// column cannot be read from its position among these declarations.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoBarrasDataGridViewTextBoxColumn1;
        /// <summary>
        /// ttpProduto, ttpCodigoProduto and ttpMensagemOpcoesPadraoSubgrupo are three separate
        /// ToolTipDefault components, not one shared tooltip.
        /// </summary>
        private FenvoVex.Componentes.ToolTipDefault ttpProduto;
        private FrmClienteBusca frmClienteBusca1;
        private FenvoVex.Componentes.ToolTipDefault ttpCodigoProduto;
        /// <summary>
        /// Three context-menu fields are declared, each directly followed by a menu item field:
        /// cmsCodBarras with tsmGerarCodBarras, cmsSetoresEstoqueProduto with
        /// tsmAlterarLocalizacaoPrincipal, and cmsLotes with tsmVisualizarNF.
        /// </summary>
        private FenvoVex.Componentes.ContextMenuStripDefault cmsCodBarras;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmGerarCodBarras;
        /// <summary>
        /// These six binding sources share base names with combo fields declared later:
        /// bdsSitTribIcms with cmbSitTribIcms, bdsSitTribPis with cmbSitTribPis, bdsSitTribCofins
        /// with cmbSitTribCofins, bdsModalidadesBCICMS with cmbModalidadeIcms,
        /// bdsModalidadesBCICMSST with cmbModalidadeIcmsSt, and bdsOrigensIcms with cmbOrigemIcms.
        /// The names pair them, but no binding is set in these declarations.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribPis;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribCofins;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMS;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSST;
        private FenvoVex.Componentes.BindingSourceDefault bdsOrigensIcms;
        /// <summary>
        /// bdsComposicao shares the Composicao naming of dtgComposicao and the other composition
        /// fields declared further down.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsComposicao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdItemComposicaoDataGridViewTextBoxColumn;
        /// <summary>
        /// Entrada counterparts of the situation sources above. Adding bdsModalidadesBCICMSEntrada
        /// and bdsModalidadesBCICMSSTEntrada further down gives the Entrada set five sources
        /// against six in the plain set. No Entrada origin source is declared, which matches the
        /// single cmbOrigemIcms combo.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribIcmsEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribPisEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribCofinsEntrada;
        /// <summary>
        /// bdsTabelaPrecoProdutos and bdsClientesTabelaPreco share their naming with the grids
        /// dtgTabelaPrecoProdutos and dtgTabelaPrecoClientes, declared after tbpTabelaPreco.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsTabelaPrecoProdutos;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientesTabelaPreco;
        /// <summary>
        /// bdsDepartamento, bdsInformacoesNutricionais and bdsTara are named after cmbDepartamento,
        /// cmbInformacoesNutricionais and cmbTara, which are declared after tbpBalanca.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDepartamento;
        private FenvoVex.Componentes.BindingSourceDefault bdsInformacoesNutricionais;
        private FenvoVex.Componentes.BindingSourceDefault bdsTara;
        private FenvoVex.Componentes.ButtonDefault btnVariacoes;
        private FenvoVex.Componentes.ButtonDefault btnConfiguracoes;
        private FenvoVex.Componentes.CheckBoxDefault chkMarcador;
        /// <summary>
        /// Two FrmSpedTabelaRegistroBusca fields, one named for Pis and one for Cofins, matching
        /// uscBuscaNatRecPis and uscBuscaNatRecCofins among the fiscal controls. Being separate
        /// fields, each can hold its own instance.
        /// </summary>
        private FrmSpedTabelaRegistroBusca frmNaturezaReceitaPisBusca;
        private FrmSpedTabelaRegistroBusca frmNaturezaReceitaCofinsBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSSTEntrada;
        private FrmMarcaBusca frmMarcaBusca;
        private FenvoVex.Componentes.ButtonDefault btnClonarCadastro;
        private FenvoVex.Componentes.ButtonDefault btnUltimasCompras;
        /// <summary>
        /// bdsUnidadeFundamental and bdsSetoresEstoqueProduto are named after cmbUnidadeFundamental
        /// and dtgSetoresEstoqueProduto in the tbpGeral block.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidadeFundamental;
        private FenvoVex.Componentes.BindingSourceDefault bdsSetoresEstoqueProduto;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsSetoresEstoqueProduto;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAlterarLocalizacaoPrincipal;
        /// <summary>
        /// cmbTipoProdutoComposicao is a separate control from cmbTipoProduto, which is declared
        /// with the fiscal fields; nothing here links a value chosen in one to the other.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoProdutoComposicao;
        private FenvoVex.Componentes.LabelDefault labelDefault78;
        /// <summary>
        /// Written with its full namespace because
        /// JalneRo.Administrativo.Parametrizacoes.PontoImpressao is not among the imported
        /// namespaces. The uscPontoImpressao search control declared later shares its naming.
        /// </summary>
        private JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca frmPontoImpressaoBusca;
        private FenvoVex.Componentes.ToolTipDefault ttpMensagemOpcoesPadraoSubgrupo;
        /// <summary>
        /// bdsItensCombo and bdsItemComboOpcoesProdutos are named after the two grids declared
        /// after tbpCombo: dtgItensCombo and dtgOpcoesProdutos.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsItensCombo;
        private FenvoVex.Componentes.BindingSourceDefault bdsItemComboOpcoesProdutos;
        /// <summary>
        /// bdsFcpUF is named after dtgFcpPorUF, declared after visualStudioTabPage4.
        /// bdsUnidadeTributavel is named after cmbUnidadeTributavel, declared after
        /// visualStudioTabPage1.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsFcpUF;
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidadeTributavel;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmConsultarOnline;

        /// <summary>
        /// btnCadastroAutomatico is one of three such buttons. btnCadastroAutomaticoEan and
        /// btnCadastroAutomaticoEanTrib are declared beside txtCEAN and txtCEANTrib.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnCadastroAutomatico;
        /// <summary>
        /// Thirteen TabPageDefault fields are declared, starting with tbpOutros: tbpOutros,
        /// tbpFoto, tbpBalanca, tbpCombo, tbpMultisabores, tbpKit, tbpComposicao, tbpTabelaPreco,
        /// tbpFiscal, tbpGeral, tbpLotesValidades, tbpPlatVendas and tbpProducao. tabPage1 is a
        /// fourteenth, of the plain TabPage type. The order of field declarations has no effect on
        /// the order in which WinForms shows tabs.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpOutros;
        private FenvoVex.Componentes.GroupBoxDefault gbxObs;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.PanelDefault pnlOutrosBottom;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoDetalhada;
        private FenvoVex.Componentes.LabelDefault lblDescricaoDetalhada;
        /// <summary>
        /// rdbProdutoFisico and rdbProdutoVirtual sit in pnlProdutoFisicoVirtual. They are followed
        /// by four DomainUpDownNumerico fields for comprimento, largura, altura and peso, each
        /// declared next to a matching lbl field.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlProdutoFisicoVirtual;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoVirtual;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoFisico;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutoFisicoVirtualDimenssoes;
        private FenvoVex.Componentes.PanelDefault panelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault94;
        private FenvoVex.Componentes.DomainUpDownNumerico dupComprimentoProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblComprimentoProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLarguraProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblLarguraProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupAlturaProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblAlturaProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupPesoProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblPesoProdutoFisico;
        private FenvoVex.Componentes.TabPageDefault tbpFoto;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        /// <summary>
        /// The slider's type is spelled with its full JalneRo.Padroes.Componentes.ImageSlider
        /// namespace, which is not among the imports.
        /// </summary>
        private JalneRo.Padroes.Componentes.ImageSlider.UscImageSlider uscImageSlider;
        private FenvoVex.Componentes.TabPageDefault tbpBalanca;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault gbxBalanca;
        private FenvoVex.Componentes.TextBoxDefault txtTara;
        private FenvoVex.Componentes.ComboBoxDefault cmbTara;
        /// <summary>
        /// The nutrition text boxes form value-and-VD pairs for seven items: ValorEnergetico,
        /// Carboidratos, Proteinas, GordurasTotais, GordurasSaturadas, FibraAlimentar and Sodio.
        /// txtGordurasTrans is the only one of the eight value boxes with no VD twin.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtFibraAlimentarVD;
        private FenvoVex.Componentes.TextBoxDefault txtSodioVD;
        private FenvoVex.Componentes.TextBoxDefault txtGordurasSaturadasVD;
        private FenvoVex.Componentes.TextBoxDefault txtFibraAlimentar;
        private FenvoVex.Componentes.TextBoxDefault txtSodio;
        private FenvoVex.Componentes.TextBoxDefault txtGordurasTrans;
        private FenvoVex.Componentes.TextBoxDefault txtGordurasSaturadas;
        private FenvoVex.Componentes.LabelDefault labelDefault62;
        private FenvoVex.Componentes.LabelDefault labelDefault63;
        private FenvoVex.Componentes.LabelDefault labelDefault64;
        private FenvoVex.Componentes.LabelDefault labelDefault65;
        private FenvoVex.Componentes.TextBoxDefault txtGordurasTotaisVD;
        private FenvoVex.Componentes.TextBoxDefault txtProteinasVD;
        private FenvoVex.Componentes.TextBoxDefault txtCarboidratosVD;
        private FenvoVex.Componentes.TextBoxDefault txtValorEnergeticoVD;
        private FenvoVex.Componentes.TextBoxDefault txtGordurasTotais;
        private FenvoVex.Componentes.TextBoxDefault txtProteinas;
        private FenvoVex.Componentes.TextBoxDefault txtCarboidratos;
        private FenvoVex.Componentes.LabelDefault labelDefault55;
        private FenvoVex.Componentes.LabelDefault labelDefault56;
        private FenvoVex.Componentes.LabelDefault labelDefault57;
        private FenvoVex.Componentes.TextBoxDefault txtValorEnergetico;
        private FenvoVex.Componentes.LabelDefault labelDefault58;
        private FenvoVex.Componentes.LabelDefault labelDefault67;
        private FenvoVex.Componentes.LabelDefault labelDefault66;
        private FenvoVex.Componentes.LabelDefault labelDefault59;
        private FenvoVex.Componentes.LabelDefault labelDefault60;
        private FenvoVex.Componentes.ComboBoxDefault cmbInformacoesNutricionais;
        private FenvoVex.Componentes.ComboBoxDefault cmbDepartamento;
        /// <summary>
        /// rtbIngredientes is a RichTextBoxDefault. A second ingredients field,
        /// txtIngredientesProducao, is a plain TextBoxDefault declared near tbpProducao, and the
        /// two are independent controls.
        /// </summary>
        private FenvoVex.Componentes.RichTextBoxDefault rtbIngredientes;
        private FenvoVex.Componentes.TextBoxDefault txtDiasValidade;
        private FenvoVex.Componentes.LabelDefault labelDefault68;
        private FenvoVex.Componentes.LabelDefault labelDefault71;
        private FenvoVex.Componentes.LabelDefault labelDefault53;
        private FenvoVex.Componentes.LabelDefault labelDefault54;
        private FenvoVex.Componentes.LabelDefault labelDefault52;
        private FenvoVex.Componentes.LabelDefault labelDefault61;
        private FenvoVex.Componentes.TabPageDefault tbpCombo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault7;
        private FenvoVex.Componentes.PanelDefault pnlDetalhesOpcao;
        /// <summary>
        /// The combo-option detail fields form three checkbox-and-value pairs by name:
        /// chkPrecoItemCombo with txtPrecoItemCombo, chkLimiteMinimo with dudLimiteMinimo, and
        /// chkLimiteMaximo with dudLimiteMaximo.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoItemCombo;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoItemCombo;
        private FenvoVex.Componentes.LabelDefault lblListaOpcoesProdutos;
        private FenvoVex.Componentes.DomainUpDownNumerico dudLimiteMaximo;
        private FenvoVex.Componentes.DomainUpDownNumerico dudLimiteMinimo;
        private FenvoVex.Componentes.CheckBoxDefault chkLimiteMaximo;
        private FenvoVex.Componentes.DataGridViewChange dtgOpcoesProdutos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault UnidadeProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoItemCombo;
        /// <summary>
        /// Each list grid is declared next to a UserControlInAltDel field. dtgOpcoesProdutos,
        /// dtgItensCombo, dtgMultisabores, dtgKit, dtgComposicao and dtgCodBarras each have their
        /// own usc field. The two price-table grids use userControlInAltDel1 and
        /// userControlInAltDel2, and dgtLotesValidades uses userInAltDelLoteValidade.
        /// </summary>
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelOpcoesProdutos;
        private FenvoVex.Componentes.LabelDefault lblDescricaoItemCombo;
        private FenvoVex.Componentes.CheckBoxDefault chkLimiteMinimo;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PanelDefault pnlOpcoesSubgrupo;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelItensCombo;
        private FenvoVex.Componentes.DataGridViewChange dtgItensCombo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoOuNovoItemDisplayDataGridViewTextBoxColumn;
        /// <summary>
        /// dupLimiteProdutosMultisaboes is named together with the checkbox
        /// chkLimiteProdutosMultisaboresHabilitado. The radio buttons
        /// rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco and
        /// rdbFormaCalculoPrecoVendaMultisaboresIsProporcional name the two price options.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpMultisabores;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault8;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLimiteProdutosMultisaboes;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelMultisabores;
        private FenvoVex.Componentes.DataGridViewChange dtgMultisabores;
        /// <summary>
        /// Generic columns 6 to 9 and 11 are declared after dtgMultisabores, and columns 1 to 5
        /// after dtgKit in the order 1, 4, 2, 5, 3. The numbers in these names therefore say
        /// nothing about column position or owning grid.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault7;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault8;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault9;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault89;
        private FenvoVex.Componentes.CheckBoxDefault chkLimiteProdutosMultisaboresHabilitado;
        private FenvoVex.Componentes.RadioButtonDefault rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco;
        private FenvoVex.Componentes.RadioButtonDefault rdbFormaCalculoPrecoVendaMultisaboresIsProporcional;
        private FenvoVex.Componentes.TabPageDefault tbpKit;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelKit;
        private FenvoVex.Componentes.DataGridViewChange dtgKit;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PrecoVenda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PrecoVendaTotal;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault79;
        private FenvoVex.Componentes.LabelDefault labelDefault80;
        private FenvoVex.Componentes.TabPageDefault tbpComposicao;
        private FenvoVex.Componentes.GroupBoxDefault gbxEstoqueComposicao;
        /// <summary>
        /// Composition totals: txtPrecoCustoTotalComposicao, txtEstoqueComposicao and
        /// txtPrecoVendaTotalComposicao. They are named like the columns
        /// precoCustoTotalDataGridViewTextBoxColumn and precoVendaTotalDataGridViewTextBoxColumn
        /// declared after dtgComposicao.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCustoTotalComposicao;
        private FenvoVex.Componentes.TextBoxDefault txtEstoqueComposicao;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVendaTotalComposicao;
        private FenvoVex.Componentes.LabelDefault labelDefault31;
        private FenvoVex.Componentes.LabelDefault labelDefault29;
        private FenvoVex.Componentes.LabelDefault labelDefault33;
        private FenvoVex.Componentes.GroupBoxDefault gbxQtdRefComposicao;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdRefComposicao;
        private FenvoVex.Componentes.LabelDefault labelDefault30;
        private FenvoVex.Componentes.LabelDefault lblUN;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelComposicao;
        private FenvoVex.Componentes.DataGridViewChange dtgComposicao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdEstoqueMenosUtilizadoProducao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoVendaTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.GroupBoxDefault gbxProducaoComposicao;
        /// <summary>
        /// btnMontarComposicao and btnDesmontarComposicao each have their own DomainUpDownNumerico
        /// quantity field, dupQtdMontarComposicao and dupQtdDesmontarComposicao, so the two
        /// quantities are held separately.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnMontarComposicao;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdDesmontarComposicao;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdMontarComposicao;
        private FenvoVex.Componentes.ButtonDefault btnDesmontarComposicao;
        private FenvoVex.Componentes.GroupBoxDefault gbxTotaisComposicao;
        /// <summary>
        /// chkMontarAoFazerVenda and chkUsarCustoComposicaoComoPrecoCusto are independent
        /// checkboxes; these declarations do not make either one depend on the other.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkMontarAoFazerVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkUsarCustoComposicaoComoPrecoCusto;
        private FenvoVex.Componentes.TabPageDefault tbpTabelaPreco;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel2;
        private FenvoVex.Componentes.DataGridViewChange dtgTabelaPrecoProdutos;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.DataGridViewChange dtgTabelaPrecoClientes;
        /// <summary>
        /// The codigo and nome columns, plus descricaoTabelaOwner, DescontoPercentual and
        /// precoVenda declared near the end, are the named price-table columns. Which of the two
        /// price grids each column belongs to is not set by these declarations.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.LabelDefault labelDefault50;
        private FenvoVex.Componentes.TabPageDefault tbpFiscal;
        /// <summary>
        /// UserControlTributoneCard is written with its full JalneRo.Tributone.Componentes
        /// namespace, which is not imported. _ctsCardTributone and the other Tributone fields near
        /// the top share its naming.
        /// </summary>
        private JalneRo.Tributone.Componentes.UserControlTributoneCard tributoneCard;
        /// <summary>
        /// A second tab control, separate from tbcProduto, with four VisualStudioTabPage fields
        /// declared after it.
        /// </summary>
        private FenvoVex.Componentes.Controles.VisualStudioTabControlDefault visualStudioTabControlDefault1;
        /// <summary>
        /// global:: starts name lookup at the root namespace.
        /// VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage is therefore found
        /// from the top level and cannot be taken as a nearer namespace or type with the same name,
        /// such as one made visible by the using VisualStudioTabControl directive.
        /// </summary>
        private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage1;
        /// <summary>
        /// A checkbox followed by a group box recurs across the fiscal fields. Examples are
        /// chkUtilizarUnTributavel with gbxUnTributavel, the chkInformar fields with gbxIcms,
        /// gbxPis, gbxCofins and their Entrada versions, and chkInformarIbsCbs with gbxIbsCbs. The
        /// pairing comes from names and declaration order only.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarUnTributavel;
        private FenvoVex.Componentes.GroupBoxDefault gbxUnTributavel;
        private FenvoVex.Componentes.ComboBoxDefault cmbUnidadeTributavel;
        private FenvoVex.Componentes.LabelDefault labelDefault88;
        private FenvoVex.Componentes.TextBoxDefault txtfatorConversaoUnTributavel;
        private FenvoVex.Componentes.LabelDefault labelDefault87;
        /// <summary>
        /// ANP and GLP fields: txtCodigoANP, txtDescricaoANP, txtPercentualGLP, txtPercentualGLGNn,
        /// txtPercentualGLGNi and txtValorPartidaGLP. Related fields declared near the end are
        /// txtAliAdRemICMSRet, txtPercentualOriginarioUF, txtPercentualBiodiesel, the ComboBoxUf
        /// cmbUFOrigem and cmbIndicadorImportacao.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualGLGNn;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualGLGNi;
        private FenvoVex.Componentes.TextBoxDefault txtValorPartidaGLP;
        private FenvoVex.Componentes.LabelDefault lblValorPartida;
        private FenvoVex.Componentes.LabelDefault lblPercGLGNi;
        private FenvoVex.Componentes.LabelDefault labelDefault84;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualGLP;
        private FenvoVex.Componentes.LabelDefault labelDefault85;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoANP;
        private FenvoVex.Componentes.LabelDefault labelDefault86;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoANP;
        private FenvoVex.Componentes.LabelDefault labelDefault77;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault95;
        private FenvoVex.Componentes.ButtonDefault btnCadastroAutomaticoEan;
        private FenvoVex.Componentes.ButtonDefault btnCadastroAutomaticoEanTrib;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoBeneficioFiscal;
        private FenvoVex.Componentes.LabelDefault labelDefault91;
        private FenvoVex.Componentes.LabelDefault lblAvisoInformarUsuario;
        /// <summary>
        /// txtCEAN and txtCEANTrib are separate boxes, each named to match one of
        /// btnCadastroAutomaticoEan and btnCadastroAutomaticoEanTrib.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCEAN;
        private FenvoVex.Componentes.TextBoxDefault txtCEANTrib;
        private FenvoVex.Componentes.LabelDefault labelDefault82;
        private FenvoVex.Componentes.LabelDefault labelDefault83;
        private FenvoVex.Componentes.TextBoxDefault txtExNCM;
        private FenvoVex.Componentes.LabelDefault labelDefault74;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault49;
        private FenvoVex.Componentes.LabelDefault lblCest;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.TextBoxDefault txtCest;
        private FenvoVex.Componentes.TextBoxDefault txtCodNCM;
        private FenvoVex.Componentes.LabelDefault labelDefault28;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrigemIcms;
        /// <summary>
        /// visualStudioTabPage2 begins the Entrada fields. By name, gbxIcmsEntrada has three
        /// subgroups: gbxIcmsSTEntrada, gbxIcmsStRetidoAnteriormenteEntrada and
        /// gbxIcmsNormalEntrada. gbxPisEntrada and gbxCofinsEntrada each have one rate box and one
        /// situation combo.
        /// </summary>
        private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage2;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIcmsEntrada;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsEntrada;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSTEntrada;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsSTEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault34;
        private FenvoVex.Componentes.LabelDefault labelDefault35;
        private FenvoVex.Componentes.LabelDefault labelDefault36;
        private FenvoVex.Componentes.LabelDefault labelDefault37;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcmsStEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsSTEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtMvaIcmsStEntrada;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsStRetidoAnteriormenteEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtIcmsSTRetidoAnteriormenteEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSTRetidoAnteriormenteEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault38;
        private FenvoVex.Componentes.LabelDefault labelDefault39;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsNormalEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault40;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcmsEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault41;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault42;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribIcmsEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault43;
        private FenvoVex.Componentes.LinkLabelDefault lnkAbrirConfigFiscalPadraoEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault44;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarPisEntrada;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarCofinsEntrada;
        private FenvoVex.Componentes.GroupBoxDefault gbxPisEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaPisEntrada;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribPisEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault45;
        private FenvoVex.Componentes.LabelDefault labelDefault46;
        private FenvoVex.Componentes.GroupBoxDefault gbxCofinsEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCofinsEntrada;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribCofinsEntrada;
        private FenvoVex.Componentes.LabelDefault labelDefault47;
        private FenvoVex.Componentes.LabelDefault labelDefault48;
        /// <summary>
        /// visualStudioTabPage3 begins the plain counterparts, which mirror the Entrada set with
        /// some additions. The normal ICMS group adds txtAliqEfetiva and txtDiferimentoIcms, and
        /// PIS and COFINS add the UserControlBusca fields uscBuscaNatRecPis and
        /// uscBuscaNatRecCofins. None of these four has an Entrada twin.
        /// </summary>
        private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage3;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtMvaIcmsSt;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsSt;
        private FenvoVex.Componentes.LabelDefault labelDefault24;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsSt;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.LabelDefault labelDefault25;
        private FenvoVex.Componentes.LabelDefault labelDefault26;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsNormal;
        private FenvoVex.Componentes.TextBoxDefault txtAliqEfetiva;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcms;
        private FenvoVex.Componentes.TextBoxDefault txtDiferimentoIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault90;
        private FenvoVex.Componentes.LabelDefault labelDefault69;
        private FenvoVex.Componentes.LabelDefault label3;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcms;
        private FenvoVex.Componentes.LabelDefault label2;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault27;
        private FenvoVex.Componentes.CheckBoxDefault chkInfomarPis;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarCofins;
        private FenvoVex.Componentes.GroupBoxDefault gbxPis;
        private FenvoVex.Componentes.LabelDefault labelDefault70;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecPis;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaPis;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribPis;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        private FenvoVex.Componentes.LabelDefault labelDefault20;
        private FenvoVex.Componentes.GroupBoxDefault gbxCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault72;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecCofins;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCofins;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault21;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        /// <summary>
        /// visualStudioTabPage4 is followed by dtgFcpPorUF and three columns named nomeEstado,
        /// siglaEstado and percentualFcp.
        /// </summary>
        private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage4;
        private FenvoVex.Componentes.DataGridViewChange dtgFcpPorUF;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault siglaEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault percentualFcpDataGridViewTextBoxColumn;
        /// <summary>
        /// The tbpGeral block holds txtQtdEstoque and txtQtdEstoqueMinimo, and
        /// dtgSetoresEstoqueProduto with its two columns. It also has the unidade fundamental
        /// group, btnGerarEtiqueta, and the dtgCodBarras grid with uscInAltDelCodBarras.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpGeral;
        private FenvoVex.Componentes.GroupBoxDefault gbxEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtQtdEstoqueMinimo;
        private FenvoVex.Componentes.LabelDefault labelDefault93;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.TextBoxDefault txtQtdEstoque;
        private FenvoVex.Componentes.DataGridViewChange dtgSetoresEstoqueProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoSetorEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoUnidadeMedida;
        /// <summary>
        /// cmbUnidadeFundamental with txtFatorConversaoUnidadeFundamental mirrors
        /// cmbUnidadeTributavel with txtfatorConversaoUnTributavel. The second fator field starts
        /// with a lowercase f, which matters when searching by name.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbUnidadeFundamental;
        private FenvoVex.Componentes.TextBoxDefault txtFatorConversaoUnidadeFundamental;
        private FenvoVex.Componentes.LabelDefault labelDefault75;
        private FenvoVex.Componentes.LabelDefault labelDefault32;
        private FenvoVex.Componentes.ButtonDefault btnGerarEtiqueta;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelCodBarras;
        private FenvoVex.Componentes.DataGridViewChange dtgCodBarras;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        /// <summary>
        /// GrupoSubGrupo.UscSubgrupo resolves from the enclosing namespace
        /// JalneRo.Cadastros.Produto to its GrupoSubGrupo child namespace, the same one the using
        /// directive imports, so the short prefix is enough.
        /// </summary>
        private GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private GrupoSubGrupo.UscGrupo uscGrupo;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoResumida;
        private FenvoVex.Componentes.TextBoxDefault txtAplicacao;
        /// <summary>
        /// uscBuscaFornecedor and uscMarca are UserControlBusca fields, as are uscPontoImpressao
        /// and the two uscBuscaNatRec fields. Their names match frmFornecedorBusca, frmMarcaBusca,
        /// frmPontoImpressaoBusca and the two FrmSpedTabelaRegistroBusca fields.
        /// </summary>
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        private FenvoVex.Componentes.UserControlBusca uscMarca;
        private FenvoVex.Componentes.ButtonDefault btnOpcoesSubgrupo;
        private FenvoVex.Componentes.LabelDefault labelDefault81;
        private FenvoVex.Componentes.LabelDefault labelDefault76;
        private FenvoVex.Componentes.LabelDefault labelDefault73;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// Five independent checkboxes: chkRecebidoConsignacao, chkProducaoPropria,
        /// chkProdutoPesadoCaixa, chkProdutoBalanca and chkAcrescimoPadrao. Nothing in these
        /// declarations makes any of them exclusive of another.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkRecebidoConsignacao;
        private FenvoVex.Componentes.CheckBoxDefault chkProducaoPropria;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoPesadoCaixa;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoBalanca;
        private FenvoVex.Componentes.CheckBoxDefault chkAcrescimoPadrao;
        private FenvoVex.Componentes.GroupBoxDefault gbxDescComissao;
        private FenvoVex.Componentes.TextBoxDefault txtPeso;
        private FenvoVex.Componentes.TextBoxDefault txtComissao;
        private FenvoVex.Componentes.LabelDefault labelDefault51;
        private FenvoVex.Componentes.TextBoxDefault txtPercDesconto;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.GroupBoxDefault gbxFinanceiro;
        /// <summary>
        /// txtPrecoCusto, txtOutrosCustos, txtMargem and txtPrecoVenda are plain TextBoxDefault
        /// fields. Any rule tying their values together is not part of these declarations.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCusto;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.TextBoxDefault txtOutrosCustos;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.TextBoxDefault txtMargem;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TabControlDefault tbcProduto;
        /// <summary>
        /// gbxNegociacao is declared together with chkIsentoTaxaServico, chkVendidoNoAtendimento,
        /// lblPontoImpressao and the uscPontoImpressao search control.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxNegociacao;
        private FenvoVex.Componentes.LabelDefault lblPontoImpressao;
        private FenvoVex.Componentes.CheckBoxDefault chkIsentoTaxaServico;
        private FenvoVex.Componentes.CheckBoxDefault chkVendidoNoAtendimento;
        private FenvoVex.Componentes.UserControlBusca uscPontoImpressao;
        private FenvoVex.Componentes.PanelDefault pnlBER;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoTabelaOwnerDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescontoPercentual;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoVendaDataGridViewTextBoxColumn;
        /// <summary>
        /// The lot fields are dgtLotesValidades, bdsLotesValidades, userInAltDelLoteValidade,
        /// btnInativos, cmsLotes and the clnQuantidade, clnDataValidade, clnDataFabricacao and
        /// clnNumeroLote columns. The grid's prefix is dgt, not the dtg used by every other grid,
        /// which matters when searching by name.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpLotesValidades;
        private FenvoVex.Componentes.DataGridViewChange dgtLotesValidades;
        private FenvoVex.Componentes.UserControlInAltDel userInAltDelLoteValidade;
        private FenvoVex.Componentes.GroupBoxDefault gbxLotesValidades;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoBarrasDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.BindingSourceDefault bdsLotesValidades;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clnQuantidade;
        private FenvoVex.Componentes.ButtonDefault btnInativos;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsLotes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarNF;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clnDataValidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clnDataFabricacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clnNumeroLote;
        /// <summary>
        /// tabPage1 is the only tab page of the plain System.Windows.Forms.TabPage type instead of
        /// TabPageDefault.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Four panels follow: panelCatalogo, panelMenu, panelTray and panelIfood. Each has a group
        /// box, an enabling checkbox (chkCatalogoOnline, chkMenuDigital, chkTray, chkIfood) and a
        /// chkPrecoDiferente checkbox with a matching txtPrecoDiferente box. The catalog group box
        /// uses the bgx prefix instead of gbx.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsPlataformasDeVendas;
        private FenvoVex.Componentes.TabPageDefault tbpPlatVendas;
        private FenvoVex.Componentes.PanelDefault panelCatalogo;
        private FenvoVex.Componentes.GroupBoxDefault bgxCatalogo;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoDiferenteCatalogo;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoDiferenteCatalogo;
        private FenvoVex.Componentes.PanelDefault panelMenu;
        private FenvoVex.Componentes.GroupBoxDefault gbxMenu;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoDiferenteMenu;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoDiferenteMenu;
        private FenvoVex.Componentes.PanelDefault panelTray;
        private FenvoVex.Componentes.GroupBoxDefault gbxTray;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoDiferenteTray;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoDiferenteTray;
        private FenvoVex.Componentes.PanelDefault panelIfood;
        private FenvoVex.Componentes.GroupBoxDefault gbxiFood;
        private FenvoVex.Componentes.CheckBoxDefault chkIfood;
        private FenvoVex.Componentes.CheckBoxDefault chkCatalogoOnline;
        private FenvoVex.Componentes.CheckBoxDefault chkMenuDigital;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoDiferenteIfood;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoDiferenteIfood;
        private FenvoVex.Componentes.CheckBoxDefault chkTray;
        private FenvoVex.Componentes.LabelDefault lblMsgMultissabor;
        private FenvoVex.Componentes.TextBoxDefault txtAliAdRemICMSRet;
        private FenvoVex.Componentes.LabelDefault labelDefault92;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualOriginarioUF;
        private FenvoVex.Componentes.LabelDefault labelDefault96;
        private FenvoVex.Componentes.LabelDefault labelDefault97;
        private FenvoVex.Componentes.LabelDefault labelDefault99;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualBiodiesel;
        private FenvoVex.Componentes.LabelDefault labelDefault100;
        private FenvoVex.Componentes.ComboBoxUf cmbUFOrigem;
        private FenvoVex.Componentes.ComboBoxDefault cmbIndicadorImportacao;
        private FenvoVex.Componentes.GroupBoxDefault gbdModoPreparo;
        private FenvoVex.Componentes.TextBoxDefault txtModoPreparo;
        private FenvoVex.Componentes.GroupBoxDefault gbdIngredientes;
        private FenvoVex.Componentes.TextBoxDefault txtIngredientesProducao;
        private FenvoVex.Componentes.TabPageDefault tbpProducao;
        /// <summary>
        /// chkInformarIbsCbs and gbxIbsCbs come with txtCodClassTribIbsCbs. gbxIbsUf and gbxCbs
        /// follow, each with three boxes named txtPerc, txtPercRedAliq and txtPercAliqEfet.
        /// txtPercRedAliqIbsUf is declared before gbxIbsUf, but declaration order does not decide
        /// which container holds a control.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtCodClassTribIbsCbs;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtPercRedAliqIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault101;
        private FenvoVex.Componentes.LabelDefault labelDefault102;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsUf;
        private FenvoVex.Componentes.TextBoxDefault txtPercAliqEfetIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault103;
        private FenvoVex.Componentes.TextBoxDefault txtPercIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault98;
        private FenvoVex.Componentes.GroupBoxDefault gbxCbs;
        private FenvoVex.Componentes.TextBoxDefault txtPercAliqEfetCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault104;
        private FenvoVex.Componentes.TextBoxDefault txtPercCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault105;
        private FenvoVex.Componentes.TextBoxDefault txtPercRedAliqCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault106;
        /// <summary>
        /// pnlFiscalSaida and panelDefault3 come with lnkAbrirConfigFiscalPadrao, the plain twin of
        /// lnkAbrirConfigFiscalPadraoEntrada declared with the Entrada fields.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlFiscalSaida;
        private FenvoVex.Componentes.PanelDefault panelDefault3;
        private FenvoVex.Componentes.LinkLabelDefault lnkAbrirConfigFiscalPadrao;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.LabelDefault labelDefault107;
        /// <summary>
        /// The last three checkboxes extend the platform fields. chkHabilitarAvisoEscassezCatalogo
        /// and chkHabilitarOpcoesEstoqueCatalogo are for Catalogo, and
        /// chkHabilitarOpcoesEstoqueMenuDigital is for MenuDigital. No matching checkbox is
        /// declared for Tray or Ifood.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarAvisoEscassezCatalogo;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcoesEstoqueCatalogo;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcoesEstoqueMenuDigital;

        #endregion
    }
}
