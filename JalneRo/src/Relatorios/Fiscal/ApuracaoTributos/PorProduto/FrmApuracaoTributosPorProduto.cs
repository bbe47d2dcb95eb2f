/*
 * Loads and shows per-product tax figures for the emission period picked in uscPeriodo, then lets
 * the user print or export them. Filtrar, or Ctrl+F inside the period control, passes
 * uscPeriodo.Periodo_User to ClsApuracaoTributosPorProdutoItem.Get and puts the result into
 * bdsItens, which feeds gridView1. Its footer and group summaries add up the money columns. Print
 * and Excel both read dtgItens, so they output whatever the last filter loaded, or an empty grid
 * before the first one. Every handler shows errors through FrmMensagem and restores the cursor in
 * finally.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.DataAccess.Sql;
using DevExpress.Data;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using System.Drawing.Printing;
using DevExpress.XtraDataLayout;
using System.Drawing;
using static FenvoVex.ClsStatica;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos.PorProduto
{
    /// <summary>
    /// Read-only report screen: the grid lists one row per product line for the chosen emission
    /// period, with per-tax totals in the footer and in each group.
    /// </summary>
    public class FrmApuracaoTributosPorProduto : FrmModeloSimple
    {
        private GridControl dtgItens;
        private GridView gridView1;
        /// <summary>
        /// Binding source between the query result and the grid; the designer types it with
        /// ClsApuracaoTributosPorProdutoItem so the column FieldNames resolve before any data is
        /// loaded, and btnFiltrar_Click replaces its DataSource on each run.
        /// </summary>
        private BindingSourceDefault bdsItens;
        private GridColumn colNumeroNF;
        private GridColumn colSerieNF;
        private GridColumn colDataHoraEmissao;
        private GridColumn colCodigoProduto;
        private GridColumn colDescricaoProduto;
        private GridColumn colNCM;
        private GridColumn colCFOP;
        private GridColumn colCST;
        private GridColumn colValorIcms;
        private GridColumn colValorFcp;
        private GridColumn colValorIpi;
        private GridColumn colValorIcmsSt;
        private GridColumn colValorFcpSt;
        private GridColumn colValorPis;
        private GridColumn colValorCofins;
        /// <summary>
        /// Container that owns components created with it, such as bdsItens; it is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        private ButtonDefault btnImprimir;
        private ButtonDefault btnExportarExcel;
        private UserControlPeriodo uscPeriodo;
        private GridColumn colValorOperacao;
        private GridColumn colValorProduto;
        private GridColumn colValorDesconto;
        private GridColumn colValorFrete;
        private GridColumn colValorSeguro;
        private GridColumn colValorOutrasDespesas;
        private GridColumn colValorIcmsDesonerado;
        private ButtonDefault btnFiltrar;
        private GridColumn colSitTribIpi;
        private GridColumn colSitTribPis;
        private GridColumn colSitTribCofins;
        private LabelDefault labelDefault1;
        private GroupBoxDefault groupBoxDefault1;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private GridColumn colNaturezaPis;
        private GridColumn colNaturezaCofins;

        public FrmApuracaoTributosPorProduto() : 
            base(EnumModulo.rel_apuracao_tributos_por_produto)
        {
            this.InitializeComponent();

            // Called after InitializeComponent because it needs the created container, grid and
            // view; calling it earlier would pass nulls.
            ClsDevExpressUtils.ManterLayoutSalvo(this.components, this.dtgItens, this.gridView1);
            this.GetBtnInAlt().Visible = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F runs the filter only while the period control has focus, so the shortcut
            // stays free elsewhere on the form.
            if (this.uscPeriodo.ContainsFocus)
            {
                if (e.Control && e.KeyCode == Keys.F)
                    this.btnFiltrar.PerformClick();
            }

            // The base handler still runs after Ctrl+F, keeping any shortcuts the base form
            // defines.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Runs the query for the current period; the grid recomputes its summaries from the new
        /// rows, so no totals are kept in this class.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Replacing the DataSource discards the previous result, so an empty or failed
                // query never mixes with rows from an earlier filter.
                this.bdsItens.DataSource = ClsApuracaoTributosPorProdutoItem.Get(this.uscPeriodo.Periodo_User);
                // An empty period leaves the grid empty and only warns; focus moves to the grid
                // only when there is something to browse.
                if (this.bdsItens.Count == 0)
                    FrmMensagem.ShowMsg("Nenhum documento fiscal encontrado neste período.");
                else
                    this.dtgItens.Focus();
            }
            catch (Exception ex)
            {
                // Query errors end here and leave the grid with whatever DataSource was set before
                // the throw.
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                // Restored in finally so an exception from the query or the message box never
                // leaves the wait cursor on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a fresh print link around dtgItens on each click, so the preview reflects the
        /// grid's current rows, grouping and visible columns at that moment.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                // A new PrintingSystem per click keeps the command-visibility settings below from
                // carrying over between previews.
                PrintableComponentLink printableComponentLink = new PrintableComponentLink(new PrintingSystem());
                printableComponentLink.Component = this.dtgItens;

                printableComponentLink.Landscape = true;
                // A4 landscape sets the page orientation for the wide grid, whose 19 visible
                // columns use fixed widths because ColumnAutoWidth is off.
                printableComponentLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // The shown call takes centimetres plus a label and returns inches; multiplying by
                // 100 gives the hundredths of an inch that Margins expects, so 1 inch becomes 100
                // on every side.
                int margem = (int)(FenvoVex.ClsStatica.Converter.CmToPolegada(1, "Margem") * 100);
                printableComponentLink.Margins = new Margins(margem, margem, margem, margem);

                // Export, send and customize are hidden in the preview so the grid leaves the
                // screen only through the Excel button, and its layout cannot be changed from the
                // preview.
                printableComponentLink.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printableComponentLink.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.SendFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printableComponentLink.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Customize, DevExpress.XtraPrinting.CommandVisibility.None);

                printableComponentLink.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    // With DefaultExt set, a file name typed without an extension gets .xlsx added
                    // by the dialog.
                    saveFileDialog1.DefaultExt = "xlsx";
                    saveFileDialog1.Filter = "Planilhas (*.xlsx)|*.xlsx";

                    // Nothing is written unless the user confirms; cancelling the dialog returns
                    // without touching any file.
                    if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // Exports the grid as shown, so only visible columns and the current sort
                        // and filter reach the spreadsheet.
                        this.dtgItens.ExportToXlsx(saveFileDialog1.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while writing the chosen file, for example when it is open elsewhere,
                // are reported here and no partial result is assumed.
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposing components releases bdsItens and anything else registered in that container
        /// before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid from 27 columns: the value and ICMS-desonerado columns, SitTribIpi and
        /// ValorIpi have no VisibleIndex and start hidden, yet they keep their footer and group
        /// sums. The group summaries are a row count plus sums of 14 money fields. These match the
        /// 14 footer sums. The ValorOperacao tooltip spells out the sum for that column, but the
        /// value itself comes from the bound rows. Example: product 100, discount 10, ICMS ST 5,
        /// freight 8 and IPI 2, with the other terms zero, gives 100 − 10 + 5 + 8 + 2 = 105.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgItens = new DevExpress.XtraGrid.GridControl();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroNF = new GridColumn();
            this.colSerieNF = new GridColumn();
            this.colDataHoraEmissao = new GridColumn();
            this.colCodigoProduto = new GridColumn();
            this.colDescricaoProduto = new GridColumn();
            this.colNCM = new GridColumn();
            this.colCFOP = new GridColumn();
            this.colValorOperacao = new GridColumn();
            this.colValorProduto = new GridColumn();
            this.colValorDesconto = new GridColumn();
            this.colValorFrete = new GridColumn();
            this.colValorSeguro = new GridColumn();
            this.colValorOutrasDespesas = new GridColumn();
            this.colValorIcmsDesonerado = new GridColumn();
            this.colCST = new GridColumn();
            this.colValorIcms = new GridColumn();
            this.colValorFcp = new GridColumn();
            this.colSitTribIpi = new GridColumn();
            this.colValorIpi = new GridColumn();            
            this.colValorIcmsSt = new GridColumn();
            this.colValorFcpSt = new GridColumn();
            this.colSitTribPis = new GridColumn();
            this.colValorPis = new GridColumn();
            this.colNaturezaPis = new GridColumn();
            this.colSitTribCofins = new GridColumn();
            this.colValorCofins = new GridColumn();
            this.colNaturezaCofins = new GridColumn();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.btnExportarExcel = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ((ISupportInitialize)this.errorProviderDefault).BeginInit();
            ((ISupportInitialize)(this.dtgItens)).BeginInit();
            ((ISupportInitialize)(this.bdsItens)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((ISupportInitialize)this.dataLayoutControl1).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 441);
            this.pnlDefault.Size = new Size(884, 30);
            // 
            // dtgItens
            // 
            this.dtgItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Location = new Point(2, 47);
            this.dtgItens.MainView = this.gridView1;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new Size(879, 394);
            this.dtgItens.TabIndex = 2;
            this.dtgItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(ClsApuracaoTributosPorProdutoItem);
            this.bdsItens.SupportsSorting_User = true;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroNF,
            this.colSerieNF,
            this.colDataHoraEmissao,
            this.colCodigoProduto,
            this.colDescricaoProduto,
            this.colNCM,
            this.colCFOP,
            this.colValorOperacao,
            this.colValorProduto,
            this.colValorDesconto,
            this.colValorFrete,
            this.colValorSeguro,
            this.colValorOutrasDespesas,
            this.colValorIcmsDesonerado,
            this.colCST,
            this.colValorIcms,
            this.colValorFcp,
            this.colSitTribIpi,
            this.colValorIpi,
            this.colValorIcmsSt,
            this.colValorFcpSt,
            this.colSitTribPis,
            this.colValorPis,
            this.colNaturezaPis,
            this.colSitTribCofins,
            this.colValorCofins,
            this.colNaturezaCofins});
            this.gridView1.GridControl = this.dtgItens;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOperacao", this.colValorOperacao, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorCofins", this.colValorCofins, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorDesconto", this.colValorDesconto, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFcp", this.colValorFcp, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFcpSt", this.colValorFcpSt, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFrete", this.colValorFrete, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcms", this.colValorIcms, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcmsDesonerado", this.colValorIcmsDesonerado, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcmsSt", this.colValorIcmsSt, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIpi", this.colValorIpi, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOutrasDespesas", this.colValorOutrasDespesas, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorPis", this.colValorPis, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorProduto", this.colValorProduto, "{0:N}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorSeguro", this.colValorSeguro, "{0:N}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colNumeroNF
            // 
            this.colNumeroNF.Caption = "NF";
            this.colNumeroNF.FieldName = "NumeroNF";
            this.colNumeroNF.Name = "colNumeroNF";
            this.colNumeroNF.ToolTip = "Número da Nota Fiscal";
            this.colNumeroNF.Visible = true;
            this.colNumeroNF.VisibleIndex = 0;
            this.colNumeroNF.Width = 70;
            // 
            // colSerieNF
            // 
            this.colSerieNF.Caption = "Série";
            this.colSerieNF.FieldName = "SerieNF";
            this.colSerieNF.Name = "colSerieNF";
            this.colSerieNF.ToolTip = "Série da Nota Fiscal";
            this.colSerieNF.Visible = true;
            this.colSerieNF.VisibleIndex = 1;
            this.colSerieNF.Width = 40;
            // 
            // colDataHoraEmissao
            // 
            this.colDataHoraEmissao.Caption = "Emissão";
            this.colDataHoraEmissao.DisplayFormat.FormatString = "dd/MM/yy";
            this.colDataHoraEmissao.DisplayFormat.FormatType = FormatType.DateTime;
            this.colDataHoraEmissao.FieldName = "DataHoraEmissao";
            this.colDataHoraEmissao.Name = "colDataHoraEmissao";
            this.colDataHoraEmissao.Visible = true;
            this.colDataHoraEmissao.VisibleIndex = 2;
            this.colDataHoraEmissao.Width = 55;
            // 
            // colCodigoProduto
            // 
            this.colCodigoProduto.Caption = "Código";
            this.colCodigoProduto.FieldName = "CodigoProduto";
            this.colCodigoProduto.Name = "colCodigoProduto";
            this.colCodigoProduto.Visible = true;
            this.colCodigoProduto.VisibleIndex = 3;
            this.colCodigoProduto.Width = 60;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "Descrição";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 4;
            this.colDescricaoProduto.Width = 140;
            // 
            // colNCM
            // 
            this.colNCM.FieldName = "NCM";
            this.colNCM.Name = "colNCM";
            this.colNCM.Visible = true;
            this.colNCM.VisibleIndex = 5;
            this.colNCM.Width = 60;
            // 
            // colCFOP
            // 
            this.colCFOP.FieldName = "CFOP";
            this.colCFOP.FilterMode = ColumnFilterMode.DisplayText;
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.Visible = true;
            this.colCFOP.VisibleIndex = 6;
            this.colCFOP.Width = 50;
            // 
            // colValorOperacao
            // 
            this.colValorOperacao.Caption = "Valor Operação";
            this.colValorOperacao.FieldName = "ValorOperacao";
            this.colValorOperacao.Name = "colValorOperacao";
            this.colValorOperacao.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOperacao", "{0:N}")});
            this.colValorOperacao.ToolTip = "(+) Valor Produto\r\n(-) Desconto\r\n(-) ICMS Desonerado\r\n(+) ICMS ST\r\n(+) FCP ST\r\n(+) " +
    "Frete\r\n(+) Seguro\r\n(+) Outras despesas\r\n(+) IPI";
            this.colValorOperacao.Visible = true;
            this.colValorOperacao.VisibleIndex = 7;
            this.colValorOperacao.Width = 85;
            // 
            // colValorProduto
            // 
            this.colValorProduto.Caption = "Valor Produto";
            this.colValorProduto.FieldName = "ValorProduto";
            this.colValorProduto.Name = "colValorProduto";
            this.colValorProduto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorProduto", "{0:N}")});
            this.colValorProduto.Width = 80;
            // 
            // colValorDesconto
            // 
            this.colValorDesconto.Caption = "Desconto";
            this.colValorDesconto.FieldName = "ValorDesconto";
            this.colValorDesconto.Name = "colValorDesconto";
            this.colValorDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorDesconto", "{0:N}")});
            this.colValorDesconto.Width = 70;
            // 
            // colValorFrete
            // 
            this.colValorFrete.Caption = "Frete";
            this.colValorFrete.FieldName = "ValorFrete";
            this.colValorFrete.Name = "colValorFrete";
            this.colValorFrete.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFrete", "{0:N}")});
            this.colValorFrete.Width = 70;
            // 
            // colValorSeguro
            // 
            this.colValorSeguro.Caption = "Seguro";
            this.colValorSeguro.FieldName = "ValorSeguro";
            this.colValorSeguro.Name = "colValorSeguro";
            this.colValorSeguro.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorSeguro", "{0:N}")});
            this.colValorSeguro.Width = 70;
            // 
            // colValorOutrasDespesas
            // 
            this.colValorOutrasDespesas.Caption = "Outras Desp";
            this.colValorOutrasDespesas.FieldName = "ValorOutrasDespesas";
            this.colValorOutrasDespesas.Name = "colValorOutrasDespesas";
            this.colValorOutrasDespesas.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOutrasDespesas", "{0:N}")});
            this.colValorOutrasDespesas.ToolTip = "Outras despesas";
            this.colValorOutrasDespesas.Width = 70;
            // 
            // colValorIcmsDesonerado
            // 
            this.colValorIcmsDesonerado.Caption = "ICMS Deson";
            this.colValorIcmsDesonerado.FieldName = "ValorIcmsDesonerado";
            this.colValorIcmsDesonerado.Name = "colValorIcmsDesonerado";
            this.colValorIcmsDesonerado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcmsDesonerado", "{0:N}")});
            this.colValorIcmsDesonerado.ToolTip = "ICMS Desonerado";
            this.colValorIcmsDesonerado.Width = 70;
            // 
            // colCST
            // 
            this.colCST.Caption = "CST ICMS";
            this.colCST.FieldName = "CST";
            this.colCST.Name = "colCST";
            this.colCST.Visible = true;
            this.colCST.VisibleIndex = 8;            
            this.colCST.Width = 55;
            // 
            // colValorIcms
            // 
            this.colValorIcms.Caption = "ICMS";
            this.colValorIcms.FieldName = "ValorIcms";
            this.colValorIcms.Name = "colValorIcms";
            this.colValorIcms.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcms", "{0:N}")});
            this.colValorIcms.Visible = true;
            this.colValorIcms.VisibleIndex = 9;
            this.colValorIcms.Width = 50;
            // 
            // colValorFcp
            // 
            this.colValorFcp.Caption = "FCP";
            this.colValorFcp.FieldName = "ValorFcp";
            this.colValorFcp.Name = "colValorFcp";
            this.colValorFcp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFcp", "{0:N}")});
            this.colValorFcp.Visible = true;
            this.colValorFcp.VisibleIndex = 10;
            this.colValorFcp.Width = 50;
            // 
            // colSitTribIpi
            // 
            this.colSitTribIpi.FieldName = "SitTribIpi";
            this.colSitTribIpi.Name = "colSitTribIpi";
            // 
            // colValorIpi
            // 
            this.colValorIpi.FieldName = "ValorIpi";
            this.colValorIpi.Name = "colValorIpi";
            this.colValorIpi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIpi", "{0:N}")});            
            // 
            // colValorIcmsSt
            // 
            this.colValorIcmsSt.Caption = "ICMS ST";
            this.colValorIcmsSt.FieldName = "ValorIcmsSt";
            this.colValorIcmsSt.Name = "colValorIcmsSt";
            this.colValorIcmsSt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorIcmsSt", "{0:N}")});
            this.colValorIcmsSt.Visible = true;
            this.colValorIcmsSt.VisibleIndex = 11;
            this.colValorIcmsSt.Width = 50;
            // 
            // colValorFcpSt
            // 
            this.colValorFcpSt.Caption = "FCP ST";
            this.colValorFcpSt.FieldName = "ValorFcpSt";
            this.colValorFcpSt.Name = "colValorFcpSt";
            this.colValorFcpSt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFcpSt", "{0:N}")});
            this.colValorFcpSt.Visible = true;
            this.colValorFcpSt.VisibleIndex = 12;
            this.colValorFcpSt.Width = 50;
            // 
            // colSitTribPis
            // 
            this.colSitTribPis.Caption = "CST PIS";
            this.colSitTribPis.FieldName = "SitTribPis";
            this.colSitTribPis.Name = "colSitTribPis";
            this.colSitTribPis.Visible = true;
            this.colSitTribPis.VisibleIndex = 13;
            this.colSitTribPis.Width = 50;
            // 
            // colValorPis
            // 
            this.colValorPis.Caption = "PIS";
            this.colValorPis.FieldName = "ValorPis";
            this.colValorPis.Name = "colValorPis";
            this.colValorPis.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorPis", "{0:N}")});
            this.colValorPis.Visible = true;
            this.colValorPis.VisibleIndex = 14;
            this.colValorPis.Width = 50;
            // 
            // colNaturezaPis
            // 
            this.colNaturezaPis.Caption = "Natureza PIS";
            this.colNaturezaPis.FieldName = "NaturezaPis";
            this.colNaturezaPis.Name = "colNaturezaPis";
            this.colNaturezaPis.Visible = true;
            this.colNaturezaPis.VisibleIndex = 15;
            
            // 
            // colSitTribCofins
            // 
            this.colSitTribCofins.Caption = "CST COFINS";
            this.colSitTribCofins.FieldName = "SitTribCofins";
            this.colSitTribCofins.Name = "colSitTribCofins";
            this.colSitTribCofins.Visible = true;
            this.colSitTribCofins.VisibleIndex = 16;
            this.colSitTribCofins.Width = 68;
            // 
            // colValorCofins
            // 
            this.colValorCofins.Caption = "COFINS";
            this.colValorCofins.FieldName = "ValorCofins";
            this.colValorCofins.Name = "colValorCofins";
            this.colValorCofins.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorCofins", "{0:N}")});
            this.colValorCofins.Visible = true;
            this.colValorCofins.VisibleIndex = 17;
            this.colValorCofins.Width = 50;
            // 
            // colNaturezaCofins
            // 
            this.colNaturezaCofins.Caption = "Natureza COFINS";
            this.colNaturezaCofins.FieldName = "NaturezaCofins";
            this.colNaturezaCofins.Name = "colNaturezaCofins";
            this.colNaturezaCofins.Visible = true;
            this.colNaturezaCofins.VisibleIndex = 18;            
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnImprimir.AutoState_User = true;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnImprimir.Location = new Point(2, 444);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(105, 23);
            this.btnImprimir.TabIndex = 18;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click+= new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExportarExcel.AutoState_User = true;
            this.btnExportarExcel.EnabledAnteriorBusca = false;
            this.btnExportarExcel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExportarExcel.Location = new Point(110, 444);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new Size(105, 23);
            this.btnExportarExcel.TabIndex = 19;
            this.btnExportarExcel.TabStop = false;
            this.btnExportarExcel.Text = "Exportar para Excel";
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click+= new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new Point(2, 0);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new Size(307, 45);
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.Text_User = "Emissão:";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFiltrar.Location = new Point(315, 16);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new Size(75, 23);
            this.btnFiltrar.TabIndex = 1;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelDefault1.Location = new Point(7, 10);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(473, 31);
            this.labelDefault1.TabIndex = 20;
            this.labelDefault1.Text = "* Somente modelos NF-e e NFC-e, de emissão própria e com a situação \"Autorizada\"";
            this.labelDefault1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.dataLayoutControl1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(396, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(485, 45);
            this.groupBoxDefault1.TabIndex = 21;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Tipos de documentos fiscais:";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Location = new Point(234, 44);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(180, 120);
            this.dataLayoutControl1.TabIndex = 21;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new Size(180, 120);
            this.Root.TextVisible = false;
            // 
            // FrmApuracaoTributosPorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(884, 471);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.uscPeriodo);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dtgItens);
            this.MinimumSize = new Size(900, 510);
            this.Name = "FrmApuracaoTributosPorProduto";
            this.Text = "Apuração de Tributos por Produto";
            this.ValidarControls =false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnExportarExcel, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);            
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((ISupportInitialize)(this.dtgItens)).EndInit();
            ((ISupportInitialize)(this.bdsItens)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            ((ISupportInitialize)this.dataLayoutControl1).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
