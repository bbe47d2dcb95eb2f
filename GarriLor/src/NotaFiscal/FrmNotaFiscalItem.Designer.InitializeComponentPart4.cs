/*
 * Declares the controls of the item form and, in InitializeComponentPart4, lays out the ICMS
 * header and body, the FCP and FCP ST groups, the IPI header and its groups, and the tooltip
 * timing. Each bound text box set up here writes its item property back when it validates and
 * shows two decimals through the N2 format. Checkboxes and the IPI situation combo write back as
 * soon as they change, while the bold header value labels only read from the item. Both expand
 * buttons start with the text "+" and are wired to their Click handlers here.
 */
namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem
    {
        private FenvoVex.Componentes.GroupBoxDefault gbxProduto;
        private FenvoVex.Componentes.TextBoxDefault txtUnidade;
        /// <summary>
        /// Root binding source of the form; the constructor sets its DataSource to the item, and
        /// each binding below, including the child list bdsSituacoesTributariasIPI, resolves its
        /// property name against that item.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsItem;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ToolStripDefault tlsOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault toolStripDropDownButtonDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmBuscarProduto;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarProduto;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TabControlDefault tbcCorpo;
        private FenvoVex.Componentes.TabPageDefault tbpDados;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroItemDFeReferenciado;
        private FenvoVex.Componentes.TextBoxDefault txtChaveAcessoDFeReferenciado;
        private FenvoVex.Componentes.LabelDefault labelDefault81;
        private FenvoVex.Componentes.LabelDefault labelDefault82;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroItemPedidoCompra;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroPedidoCompra;
        private FenvoVex.Componentes.LabelDefault labelDefault62;
        private FenvoVex.Componentes.LabelDefault labelDefault61;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoBeneficioFiscal;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskFCI;
        private FenvoVex.Componentes.LabelDefault labelDefault91;
        private FenvoVex.Componentes.LabelDefault labelDefault45;
        private FenvoVex.Componentes.TextBoxDefault txtCest;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtCEAN;
        private FenvoVex.Componentes.TextBoxDefault txtCEANTrib;
        private FenvoVex.Componentes.TextBoxDefault txtExTipi;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCfop;
        private FenvoVex.Componentes.LabelDefault labelDefault46;
        private FenvoVex.Componentes.LabelDefault labelDefault34;
        private FenvoVex.Componentes.TextBoxDefault txtNcm;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.GroupBoxDefault gbxValoresUnitarios;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotalLiquidoInformado;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorTotalLiquido;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotalBrutoInformado;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorTotalBruto;
        private FenvoVex.Componentes.TextBoxDefault txtValorOutrasDespesas;
        private FenvoVex.Componentes.TextBoxDefault txtValorSeguro;
        private FenvoVex.Componentes.TextBoxDefault txtValorFrete;
        private FenvoVex.Componentes.LabelDefault labelDefault44;
        private FenvoVex.Componentes.LabelDefault labelDefault43;
        private FenvoVex.Componentes.LabelDefault labelDefault42;
        private FenvoVex.Componentes.TextBoxDefault txtQtd;
        private FenvoVex.Componentes.TextBoxDefault txtValorUnitario;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoReais;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoPercentual;
        private FenvoVex.Componentes.TextBoxDefault txtDesconto;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault lblDescontoReais;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.ComboBoxUf cmbUFOrigem;
        private FenvoVex.Componentes.ComboBoxDefault cmbIndicadorImportacao;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualOriginarioUF;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualBiodiesel;
        private FenvoVex.Componentes.LabelDefault labelDefault64;
        private FenvoVex.Componentes.LabelDefault labelDefault65;
        private FenvoVex.Componentes.LabelDefault labelDefault66;
        private FenvoVex.Componentes.LabelDefault labelDefault67;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualGLGNn;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualGLGNi;
        private FenvoVex.Componentes.TextBoxDefault txtValorPartidaGLP;
        private FenvoVex.Componentes.LabelDefault labelDefault51;
        private FenvoVex.Componentes.LabelDefault labelDefault50;
        private FenvoVex.Componentes.LabelDefault labelDefault49;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault48;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoANP;
        private FenvoVex.Componentes.LabelDefault labelDefault47;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoANP;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        /// <summary>
        /// Tab page of the tax sections; each header panel configured below fills one cell of
        /// tlpTributos.
        /// </summary>
        private FenvoVex.Componentes.TabPageDefault tbpTributos;
        private FenvoVex.Componentes.GroupBoxDefault gbxCabecalhoTributos;
        private FenvoVex.Componentes.TextBoxDefault txtIncidenciaTributaria;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.TextBoxDefault txtTotalTrib;
        private FenvoVex.Componentes.LabelDefault lblTotalTrib;
        private FenvoVex.Componentes.TextBoxDefault txtRegime;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.RadioButtonDefault rdbIssqn;
        private FenvoVex.Componentes.RadioButtonDefault rdbIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxTributos;
        private FenvoVex.Componentes.PanelDefault pnlTributos;
        /// <summary>
        /// Table whose odd rows 1 to 11 hold the six tax section bodies, read by the RowIcms to
        /// RowIbsCbs properties, with each header on the row above its body.
        /// </summary>
        private FenvoVex.Componentes.TableLayoutPanelDefault tlpTributos;
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoIbsCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault70;
        private FenvoVex.Componentes.LabelDefault labelDefault71;
        private FenvoVex.Componentes.LabelDefault labelDefault68;
        /// <summary>
        /// Passed with pnlIbsCbs and RowIbsCbs to SuprimirRow under the name "IBS/CBS"; the ISSQN,
        /// PIS and COFINS buttons and panels below are paired the same way.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnExpandirIbsCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault69;
        private FenvoVex.Componentes.PanelDefault pnlISSQN;
        private FenvoVex.Componentes.UserControlBusca uscBuscaMunicipioIssqn;
        private FenvoVex.Componentes.ComboBoxDefault cmbServicoIssqn;
        private FenvoVex.Componentes.BindingSourceDefault bdsServicosISSQN;
        private FenvoVex.Componentes.LabelDefault labelDefault37;
        private FenvoVex.Componentes.ComboBoxDefault cmbTributacaoIssqn;
        private FenvoVex.Componentes.LabelDefault labelDefault36;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIssqn;
        private FenvoVex.Componentes.TextBoxDefault txtBcIssqn;
        private FenvoVex.Componentes.LabelDefault labelDefault39;
        private FenvoVex.Componentes.LabelDefault labelDefault38;
        private FenvoVex.Componentes.LabelDefault label18;
        private FenvoVex.Componentes.TextBoxDefault txtUfIssqn;
        private FenvoVex.Componentes.LabelDefault label20;
        private FenvoVex.Componentes.PanelDefault pnlPIS;
        private FenvoVex.Componentes.GroupBoxDefault gbxPis;
        private FenvoVex.Componentes.TextBoxDefault txtValorPis;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorPis;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarBcPis;
        private FenvoVex.Componentes.TextBoxDefault txtBcPis;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaPis;
        private FenvoVex.Componentes.LabelDefault label11;
        private FenvoVex.Componentes.ComboBoxDefault cmbStPis;
        private FenvoVex.Componentes.BindingSourceDefault bdsSituacoesTributariasPIS;
        private FenvoVex.Componentes.LabelDefault label12;
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoPis;
        private FenvoVex.Componentes.LabelDefault lblValorPis;
        private FenvoVex.Componentes.ButtonDefault btnExpandirPis;
        private FenvoVex.Componentes.LabelDefault label9;
        /// <summary>
        /// Body of the IPI section, hidden by SuprimirRow and shown by ExpandirRow; this setup adds
        /// labelDefault30 and gbxIpi to it.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlIPI;
        /// <summary>
        /// Seal group at (309, 86), directly under gbxEnquadramentoIpi at (309, 34), whose height
        /// of 50 leaves a 2-pixel gap; it holds labelDefault27 and the seal code and quantity
        /// boxes.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxSelControleIpi;
        /// <summary>
        /// Placed by this setup in gbxIpi, not in the seal group, as the "Alíquota:" caption at (8,
        /// 45) beside txtAliquotaIpi.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault25;
        /// <summary>
        /// Free-form box (TiposValor.Indefinido) bound to CodSeloControleIPI, written back on
        /// validation.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCodigoSeloControleIpi;
        private FenvoVex.Componentes.LabelDefault labelDefault27;
        /// <summary>
        /// The only box set up here as TiposValor.Inteiro; bound to QtdSeloControleIPI and written
        /// back on validation.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtQtdSeloControleIpi;
        private FenvoVex.Componentes.GroupBoxDefault gbxEnquadramentoIpi;
        private FenvoVex.Componentes.TextBoxDefault txtClasseEnqIpi;
        private FenvoVex.Componentes.LabelDefault label7;
        private FenvoVex.Componentes.LabelDefault label5;
        /// <summary>
        /// Code and class of the IPI classification are both free-form boxes
        /// (TiposValor.Indefinido), bound to CodEnqIPI and ClasseEnqIPI, unlike the decimal boxes
        /// of gbxIpi.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtCodigoEnquadramentoIpi;
        /// <summary>
        /// Lists the item's IPI situations through bdsSituacoesTributariasIPI, showing
        /// CodigoDescricao with Codigo as value; the selected object is bound to SitTribIPI and
        /// written back on each change (OnPropertyChanged), and the constructor also subscribes to
        /// the item's SitTribIPIChanged.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbStIpi;
        /// <summary>
        /// Child binding source: DataSource is bdsItem and DataMember is SituacoesTributariasIPI,
        /// so it exposes that list property of whatever item bdsItem holds; sorting is enabled
        /// through SupportsSorting_User.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsSituacoesTributariasIPI;
        /// <summary>
        /// The "ST:" caption at (6, 10) in pnlIPI, level with the situation combo at (42, 7).
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault30;
        /// <summary>
        /// Holds the base, rate and value of IPI at rows y 19, 42 and 65; base and value each have
        /// an Informar checkbox as their caption, while the rate has the plain label
        /// labelDefault25.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxIpi;
        /// <summary>
        /// Writes ValorIPI on validation; the header label lblValorIpi reads the same property, so
        /// both show one value, but only this box writes it.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtValorIpi;
        /// <summary>
        /// Bound to InformarValorIpi and written back on each click, while txtValorIpi waits for
        /// validation; chkInformarBcIpi does the same with InformarValorBcIpi.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorIpi;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarBcIpi;
        /// <summary>
        /// Bound to ValorBCIPI with format N2: a base of 1500.5 shows as 1.500,50 under a Brazilian
        /// culture and is parsed back when the box validates.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtBcIpi;
        /// <summary>
        /// Rate bound to ValorAliquotaIPI, also N2, so a rate of 3.25 shows as 3,25 under a
        /// Brazilian culture.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIpi;
        /// <summary>
        /// Empty caption in the IPI header at x 170, between lblValorIpi at 74 and chkTemIpi at
        /// 240.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault26;
        /// <summary>
        /// Header row of the IPI section, 614 by 19 and docked to fill its cell; it stays visible
        /// when the body row is collapsed, so btnExpandirIpi and chkTemIpi remain usable.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoIpi;
        /// <summary>
        /// Bound to TemIPI and written back on each click (OnPropertyChanged); the constructor also
        /// subscribes to the item's TemIPIChanged.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkTemIpi;
        /// <summary>
        /// Bold read-only display of ValorIPI (DataSourceUpdateMode.Never) formatted N2; "0,00" is
        /// only the designer text until the binding fills it.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault lblValorIpi;
        /// <summary>
        /// Starts as "+" and is handled by btnExpandirIpi_Click; ExpandirRow and SuprimirRow
        /// replace its text with "-" or "+" and set a matching "Ocultar" or "Exibir" tooltip.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnExpandirIpi;
        private FenvoVex.Componentes.LabelDefault label4;
        /// <summary>
        /// Header row of the ICMS section with three caption and value pairs, ICMS, ICMS ST and
        /// "Crédito Simples", whose bold value labels read ValorICMS, ValorICMSST and
        /// ValorICMSSimples.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoIcms;
        /// <summary>
        /// labelDefault59 and labelDefault60 have empty text and sit at x 500 and 560, at the right
        /// end of the ICMS header.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault59;
        private FenvoVex.Componentes.LabelDefault labelDefault60;
        private FenvoVex.Componentes.LabelDefault lblValorIcmsSimples;
        private FenvoVex.Componentes.LabelDefault lblIcmsSimples;
        private FenvoVex.Componentes.LabelDefault lblValorIcmsSt;
        /// <summary>
        /// Bound with DataSourceUpdateMode.Never like the other header value labels: the label only
        /// receives ValorICMS and never writes it back.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault lblValorIcms;
        private FenvoVex.Componentes.LabelDefault lblIcmsSt;
        /// <summary>
        /// Wired to btnExpandirIcms_Click; its designer text "+" holds until ExpandirRow or
        /// SuprimirRow sets "-" or "+" with the matching tooltip.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnExpandirIcms;
        private FenvoVex.Componentes.LabelDefault lblIcms;
        /// <summary>
        /// Body of the ICMS section, 614 by 283, holding the situation and origin combos and the
        /// ICMS groups; the FCP group (y 61 to 151) and FCP ST group (y 153 to 279) stack at x 327
        /// inside its height.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlICMS;
        /// <summary>
        /// Titled "FCP ST", with two columns of bound boxes: current FCP ST at x 68 (TabIndex 1 to
        /// 3) and previously retained FCP ST at x 180 (TabIndex 4 to 6), sharing the captions "BC:"
        /// and "Alíquota:" on the left.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSt2;
        private FenvoVex.Componentes.LabelDefault labelDefault63;
        /// <summary>
        /// Hidden, read-only decimal box with no binding, at (68, 88) under the FCP ST value, with
        /// TabIndex 7 in its group.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        /// <summary>
        /// Titled "FCP", at (327, 61) and 280 by 90; holds the base, percentage and value boxes of
        /// FCP with labels labelDefault52 to labelDefault55.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// The "Retido anteriormente" caption at (180, 100), under the right-hand column it names.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault labelDefault57;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualFcpSTRet;
        private FenvoVex.Componentes.BindingSourceDefault bdsSituacoesTributariasICMS;
        private FenvoVex.Componentes.TextBoxDefault txtValorFcpSTRet;
        /// <summary>
        /// Right column: ValorBcFcpStRet, PercentualFcpStRet and ValorFcpStRet, each N2 and written
        /// back on validation.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtValorBcFcpSTRet;
        private FenvoVex.Componentes.LabelDefault labelDefault56;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualFcpST;
        private FenvoVex.Componentes.TextBoxDefault txtValorFcpST;
        /// <summary>
        /// Left column: ValorBcFcpSt, PercentualFcpSt and ValorFcpSt, on rows y 19, 42 and 65, 23
        /// pixels apart to fit 20-pixel boxes.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtValorBcFcpST;
        private FenvoVex.Componentes.LabelDefault labelDefault55;
        private FenvoVex.Componentes.LabelDefault labelDefault54;
        private FenvoVex.Componentes.LabelDefault labelDefault53;
        private FenvoVex.Componentes.LabelDefault labelDefault52;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualFcp;
        private FenvoVex.Componentes.TextBoxDefault txtValorFcp;
        private FenvoVex.Componentes.TextBoxDefault txtValorBcFcp;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrigemIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsOrigensICMS;
        private FenvoVex.Componentes.ComboBoxDefault cmbStIcms;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcms;
        private FenvoVex.Componentes.TextBoxDefault txtDiferimentoIcms;
        private FenvoVex.Componentes.LabelDefault labelDefault58;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorIcms;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorBcIcms;
        private FenvoVex.Componentes.TextBoxDefault txtValorIcms;
        private FenvoVex.Componentes.LabelDefault label3;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcms;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcms;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcms;
        private FenvoVex.Componentes.LabelDefault label2;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcms;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMS;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSimples;
        private FenvoVex.Componentes.TextBoxDefault txtValorIcmsSimples;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorIcmsSimples;
        private FenvoVex.Componentes.TextBoxDefault txtValorAliquotaIcmsSimples;
        private FenvoVex.Componentes.LabelDefault labelDefault29;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsStRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtIcmsSTRetidoAnteriormenteTotal;
        private FenvoVex.Componentes.TextBoxDefault txtIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSTRetidoAnteriormenteTotal;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSTRetidoAnteriormente;
        private FenvoVex.Componentes.LabelDefault labelDefault41;
        private FenvoVex.Componentes.LabelDefault labelDefault31;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.LabelDefault labelDefault32;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.GroupBoxDefault gbxIcmsSt;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorIcmsSt;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorBcIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtValorIcmsSt;
        private FenvoVex.Componentes.ComboBoxDefault cmbModalidadeIcmsSt;
        private FenvoVex.Componentes.BindingSourceDefault bdsModalidadesBCICMSST;
        private FenvoVex.Componentes.LabelDefault labelDefault20;
        private FenvoVex.Componentes.LabelDefault labelDefault24;
        private FenvoVex.Componentes.LabelDefault labelDefault21;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoBcIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtBcIcmsSt;
        private FenvoVex.Componentes.TextBoxDefault txtMvaIcmsSt;
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault28;
        private FenvoVex.Componentes.ButtonDefault btnExpandirCofins;
        private FenvoVex.Componentes.LabelDefault label13;
        private FenvoVex.Componentes.PanelDefault pnlCabecalhoIssqn;
        private FenvoVex.Componentes.LabelDefault labelDefault40;
        private FenvoVex.Componentes.ButtonDefault btnExpandirIssqn;
        private FenvoVex.Componentes.LabelDefault label14;
        private FenvoVex.Componentes.PanelDefault pnlCOFINS;
        private FenvoVex.Componentes.ComboBoxDefault cmbStCofins;
        private FenvoVex.Componentes.BindingSourceDefault bdsSituacoesTributariasCOFINS;
        private FenvoVex.Componentes.GroupBoxDefault gbxCofins;
        private FenvoVex.Componentes.TextBoxDefault txtValorCofins;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarValorCofins;
        private FenvoVex.Componentes.CheckBoxDefault chkInformarBcCofins;
        private FenvoVex.Componentes.TextBoxDefault txtBcCofins;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCofins;
        private FenvoVex.Componentes.LabelDefault labelDefault33;
        private FenvoVex.Componentes.LabelDefault labelDefault35;
        private FenvoVex.Componentes.PanelDefault pnlIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtBcIbsCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault80;
        private FenvoVex.Componentes.LabelDefault lblClassTribIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtClassTribIbsCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxCbs;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault79;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCbsEfetiva;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoCbs;
        private FenvoVex.Componentes.LabelDefault labelDefault72;
        private FenvoVex.Componentes.LabelDefault labelDefault73;
        private FenvoVex.Componentes.LabelDefault labelDefault74;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaCbs;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsUf;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault78;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIbsUfEfetiva;
        private FenvoVex.Componentes.LabelDefault labelDefault75;
        private FenvoVex.Componentes.LabelDefault labelDefault76;
        private FenvoVex.Componentes.TextBoxDefault txtAliquotaIbsUf;
        private FenvoVex.Componentes.TextBoxDefault txtReducaoIbsUf;
        private FenvoVex.Componentes.LabelDefault labelDefault77;
        private FenvoVex.Componentes.TabPageDefault tbpInfAdicionais;
        private FenvoVex.Componentes.GroupBoxDefault gbxInformacoesAdicionais;
        private FenvoVex.Componentes.TextBoxDefault txtInformacoesAdicionais;
        private FenvoVex.Componentes.TabPageDefault tbpLotesValidades;
        private FenvoVex.Componentes.GroupBoxDefault gbxLoteValidade;
        private FenvoVex.Componentes.UserControlInAltDel userInAltDelLoteValidade;
        private FenvoVex.Componentes.DataGridViewChange dgtLotesValidades;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataValidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataFabricacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroLoteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.BindingSourceDefault bdsLotesValidades;
        /// <summary>
        /// Setting AutomaticDelay to 300 derives AutoPopDelay 3000, InitialDelay 300 and
        /// ReshowDelay 60 (ms), after which AutoPopDelay is raised to 10000, so tooltips appear
        /// after 0.3 s and stay for 10 s; ExpandirRow and SuprimirRow set the expand-button texts
        /// on it.
        /// </summary>
        private FenvoVex.Componentes.ToolTipDefault ttpItemNFe;
        /// <summary>
        /// Starts as null; InitializeComponentPart4 does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ICMS header and panel, the FCP groups and the IPI panel of the taxes tab.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ttpItemNFe.AutomaticDelay = 300;
            this.ttpItemNFe.AutoPopDelay = 10000;
            this.ttpItemNFe.InitialDelay = 300;
            this.ttpItemNFe.ReshowDelay = 60;
            // 
            // pnlCabecalhoIcms
            // 
            this.pnlCabecalhoIcms.AutoState_User = true;
            this.pnlCabecalhoIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlCabecalhoIcms.Controls.Add(this.lblValorIcmsSimples);
            this.pnlCabecalhoIcms.Controls.Add(this.lblIcmsSimples);
            this.pnlCabecalhoIcms.Controls.Add(this.lblValorIcmsSt);
            this.pnlCabecalhoIcms.Controls.Add(this.lblIcmsSt);
            this.pnlCabecalhoIcms.Controls.Add(this.lblValorIcms);
            this.pnlCabecalhoIcms.Controls.Add(this.lblIcms);
            this.pnlCabecalhoIcms.Controls.Add(this.labelDefault59);
            this.pnlCabecalhoIcms.Controls.Add(this.labelDefault60);
            this.pnlCabecalhoIcms.Controls.Add(this.btnExpandirIcms);
            this.pnlCabecalhoIcms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalhoIcms.EnabledAnteriorBusca = false;
            this.pnlCabecalhoIcms.Name = "pnlCabecalhoIcms";
            this.pnlCabecalhoIcms.Size = new System.Drawing.Size(614, 19);
            // 
            // btnExpandirIcms
            // 
            this.btnExpandirIcms.AutoState_User = true;
            this.btnExpandirIcms.EnabledAnteriorBusca = false;
            this.btnExpandirIcms.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExpandirIcms.Location = new System.Drawing.Point(2, 0);
            this.btnExpandirIcms.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpandirIcms.Name = "btnExpandirIcms";
            this.btnExpandirIcms.Size = new System.Drawing.Size(21, 20);
            this.btnExpandirIcms.TabIndex = 0;
            this.btnExpandirIcms.Text = "+";
            this.btnExpandirIcms.UseVisualStyleBackColor = true;
            this.btnExpandirIcms.Click += new System.EventHandler(this.btnExpandirIcms_Click);
            // 
            // lblIcms
            // 
            this.lblIcms.AutoSize = true;
            this.lblIcms.AutoState_User = true;
            this.lblIcms.BackColor = System.Drawing.Color.Transparent;
            this.lblIcms.EnabledAnteriorBusca = false;
            this.lblIcms.Location = new System.Drawing.Point(26, 4);
            this.lblIcms.Name = "lblIcms";
            this.lblIcms.Text = "ICMS:";
            // 
            // lblValorIcms
            // 
            this.lblValorIcms.AutoSize = true;
            this.lblValorIcms.AutoState_User = true;
            this.lblValorIcms.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblValorIcms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorIcms.EnabledAnteriorBusca = false;
            this.lblValorIcms.Location = new System.Drawing.Point(74, 4);
            this.lblValorIcms.Name = "lblValorIcms";
            this.lblValorIcms.Text = "0,00";
            // 
            // lblIcmsSt
            // 
            this.lblIcmsSt.AutoSize = true;
            this.lblIcmsSt.AutoState_User = true;
            this.lblIcmsSt.BackColor = System.Drawing.Color.Transparent;
            this.lblIcmsSt.EnabledAnteriorBusca = false;
            this.lblIcmsSt.Location = new System.Drawing.Point(170, 4);
            this.lblIcmsSt.Name = "lblIcmsSt";
            this.lblIcmsSt.Text = "ICMS ST:";
            // 
            // lblValorIcmsSt
            // 
            this.lblValorIcmsSt.AutoSize = true;
            this.lblValorIcmsSt.AutoState_User = true;
            this.lblValorIcmsSt.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorICMSST", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblValorIcmsSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorIcmsSt.EnabledAnteriorBusca = false;
            this.lblValorIcmsSt.Location = new System.Drawing.Point(226, 4);
            this.lblValorIcmsSt.Name = "lblValorIcmsSt";
            this.lblValorIcmsSt.Text = "0,00";
            // 
            // lblIcmsSimples
            // 
            this.lblIcmsSimples.AutoSize = true;
            this.lblIcmsSimples.AutoState_User = true;
            this.lblIcmsSimples.BackColor = System.Drawing.Color.Transparent;
            this.lblIcmsSimples.EnabledAnteriorBusca = false;
            this.lblIcmsSimples.Location = new System.Drawing.Point(330, 4);
            this.lblIcmsSimples.Name = "lblIcmsSimples";
            this.lblIcmsSimples.Text = "Crédito Simples:";
            // 
            // lblValorIcmsSimples
            // 
            this.lblValorIcmsSimples.AutoSize = true;
            this.lblValorIcmsSimples.AutoState_User = true;
            this.lblValorIcmsSimples.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIcmsSimples.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorICMSSimples", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblValorIcmsSimples.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorIcmsSimples.EnabledAnteriorBusca = false;
            this.lblValorIcmsSimples.Location = new System.Drawing.Point(420, 4);
            this.lblValorIcmsSimples.Name = "lblValorIcmsSimples";
            this.lblValorIcmsSimples.Text = "0,00";
            // 
            // labelDefault59
            // 
            this.labelDefault59.AutoSize = true;
            this.labelDefault59.AutoState_User = true;
            this.labelDefault59.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault59.EnabledAnteriorBusca = false;
            this.labelDefault59.Location = new System.Drawing.Point(500, 4);
            this.labelDefault59.Name = "labelDefault59";
            this.labelDefault59.Text = "";
            // 
            // labelDefault60
            // 
            this.labelDefault60.AutoSize = true;
            this.labelDefault60.AutoState_User = true;
            this.labelDefault60.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault60.EnabledAnteriorBusca = false;
            this.labelDefault60.Location = new System.Drawing.Point(560, 4);
            this.labelDefault60.Name = "labelDefault60";
            this.labelDefault60.Text = "";
            // 
            // pnlICMS
            // 
            this.pnlICMS.AutoState_User = true;
            this.pnlICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnlICMS.Controls.Add(this.labelDefault14);
            this.pnlICMS.Controls.Add(this.cmbStIcms);
            this.pnlICMS.Controls.Add(this.labelDefault16);
            this.pnlICMS.Controls.Add(this.cmbOrigemIcms);
            this.pnlICMS.Controls.Add(this.gbxIcmsSimples);
            this.pnlICMS.Controls.Add(this.gbxIcms);
            this.pnlICMS.Controls.Add(this.gbxIcmsSt);
            this.pnlICMS.Controls.Add(this.gbxIcmsSt2);
            this.pnlICMS.Controls.Add(this.gbxIcmsStRetidoAnteriormente);
            this.pnlICMS.Controls.Add(this.groupBoxDefault1);
            this.pnlICMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlICMS.EnabledAnteriorBusca = false;
            this.pnlICMS.Name = "pnlICMS";
            this.pnlICMS.Size = new System.Drawing.Size(614, 283);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault55);
            this.groupBoxDefault1.Controls.Add(this.labelDefault52);
            this.groupBoxDefault1.Controls.Add(this.txtValorBcFcp);
            this.groupBoxDefault1.Controls.Add(this.labelDefault53);
            this.groupBoxDefault1.Controls.Add(this.txtPercentualFcp);
            this.groupBoxDefault1.Controls.Add(this.labelDefault54);
            this.groupBoxDefault1.Controls.Add(this.txtValorFcp);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(327, 61);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(280, 90);
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "FCP";
            // 
            // gbxIcmsSt2
            // 
            this.gbxIcmsSt2.AutoState_User = true;
            this.gbxIcmsSt2.Controls.Add(this.labelDefault56);
            this.gbxIcmsSt2.Controls.Add(this.txtValorBcFcpST);
            this.gbxIcmsSt2.Controls.Add(this.labelDefault63);
            this.gbxIcmsSt2.Controls.Add(this.txtPercentualFcpST);
            this.gbxIcmsSt2.Controls.Add(this.textBoxDefault2);
            this.gbxIcmsSt2.Controls.Add(this.txtValorFcpST);
            this.gbxIcmsSt2.Controls.Add(this.labelDefault57);
            this.gbxIcmsSt2.Controls.Add(this.txtValorBcFcpSTRet);
            this.gbxIcmsSt2.Controls.Add(this.txtPercentualFcpSTRet);
            this.gbxIcmsSt2.Controls.Add(this.txtValorFcpSTRet);
            this.gbxIcmsSt2.EnabledAnteriorBusca = false;
            this.gbxIcmsSt2.Location = new System.Drawing.Point(327, 153);
            this.gbxIcmsSt2.Name = "gbxIcmsSt2";
            this.gbxIcmsSt2.Size = new System.Drawing.Size(280, 126);
            this.gbxIcmsSt2.TabStop = false;
            this.gbxIcmsSt2.Text = "FCP ST";
            // 
            // txtValorBcFcpST
            // 
            this.txtValorBcFcpST.AutoState_User = true;
            this.txtValorBcFcpST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBcFcpSt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorBcFcpST.EnabledAnteriorBusca = false;
            this.txtValorBcFcpST.Location = new System.Drawing.Point(68, 19);
            this.txtValorBcFcpST.Name = "txtValorBcFcpST";
            this.txtValorBcFcpST.Size = new System.Drawing.Size(90, 20);
            this.txtValorBcFcpST.TabIndex = 1;
            this.txtValorBcFcpST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // txtPercentualFcpST
            // 
            this.txtPercentualFcpST.AutoState_User = true;
            this.txtPercentualFcpST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualFcpSt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPercentualFcpST.EnabledAnteriorBusca = false;
            this.txtPercentualFcpST.Location = new System.Drawing.Point(68, 42);
            this.txtPercentualFcpST.Name = "txtPercentualFcpST";
            this.txtPercentualFcpST.Size = new System.Drawing.Size(90, 20);
            this.txtPercentualFcpST.TabIndex = 2;
            this.txtPercentualFcpST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // txtValorFcpST
            // 
            this.txtValorFcpST.AutoState_User = true;
            this.txtValorFcpST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorFcpSt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorFcpST.EnabledAnteriorBusca = false;
            this.txtValorFcpST.Location = new System.Drawing.Point(68, 65);
            this.txtValorFcpST.Name = "txtValorFcpST";
            this.txtValorFcpST.Size = new System.Drawing.Size(90, 20);
            this.txtValorFcpST.TabIndex = 3;
            this.txtValorFcpST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // txtValorBcFcpSTRet
            // 
            this.txtValorBcFcpSTRet.AutoState_User = true;
            this.txtValorBcFcpSTRet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBcFcpStRet", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorBcFcpSTRet.EnabledAnteriorBusca = false;
            this.txtValorBcFcpSTRet.Location = new System.Drawing.Point(180, 19);
            this.txtValorBcFcpSTRet.Name = "txtValorBcFcpSTRet";
            this.txtValorBcFcpSTRet.Size = new System.Drawing.Size(90, 20);
            this.txtValorBcFcpSTRet.TabIndex = 4;
            this.txtValorBcFcpSTRet.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // txtPercentualFcpSTRet
            // 
            this.txtPercentualFcpSTRet.AutoState_User = true;
            this.txtPercentualFcpSTRet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualFcpStRet", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPercentualFcpSTRet.EnabledAnteriorBusca = false;
            this.txtPercentualFcpSTRet.Location = new System.Drawing.Point(180, 42);
            this.txtPercentualFcpSTRet.Name = "txtPercentualFcpSTRet";
            this.txtPercentualFcpSTRet.Size = new System.Drawing.Size(90, 20);
            this.txtPercentualFcpSTRet.TabIndex = 5;
            this.txtPercentualFcpSTRet.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // txtValorFcpSTRet
            // 
            this.txtValorFcpSTRet.AutoState_User = true;
            this.txtValorFcpSTRet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorFcpStRet", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorFcpSTRet.EnabledAnteriorBusca = false;
            this.txtValorFcpSTRet.Location = new System.Drawing.Point(180, 65);
            this.txtValorFcpSTRet.Name = "txtValorFcpSTRet";
            this.txtValorFcpSTRet.Size = new System.Drawing.Size(90, 20);
            this.txtValorFcpSTRet.TabIndex = 6;
            this.txtValorFcpSTRet.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // labelDefault56
            // 
            this.labelDefault56.AutoSize = true;
            this.labelDefault56.AutoState_User = true;
            this.labelDefault56.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault56.EnabledAnteriorBusca = false;
            this.labelDefault56.Location = new System.Drawing.Point(6, 22);
            this.labelDefault56.Name = "labelDefault56";
            this.labelDefault56.Text = "BC:";
            // 
            // labelDefault63
            // 
            this.labelDefault63.AutoSize = true;
            this.labelDefault63.AutoState_User = true;
            this.labelDefault63.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault63.EnabledAnteriorBusca = false;
            this.labelDefault63.Location = new System.Drawing.Point(6, 45);
            this.labelDefault63.Name = "labelDefault63";
            this.labelDefault63.Text = "Alíquota:";
            // 
            // labelDefault57
            // 
            this.labelDefault57.AutoSize = true;
            this.labelDefault57.AutoState_User = true;
            this.labelDefault57.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault57.EnabledAnteriorBusca = false;
            this.labelDefault57.Location = new System.Drawing.Point(180, 100);
            this.labelDefault57.Name = "labelDefault57";
            this.labelDefault57.Text = "Retido anteriormente";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Location = new System.Drawing.Point(68, 88);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.Size = new System.Drawing.Size(90, 20);
            this.textBoxDefault2.TabIndex = 7;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Visible = false;
            // 
            // pnlCabecalhoIpi
            // 
            this.pnlCabecalhoIpi.AutoState_User = true;
            this.pnlCabecalhoIpi.BackColor = System.Drawing.Color.Transparent;
            this.pnlCabecalhoIpi.Controls.Add(this.lblValorIpi);
            this.pnlCabecalhoIpi.Controls.Add(this.chkTemIpi);
            this.pnlCabecalhoIpi.Controls.Add(this.label4);
            this.pnlCabecalhoIpi.Controls.Add(this.labelDefault26);
            this.pnlCabecalhoIpi.Controls.Add(this.btnExpandirIpi);
            this.pnlCabecalhoIpi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalhoIpi.EnabledAnteriorBusca = false;
            this.pnlCabecalhoIpi.Name = "pnlCabecalhoIpi";
            this.pnlCabecalhoIpi.Size = new System.Drawing.Size(614, 19);
            // 
            // btnExpandirIpi
            // 
            this.btnExpandirIpi.AutoState_User = true;
            this.btnExpandirIpi.EnabledAnteriorBusca = false;
            this.btnExpandirIpi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExpandirIpi.Location = new System.Drawing.Point(2, 0);
            this.btnExpandirIpi.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpandirIpi.Name = "btnExpandirIpi";
            this.btnExpandirIpi.Size = new System.Drawing.Size(21, 20);
            this.btnExpandirIpi.TabIndex = 0;
            this.btnExpandirIpi.Text = "+";
            this.btnExpandirIpi.UseVisualStyleBackColor = true;
            this.btnExpandirIpi.Click += new System.EventHandler(this.btnExpandirIpi_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.AutoState_User = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.EnabledAnteriorBusca = false;
            this.label4.Location = new System.Drawing.Point(26, 4);
            this.label4.Name = "label4";
            this.label4.Text = "IPI:";
            // 
            // lblValorIpi
            // 
            this.lblValorIpi.AutoSize = true;
            this.lblValorIpi.AutoState_User = true;
            this.lblValorIpi.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorIPI", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblValorIpi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorIpi.EnabledAnteriorBusca = false;
            this.lblValorIpi.Location = new System.Drawing.Point(74, 4);
            this.lblValorIpi.Name = "lblValorIpi";
            this.lblValorIpi.Text = "0,00";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(170, 4);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Text = "";
            // 
            // chkTemIpi
            // 
            this.chkTemIpi.AutoSize = true;
            this.chkTemIpi.AutoState_User = true;
            this.chkTemIpi.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "TemIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemIpi.EnabledAnteriorBusca = false;
            this.chkTemIpi.Location = new System.Drawing.Point(240, 2);
            this.chkTemIpi.Name = "chkTemIpi";
            this.chkTemIpi.TabIndex = 8;
            this.chkTemIpi.Text = "Tem IPI";
            this.chkTemIpi.UseVisualStyleBackColor = true;
            this.pnlIPI.Controls.Add(this.labelDefault30);
            this.pnlIPI.Controls.Add(this.gbxIpi);
            // 
            // labelDefault30
            // 
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(6, 10);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Text = "ST:";
            // 
            // cmbStIpi
            // 
            this.cmbStIpi.AutoState_User = true;
            this.cmbStIpi.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbStIpi.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsItem, "SitTribIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbStIpi.DataSource = this.bdsSituacoesTributariasIPI;
            this.cmbStIpi.DisplayMember = "CodigoDescricao";
            this.cmbStIpi.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbStIpi.EnabledAnteriorBusca = false;
            this.cmbStIpi.FormattingEnabled = true;
            this.cmbStIpi.Location = new System.Drawing.Point(42, 7);
            this.cmbStIpi.Name = "cmbStIpi";
            this.cmbStIpi.ReadOnly_User = false;
            this.cmbStIpi.Size = new System.Drawing.Size(564, 21);
            this.cmbStIpi.TabIndex = 0;
            this.cmbStIpi.ValueMember = "Codigo";
            // 
            // bdsSituacoesTributariasIPI
            // 
            this.bdsSituacoesTributariasIPI.DataMember = "SituacoesTributariasIPI";
            this.bdsSituacoesTributariasIPI.DataSource = this.bdsItem;
            this.bdsSituacoesTributariasIPI.SupportsSorting_User = true;
            // 
            // gbxIpi
            // 
            this.gbxIpi.AutoState_User = true;
            this.gbxIpi.Controls.Add(this.chkInformarBcIpi);
            this.gbxIpi.Controls.Add(this.txtBcIpi);
            this.gbxIpi.Controls.Add(this.labelDefault25);
            this.gbxIpi.Controls.Add(this.txtAliquotaIpi);
            this.gbxIpi.Controls.Add(this.chkInformarValorIpi);
            this.gbxIpi.Controls.Add(this.txtValorIpi);
            this.gbxIpi.EnabledAnteriorBusca = false;
            this.gbxIpi.Location = new System.Drawing.Point(3, 34);
            this.gbxIpi.Name = "gbxIpi";
            this.gbxIpi.Size = new System.Drawing.Size(300, 96);
            this.gbxIpi.TabStop = false;
            this.gbxIpi.Text = "IPI";
            // 
            // chkInformarBcIpi
            // 
            this.chkInformarBcIpi.AutoSize = true;
            this.chkInformarBcIpi.AutoState_User = true;
            this.chkInformarBcIpi.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorBcIpi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarBcIpi.EnabledAnteriorBusca = false;
            this.chkInformarBcIpi.Location = new System.Drawing.Point(8, 21);
            this.chkInformarBcIpi.Name = "chkInformarBcIpi";
            this.chkInformarBcIpi.TabIndex = 9;
            this.chkInformarBcIpi.Text = "BC:";
            this.chkInformarBcIpi.UseVisualStyleBackColor = true;
            // 
            // txtBcIpi
            // 
            this.txtBcIpi.AutoState_User = true;
            this.txtBcIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBCIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtBcIpi.EnabledAnteriorBusca = false;
            this.txtBcIpi.Location = new System.Drawing.Point(110, 19);
            this.txtBcIpi.Name = "txtBcIpi";
            this.txtBcIpi.Size = new System.Drawing.Size(120, 20);
            this.txtBcIpi.TabIndex = 10;
            this.txtBcIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(8, 45);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Text = "Alíquota:";
            // 
            // txtAliquotaIpi
            // 
            this.txtAliquotaIpi.AutoState_User = true;
            this.txtAliquotaIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorAliquotaIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtAliquotaIpi.EnabledAnteriorBusca = false;
            this.txtAliquotaIpi.Location = new System.Drawing.Point(110, 42);
            this.txtAliquotaIpi.Name = "txtAliquotaIpi";
            this.txtAliquotaIpi.Size = new System.Drawing.Size(120, 20);
            this.txtAliquotaIpi.TabIndex = 11;
            this.txtAliquotaIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // chkInformarValorIpi
            // 
            this.chkInformarValorIpi.AutoSize = true;
            this.chkInformarValorIpi.AutoState_User = true;
            this.chkInformarValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorIpi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarValorIpi.EnabledAnteriorBusca = false;
            this.chkInformarValorIpi.Location = new System.Drawing.Point(8, 67);
            this.chkInformarValorIpi.Name = "chkInformarValorIpi";
            this.chkInformarValorIpi.TabIndex = 12;
            this.chkInformarValorIpi.Text = "Valor:";
            this.chkInformarValorIpi.UseVisualStyleBackColor = true;
            // 
            // txtValorIpi
            // 
            this.txtValorIpi.AutoState_User = true;
            this.txtValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorIpi.EnabledAnteriorBusca = false;
            this.txtValorIpi.Location = new System.Drawing.Point(110, 65);
            this.txtValorIpi.Name = "txtValorIpi";
            this.txtValorIpi.Size = new System.Drawing.Size(120, 20);
            this.txtValorIpi.TabIndex = 13;
            this.txtValorIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // gbxEnquadramentoIpi
            // 
            this.gbxEnquadramentoIpi.AutoState_User = true;
            this.gbxEnquadramentoIpi.Controls.Add(this.label5);
            this.gbxEnquadramentoIpi.Controls.Add(this.txtCodigoEnquadramentoIpi);
            this.gbxEnquadramentoIpi.Controls.Add(this.label7);
            this.gbxEnquadramentoIpi.Controls.Add(this.txtClasseEnqIpi);
            this.gbxEnquadramentoIpi.EnabledAnteriorBusca = false;
            this.gbxEnquadramentoIpi.Location = new System.Drawing.Point(309, 34);
            this.gbxEnquadramentoIpi.Name = "gbxEnquadramentoIpi";
            this.gbxEnquadramentoIpi.Size = new System.Drawing.Size(300, 50);
            this.gbxEnquadramentoIpi.TabStop = false;
            this.gbxEnquadramentoIpi.Text = "Enquadramento";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.AutoState_User = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.EnabledAnteriorBusca = false;
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Text = "Código:";
            // 
            // txtCodigoEnquadramentoIpi
            // 
            this.txtCodigoEnquadramentoIpi.AutoState_User = true;
            this.txtCodigoEnquadramentoIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CodEnqIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtCodigoEnquadramentoIpi.EnabledAnteriorBusca = false;
            this.txtCodigoEnquadramentoIpi.Location = new System.Drawing.Point(56, 19);
            this.txtCodigoEnquadramentoIpi.Name = "txtCodigoEnquadramentoIpi";
            this.txtCodigoEnquadramentoIpi.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoEnquadramentoIpi.TabIndex = 14;
            this.txtCodigoEnquadramentoIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.AutoState_User = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.EnabledAnteriorBusca = false;
            this.label7.Location = new System.Drawing.Point(146, 21);
            this.label7.Name = "label7";
            this.label7.Text = "Classe:";
            // 
            // txtClasseEnqIpi
            // 
            this.txtClasseEnqIpi.AutoState_User = true;
            this.txtClasseEnqIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ClasseEnqIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtClasseEnqIpi.EnabledAnteriorBusca = false;
            this.txtClasseEnqIpi.Location = new System.Drawing.Point(196, 19);
            this.txtClasseEnqIpi.Name = "txtClasseEnqIpi";
            this.txtClasseEnqIpi.Size = new System.Drawing.Size(90, 20);
            this.txtClasseEnqIpi.TabIndex = 15;
            this.txtClasseEnqIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // gbxSelControleIpi
            // 
            this.gbxSelControleIpi.AutoState_User = true;
            this.gbxSelControleIpi.Controls.Add(this.labelDefault27);
            this.gbxSelControleIpi.Controls.Add(this.txtCodigoSeloControleIpi);
            this.gbxSelControleIpi.Controls.Add(this.txtQtdSeloControleIpi);
            this.gbxSelControleIpi.EnabledAnteriorBusca = false;
            this.gbxSelControleIpi.Location = new System.Drawing.Point(309, 86);
            this.gbxSelControleIpi.Name = "gbxSelControleIpi";
            this.gbxSelControleIpi.Size = new System.Drawing.Size(300, 50);
            this.gbxSelControleIpi.TabStop = false;
            this.gbxSelControleIpi.Text = "Selo de controle";
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(6, 21);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Text = "Código:";
            // 
            // txtCodigoSeloControleIpi
            // 
            this.txtCodigoSeloControleIpi.AutoState_User = true;
            this.txtCodigoSeloControleIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CodSeloControleIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtCodigoSeloControleIpi.EnabledAnteriorBusca = false;
            this.txtCodigoSeloControleIpi.Location = new System.Drawing.Point(56, 19);
            this.txtCodigoSeloControleIpi.Name = "txtCodigoSeloControleIpi";
            this.txtCodigoSeloControleIpi.Size = new System.Drawing.Size(110, 20);
            this.txtCodigoSeloControleIpi.TabIndex = 16;
            this.txtCodigoSeloControleIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // txtQtdSeloControleIpi
            // 
            this.txtQtdSeloControleIpi.AutoState_User = true;
            this.txtQtdSeloControleIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "QtdSeloControleIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtQtdSeloControleIpi.EnabledAnteriorBusca = false;
            this.txtQtdSeloControleIpi.Location = new System.Drawing.Point(226, 19);
            this.txtQtdSeloControleIpi.Name = "txtQtdSeloControleIpi";
            this.txtQtdSeloControleIpi.Size = new System.Drawing.Size(60, 20);
            this.txtQtdSeloControleIpi.TabIndex = 17;
            this.txtQtdSeloControleIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
        }
    }
}
