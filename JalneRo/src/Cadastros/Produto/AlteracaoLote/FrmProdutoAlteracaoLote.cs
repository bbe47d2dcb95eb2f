/*
 * Builds the screen for changing many products at once. The constructor creates the designer
 * controls and binds a freshly constructed ClsProdutoFull as the template object the screen edits.
 * It then loads the lookup lists for ICMS origin, product type, units and per-state FCP. Next it
 * adapts the screen to the environment: it drops the sales-platform tab when
 * ClsProdutoPrecoPorPlataforma reports no configured platforms, and otherwise shows one price
 * panel per configured platform. The static AlteracaoEmLoteThreadId is shared by every instance
 * and can only be assigned inside this class, so other code can only read it. The constructor
 * needs InitializeComponent to run first and EstadoNormal to run last, after all bindings and
 * visibility flags are in place.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using GarriLor.Tributacao;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using QualaRio;
using DaldeVio;
using JalneRo.Relatorios;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Relatorios.Fiscal.Sped;
using System.Linq;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote : JalneRo.Padroes.FrmModeloSimple
    {
        // ID da thread na qual se está executando a alteração em lote. Utilizado em alguns métodos e eventos para
        // verificar se está em execução ou não este processo. Este ID é do tipo anulável, sendo null quando um processo
        // de alteração em lote não está em execução. Portanto, antes de utilizar o valor deste ID, deve-se verificar
        // sempre se o processo está sendo executado com base no valor deste valor (AlteracaoEmLoteThreadId != null).
        public static int? AlteracaoEmLoteThreadId { get; private set; }

        // Subgrupo selecionado. Utilizado para setar o valor de subgrupo no produto corrente e atualizar o grupo
        // e subgrupo na tela. Este valor também é utilizado como filtro na grid de produtos.
        private ClsSubGrupo _subGrupo;

        // Dados da origem de Icms selecionada, a ser atribuído ao produto corrente.
        private ClsIcmsOrigem _origem;

        // Variável de fomulário utilizada para exibir a frmProgress com informações sobre o número de produtos
        // que estão sendo trabalhados no processo de alteração em lote.
        private FrmProdutoAlteracaoLoteProgress frmProgress = new FrmProdutoAlteracaoLoteProgress();
        /// <summary>
        /// Nullable so the field can hold the absence of a chosen product type; it starts as null
        /// and the constructor does not assign it, so any reader must handle the null case before
        /// using the value.
        /// </summary>
        private EnumTipoProduto? _tipoProduto = null;
        /// <summary>
        /// Starts as null and is not assigned by the constructor, even though the constructor loads
        /// bdsUnidade; code reading it must check for null first.
        /// </summary>
        private ClsUnidade _unidade = null;
        /// <summary>
        /// Both flags start false and the constructor does not touch them; they are instance
        /// fields, unlike the static thread ID above, so two open copies of the form never share
        /// their values.
        /// </summary>
        private bool rdbProdutoFisicoCheckChanging = false;
        private bool rdbProdutoVirtualCheckChanging = false;

        /// <summary>
        /// Designer container for components; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutos;
        private FenvoVex.Componentes.TextBoxDefault txtNCM;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVendaOuMargem;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TabControlDefault tbcProduto;
        private FenvoVex.Componentes.TabPageDefault tbpGeral;
        private FenvoVex.Componentes.TabPageDefault tbpFiscalSaida;
        private FenvoVex.Componentes.TabPageDefault tbpFiscalEntrada;
        /// <summary>
        /// Holds the single ClsProdutoFull created in the constructor; because its DataSource is
        /// one object rather than a list, Current returns that object, which is why the constructor
        /// can cast Current straight to ClsProdutoFull to attach the PIS and COFINS handlers.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoBase;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribPis;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribCofins;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSST;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMS;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribCofinsEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribIcmsEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsSitTribPisEntrada;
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
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private FenvoVex.Componentes.CheckBoxDefault chkNCM;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarCOFINS;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarPIS;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarICMS;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.LinkLabelDefault lnkAbrirConfigFiscalPadrao;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSt;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsSt;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault24;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtMvaIcmsSt;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.LabelDefault labelDefault25;
        private FenvoVex.Componentes.LabelDefault labelDefault26;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsNormal;
        private FenvoVex.Componentes.TextBoxDefault txtAliqEfetiva;
        private FenvoVex.Componentes.LabelDefault labelDefault69;
        private FenvoVex.Componentes.LabelDefault label3;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcms;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcms;
        private FenvoVex.Componentes.LabelDefault label2;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault27;
        private FenvoVex.Componentes.CheckBoxDefault chkInfomarPis;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarCofins;
        private FenvoVex.Componentes.GroupBoxDefault gbxPis;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaPis;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribPis;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        private FenvoVex.Componentes.LabelDefault labelDefault20;
        private FenvoVex.Componentes.GroupBoxDefault gbxCofins;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCofins;
        private FenvoVex.Componentes.ComboBoxDefault cmbSitTribCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault21;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarCOFINSEntrada;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarPISEntrada;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarICMSEntrada;
        private FenvoVex.Componentes.LinkLabelDefault linkLabelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        /// <summary>
        /// Two separate instances of the same FrmSpedTabelaRegistroBusca type, one for PIS and one
        /// for COFINS, so a search made for one tax does not change the state kept by the other.
        /// </summary>
        private JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca frmNaturezaReceitaCofinsBusca;
        private JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca frmNaturezaReceitaPisBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault70;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecPis;
        private FenvoVex.Componentes.LabelDefault labelDefault72;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNatRecCofins;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSSTEntrada;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSEntrada;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtComissao;
        private FenvoVex.Componentes.TextBoxDefault txtPercDesconto;
        private FenvoVex.Componentes.CheckBoxDefault chkDescMax;
        private FenvoVex.Componentes.CheckBoxDefault chkComissao;
        private FenvoVex.Componentes.CheckBoxDefault chkCEST;
        private FenvoVex.Componentes.TextBoxDefault txtCEST;
        private FenvoVex.Componentes.GroupBoxDefault gbxCalculoPrecoVenda;
        private FenvoVex.Componentes.TabPageDefault tbpProdutos;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelProdutos;
        private FenvoVex.Componentes.LabelDefault lblDisplayQtdProdutos;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCusto;
        private FenvoVex.Componentes.TextBoxDefault txtOutrosCustos;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.CheckBoxDefault chkGrupo;
        private FenvoVex.Componentes.CheckBoxDefault chkMarca;
        private FenvoVex.Componentes.CheckBoxDefault chkFornecedor;
        private FenvoVex.Componentes.UserControlBusca uscMarca;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoCusto;
        private FenvoVex.Componentes.CheckBoxDefault chkOutrosCustos;
        private JalneRo.Cadastros.Marca.FrmMarcaBusca frmMarcaBusca;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.BindingSourceDefault bdsMarcas;
        private FenvoVex.Componentes.GroupBoxDefault gbxMarcadores;
        private FenvoVex.Componentes.CheckBoxDefault chkRecebidoConsignacao;
        private FenvoVex.Componentes.CheckBoxDefault chkProducaoPropria;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoPesadoCaixa;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoBalanca;
        private FenvoVex.Componentes.CheckBoxDefault chkAcrescimoPadrao;
        private FenvoVex.Componentes.TextBoxDefault txtExNCM;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoProduto;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrigemIcms;
        private FenvoVex.Componentes.CheckBoxDefault chkTipoProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkOrigemProduto;
        private FenvoVex.Componentes.TextBoxDefault txtPeso;
        /// <summary>
        /// A different binding source from bdsProdutoBase; the constructor binds only
        /// bdsProdutoBase, so the template product is reached through that one and not through this
        /// field.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkPeso;
        private FenvoVex.Componentes.BindingSourceDefault bdsOrigensIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsTipoProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarPrecoVenda;
        private FenvoVex.Componentes.RadioButtonDefault rdbPrecoVenda;
        private FenvoVex.Componentes.RadioButtonDefault rdbMargem;
        private FenvoVex.Componentes.GroupBoxDefault gbxAlterarPrecoVenda;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault4;
        private FenvoVex.Componentes.CheckBoxDefault chkMarcador;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVendaOuMargemPercentual;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoVendaOuMargemValor;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoVendaOuMargemPercentual;
        private FenvoVex.Componentes.CheckBoxDefault chkZerarEstoque;
        private JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca frmPontoImpressaoBusca;
        private System.Windows.Forms.BindingSource bdsPontoImpressao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.CheckBoxDefault chkUnidade;
        private FenvoVex.Componentes.ComboBoxDefault cmbUnidade;
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidade;
        private FenvoVex.Componentes.TabPageDefault tabFCPPorUf;
        /// <summary>
        /// Bound in the constructor to a list with one ClsProdutoFcpUF per row of
        /// ClsStatica.GetEstados(), sorted by SiglaEstado before binding.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsFcpUF;
        /// <summary>
        /// The constructor reads its Checked value once to decide whether gbxFcpPorUf starts
        /// enabled and whether dtgFcpPorUF starts editable.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkInformarFCPPorUF;
        private FenvoVex.Componentes.DataGridViewChange dtgFcpPorUF;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault siglaEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault percentualFcpDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.GroupBoxDefault gbxFcpPorUf;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDiferimento;
        private FenvoVex.Componentes.TabPageDefault tbpOutros;
        private FenvoVex.Componentes.GroupBoxDefault gbxObs;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.CheckBoxDefault chkObservacao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtAplicacao;
        private FenvoVex.Componentes.CheckBoxDefault chkAplicacao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private FenvoVex.Componentes.CheckBoxDefault chkQtdEstoqueMinimo;
        private FenvoVex.Componentes.TextBoxDefault txtQtdEstoqueMinimo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodNcm;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CEST;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PrecoVenda;
        private FenvoVex.Componentes.GroupBoxDefault gbxBaresERestaurantes;
        private FenvoVex.Componentes.CheckBoxDefault chkIsentoTaxaServico;
        private FenvoVex.Componentes.CheckBoxDefault chkPontoImpressao;
        private FenvoVex.Componentes.UserControlBusca uscPontoImpressao;
        private FenvoVex.Componentes.CheckBoxDefault chkVendidoNoAtendimento;
        private FenvoVex.Componentes.PanelDefault pnlOutrosBottom;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private FenvoVex.Componentes.CheckBoxDefault chkMontarAoFazerVenda;
        private FenvoVex.Componentes.PanelDefault pnlOutrosBottomLeft;
        /// <summary>
        /// Removed from tbcProduto in the constructor when no sales platform is configured, so code
        /// working with the controls on this page must not assume the user can reach it.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpPlataformasVenda;
        private FenvoVex.Componentes.GroupBoxDefault gbxPlataformasVenda;
        private FenvoVex.Componentes.LabelDefault lblMsgMultissabor;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoCatalogoOnline;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoMenuDigital;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoTray;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoIfood;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        /// <summary>
        /// The panels pnlMenuDigital, pnlCatalogo, pnlIfood and pnlTray are each made visible by
        /// the constructor only when their matching EnumPlataformaVenda value is in the configured
        /// list.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlMenuDigital;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoMenuDigital;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoMenuDigital;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoMenuDigital;
        private FenvoVex.Componentes.PanelDefault pnlCatalogo;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoCatalogo;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoCatalogo;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCatalogo;
        private FenvoVex.Componentes.PanelDefault pnlIfood;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoIfood;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoIfood;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoIfood;
        private FenvoVex.Componentes.PanelDefault pnlTray;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoTray;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoTray;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoTray;
        private FenvoVex.Componentes.PanelDefault pnlMsg;
        private FenvoVex.Componentes.LabelDefault labelDefault94;
        private FenvoVex.Componentes.PanelDefault pnlProdutoFisicoVirtual;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoFisico;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutoFisicoVirtualDimensoes;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoVirtual;
        private FenvoVex.Componentes.CheckBoxDefault chkPesoProdutoFisico;
        private FenvoVex.Componentes.CheckBoxDefault chkAlturaProdutoFisico;
        private FenvoVex.Componentes.CheckBoxDefault chkComprimentoProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupComprimentoProdutoFisico;
        private FenvoVex.Componentes.CheckBoxDefault chkLarguraProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLarguraProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupAlturaProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupPesoProdutoFisico;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault7;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarIbsCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxCbs;
        private FenvoVex.Componentes.TextBoxDefault txtPercAliqEfetCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault104;
        private FenvoVex.Componentes.TextBoxDefault txtPercCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault105;
        private FenvoVex.Componentes.TextBoxDefault txtPercRedAliqCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault106;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsUf;
        private FenvoVex.Componentes.TextBoxDefault txtPercAliqEfetIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault103;
        private FenvoVex.Componentes.TextBoxDefault txtPercIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault98;
        private FenvoVex.Componentes.TextBoxDefault txtPercRedAliqIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault101;
        private FenvoVex.Componentes.TextBoxDefault txtCodClassTribIbsCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault102;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarIbsCbs;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcoesEstoqueCatalogo;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcoesEstoqueMenuDigital;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarAvisoEscassezCatalogo;

        /// <summary>
        /// The base constructor receives Eoperacao.Alterar and the bulk-alteration module value, so
        /// this form is always built in alter mode; there is no parameter to open it in any other
        /// mode.
        /// </summary>
        public FrmProdutoAlteracaoLote() : base(Eoperacao.Alterar, JalneRo.Administrativo.Usuario.EnumModulo.cadastro_produto_alteracao_em_lote)
        {
            // InitializeComponent has to come first because every following line reads
            // designer-created controls and binding sources, which are still null before it runs.
            // The event subscriptions below also depend on order: bdsProdutoBase.Current is the
            // new ClsProdutoFull only after its DataSource is set. The handlers stay attached to
            // that one instance, so if the DataSource were replaced later, the new object would
            // have no handlers.
            InitializeComponent();

            // Setar dataSource dos processos que serão alterados em lote com suas informações padrão.
            bdsProdutoBase.DataSource = new ClsProdutoFull();

            ((ClsProdutoFull)bdsProdutoBase.Current).SitTribPisChanged += pProduto_SitTribPisChanged;
            ((ClsProdutoFull)bdsProdutoBase.Current).SitTribCofinsChanged += pProduto_SitTribCofinsChanged;

            // ICMS origins are loaded into their binding source here, before EstadoNormal runs at
            // the end of the constructor.
            bdsOrigensIcms.DataSource = ClsIcmsOrigem.Get();

            // The product type combo is filled from the EnumTipoProduto values through the combo's
            // CarregarEnum helper, not through bdsTipoProduto.
            cmbTipoProduto.CarregarEnum(typeof(EnumTipoProduto));

            // Units come from ClsUnidade.Get(); the _unidade field is not set from this list here
            // and keeps its null value.
            bdsUnidade.DataSource = ClsUnidade.Get();

            // Setar dataSource para FcpPorUf. 
            List<ClsProdutoFcpUF> fcpPorUf = new List<ClsProdutoFcpUF>();
            // GetEstados returns a two-dimensional array with one row per state; only column 0 of
            // each row is read in the loop below.
            var estados = ClsStatica.GetEstados();

            // GetLength(0) is the row count, so the loop visits each state row exactly once; an
            // array with no rows leaves the list empty and the FCP grid without lines.
            for (int linha = 0; linha < estados.GetLength(0); linha++)
            {
                // Each entry gets zero for both numeric arguments and null for the third, so every
                // state starts from the same zeroed entry, whatever the array's order.
                fcpPorUf.Add(new ClsProdutoFcpUF(0, estados[linha, 0], null, 0));
            }

            // Ordenar pela sigla do Estado
            fcpPorUf = fcpPorUf.OrderBy(it => it.SiglaEstado).ToList();

            // Binding happens after sorting, so the grid shows the ordered list; for example, rows
            // whose sigla values are "SP", "AC", "RJ" appear as "AC", "RJ", "SP". Because OrderBy
            // builds a new list, the unsorted list is discarded and only the sorted one is bound.
            bdsFcpUF.DataSource = fcpPorUf;

            // Informar FCP Por UF
            gbxFcpPorUf.Enabled = chkInformarFCPPorUF.Checked;
            // Both lines read the checkbox once, so they only set the starting state: the group is
            // enabled and the grid editable exactly when the box is checked, and the group is
            // disabled and the grid read-only otherwise.
            dtgFcpPorUF.ReadOnly = !chkInformarFCPPorUF.Checked;


            // Plataformas de venda
            // Verificar se está configurado alguma plataforma
            List<EnumPlataformaVenda> plataformas = ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas();

            // Any() on an empty list is false, so with no configured platform the whole tab is
            // dropped and the else branch never runs.
            if (!plataformas.Any())
            {
                // Removing the page takes it out of the tab control, but its panels and check
                // boxes remain instances referenced by this form's fields, so later code can still
                // use them without a null check.
                tbcProduto.TabPages.Remove(tbpPlataformasVenda);
            }
            else
            {

                // Each panel is visible only if its platform appears in the list, and duplicates
                // make no difference because Any only asks whether a match exists. With a list
                // holding Tray and IFood, pnlTray and pnlIfood are shown while pnlCatalogo and
                // pnlMenuDigital stay hidden.
                pnlTray.Visible = plataformas.Any(i => i == EnumPlataformaVenda.Tray);
                pnlIfood.Visible = plataformas.Any(i => i == EnumPlataformaVenda.IFood);
                pnlCatalogo.Visible = plataformas.Any(i => i == EnumPlataformaVenda.CatalogoOnline);
                pnlMenuDigital.Visible = plataformas.Any(i => i == EnumPlataformaVenda.MenuDigital);

                // AtualizarMsgMultissabor is called only in this branch, after the panel
                // visibility has been set, so it runs only when at least one platform is
                // configured.
                AtualizarMsgMultissabor();
            }

            // EstadoNormal is the last step, after every binding source, the FCP grid state and
            // the platform panels are set, so whatever it does to the controls acts on the fully
            // loaded form.
            EstadoNormal();
        }
    }
}
