namespace JalneRo.Relatorios.Cadastros.Produto.LotesValidades
{
    partial class XtraLotesValidades
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery2 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter4 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter5 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter6 = new DevExpress.DataAccess.Sql.QueryParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraLotesValidades));
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery3 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery4 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter7 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery5 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter8 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter9 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.XtraReports.Parameters.DynamicListLookUpSettings dynamicListLookUpSettings1 = new DevExpress.XtraReports.Parameters.DynamicListLookUpSettings();
            DevExpress.XtraReports.Parameters.DynamicListLookUpSettings dynamicListLookUpSettings2 = new DevExpress.XtraReports.Parameters.DynamicListLookUpSettings();
            DevExpress.XtraReports.Parameters.DynamicListLookUpSettings dynamicListLookUpSettings3 = new DevExpress.XtraReports.Parameters.DynamicListLookUpSettings();
            this.sqlDataSource = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowCodigo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowProduto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowUnidade = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowNrmLot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowFabricacao = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowValidade = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelDataInicialFinal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelValidade = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelTop = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLineHorizontal = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDataImpressao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDadosEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.paramInativo = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanelBottom = new DevExpress.XtraReports.UI.XRPanel();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrClnCodigo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrClnProduto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrClnUnidade = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrClnNmrLote = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrClnFabricacao = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrClnValidade = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramGrupo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramSubgrupo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramValidadeFinal = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramValidadeInicial = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramProduto = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyleCorSim = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleCorNao = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleVencido = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyleNaoVencido = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // sqlDataSource
            // 
            this.sqlDataSource.ConnectionName = "localhost_DemoDB_Connection 3";
            this.sqlDataSource.Name = "sqlDataSource";
            customSqlQuery1.Name = "dados_empresa";
            customSqlQuery1.Sql = "select razao_social, logo from dados_empresa";
            customSqlQuery2.Name = "prod_lote";
            queryParameter1.Name = "paramGrupo";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?paramGrupo", typeof(long));
            queryParameter2.Name = "paramSubgrupo";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?paramSubgrupo", typeof(long));
            queryParameter3.Name = "paramInativo";
            queryParameter3.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter3.Value = new DevExpress.DataAccess.Expression("?paramInativo", typeof(bool));
            queryParameter4.Name = "paramDataInicial";
            queryParameter4.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter4.Value = new DevExpress.DataAccess.Expression("?paramValidadeInicial", typeof(System.DateTime));
            queryParameter5.Name = "paramDatafinal";
            queryParameter5.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter5.Value = new DevExpress.DataAccess.Expression("?paramValidadeFinal", typeof(System.DateTime));
            queryParameter6.Name = "paramProduto";
            queryParameter6.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter6.Value = new DevExpress.DataAccess.Expression("?paramProduto", typeof(long));
            customSqlQuery2.Parameters.Add(queryParameter1);
            customSqlQuery2.Parameters.Add(queryParameter2);
            customSqlQuery2.Parameters.Add(queryParameter3);
            customSqlQuery2.Parameters.Add(queryParameter4);
            customSqlQuery2.Parameters.Add(queryParameter5);
            customSqlQuery2.Parameters.Add(queryParameter6);
            customSqlQuery2.Sql = resources.GetString("customSqlQuery2.Sql");
            customSqlQuery3.Name = "grupo";
            customSqlQuery3.Sql = "select\r\n\t0 as id_prod_grupo,\r\n\t'-'::TEXT as descricao\r\nunion all\r\nselect\r\n    \tprod_grupo.id_prod_grupo,\r\n    \tprod_grupo.descricao\r\nfrom prod_grupo\r\nwhere not prod_grupo.inativo;";
            customSqlQuery4.Name = "subgrupo";
            queryParameter7.Name = "paramGrupo";
            queryParameter7.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter7.Value = new DevExpress.DataAccess.Expression("?paramGrupo", typeof(long));
            customSqlQuery4.Parameters.Add(queryParameter7);
            customSqlQuery4.Sql = resources.GetString("customSqlQuery4.Sql");
            customSqlQuery5.Name = "produto";
            queryParameter8.Name = "paramGrupo";
            queryParameter8.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter8.Value = new DevExpress.DataAccess.Expression("?paramGrupo", typeof(long));
            queryParameter9.Name = "paramSubgrupo";
            queryParameter9.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter9.Value = new DevExpress.DataAccess.Expression("?paramSubgrupo", typeof(long));
            customSqlQuery5.Parameters.Add(queryParameter8);
            customSqlQuery5.Parameters.Add(queryParameter9);
            customSqlQuery5.Sql = resources.GetString("customSqlQuery5.Sql");
            this.sqlDataSource.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1,
            customSqlQuery2,
            customSqlQuery3,
            customSqlQuery4,
            customSqlQuery5});
            this.sqlDataSource.ResultSchemaSerializable = resources.GetString("sqlDataSource.ResultSchemaSerializable");
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(64, 64, 64, 64, 254F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 50F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.EvenStyleName = "xrControlStyleCorSim";
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.OddStyleName = "xrControlStyleCorNao";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1900F, 50F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrRowCodigo,
            this.xrRowProduto,
            this.xrRowUnidade,
            this.xrRowNrmLot,
            this.xrRowFabricacao,
            this.xrRowValidade});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrRowCodigo
            // 
            this.xrRowCodigo.BorderColor = System.Drawing.Color.Black;
            this.xrRowCodigo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowCodigo.Dpi = 254F;
            this.xrRowCodigo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[prod_codigo]")});
            this.xrRowCodigo.Multiline = true;
            this.xrRowCodigo.Name = "xrRowCodigo";
            this.xrRowCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrRowCodigo.StylePriority.UseBorderColor = false;
            this.xrRowCodigo.StylePriority.UseBorders = false;
            this.xrRowCodigo.StylePriority.UsePadding = false;
            this.xrRowCodigo.StylePriority.UseTextAlignment = false;
            this.xrRowCodigo.Text = "xrRowCodigo";
            this.xrRowCodigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRowCodigo.Weight = 1.6506851080416265D;
            // 
            // xrRowProduto
            // 
            this.xrRowProduto.BorderColor = System.Drawing.Color.Black;
            this.xrRowProduto.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowProduto.Dpi = 254F;
            this.xrRowProduto.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[prod_descricao]")});
            this.xrRowProduto.Multiline = true;
            this.xrRowProduto.Name = "xrRowProduto";
            this.xrRowProduto.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrRowProduto.StylePriority.UseBorderColor = false;
            this.xrRowProduto.StylePriority.UseBorders = false;
            this.xrRowProduto.StylePriority.UsePadding = false;
            this.xrRowProduto.StylePriority.UseTextAlignment = false;
            this.xrRowProduto.Text = "xrRowProduto";
            this.xrRowProduto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowProduto.Weight = 6.8870089506191166D;
            // 
            // xrRowUnidade
            // 
            this.xrRowUnidade.BorderColor = System.Drawing.Color.Black;
            this.xrRowUnidade.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowUnidade.Dpi = 254F;
            this.xrRowUnidade.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[prod_unidade_descricao]")});
            this.xrRowUnidade.Name = "xrRowUnidade";
            this.xrRowUnidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrRowUnidade.StylePriority.UseBorderColor = false;
            this.xrRowUnidade.StylePriority.UseBorders = false;
            this.xrRowUnidade.StylePriority.UsePadding = false;
            this.xrRowUnidade.StylePriority.UseTextAlignment = false;
            this.xrRowUnidade.Text = "xrRowUnidade";
            this.xrRowUnidade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRowUnidade.Weight = 1.1115443872665978D;
            // 
            // xrRowNrmLot
            // 
            this.xrRowNrmLot.BorderColor = System.Drawing.Color.Black;
            this.xrRowNrmLot.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowNrmLot.Dpi = 254F;
            this.xrRowNrmLot.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[numero_lote]")});
            this.xrRowNrmLot.Multiline = true;
            this.xrRowNrmLot.Name = "xrRowNrmLot";
            this.xrRowNrmLot.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrRowNrmLot.StylePriority.UseBorderColor = false;
            this.xrRowNrmLot.StylePriority.UseBorders = false;
            this.xrRowNrmLot.StylePriority.UsePadding = false;
            this.xrRowNrmLot.StylePriority.UseTextAlignment = false;
            this.xrRowNrmLot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowNrmLot.Weight = 3.64388943768912D;
            // 
            // xrRowFabricacao
            // 
            this.xrRowFabricacao.BorderColor = System.Drawing.Color.Black;
            this.xrRowFabricacao.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowFabricacao.Dpi = 254F;
            this.xrRowFabricacao.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[prod_lote].[data_fabricacao]")});
            this.xrRowFabricacao.Name = "xrRowFabricacao";
            this.xrRowFabricacao.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.xrRowFabricacao.StylePriority.UseBorderColor = false;
            this.xrRowFabricacao.StylePriority.UseBorders = false;
            this.xrRowFabricacao.StylePriority.UsePadding = false;
            this.xrRowFabricacao.StylePriority.UseTextAlignment = false;
            this.xrRowFabricacao.Text = "xrRowFabricacao";
            this.xrRowFabricacao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRowFabricacao.TextFormatString = "{0:dd/MM/yyyy}";
            this.xrRowFabricacao.Weight = 2.069938890152636D;
            // 
            // xrRowValidade
            // 
            this.xrRowValidade.BorderColor = System.Drawing.Color.Black;
            this.xrRowValidade.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRowValidade.Dpi = 254F;
            this.xrRowValidade.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[prod_lote].[data_validade]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(DateDiffDay([data_validade], LocalDateTimeNow()) > 0, 'xrControlStyleVencido', 'xrControlStyleNaoVencido')")});
            this.xrRowValidade.Multiline = true;
            this.xrRowValidade.Name = "xrRowValidade";
            this.xrRowValidade.StylePriority.UseBorderColor = false;
            this.xrRowValidade.StylePriority.UseBorders = false;
            this.xrRowValidade.StylePriority.UseTextAlignment = false;
            this.xrRowValidade.Text = "xrRowValidade";
            this.xrRowValidade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRowValidade.TextFormatString = "{0:dd/MM/yyyy}";
            this.xrRowValidade.Weight = 2.0686003207500967D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 102.6152F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(64, 64, 64, 64, 254F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDataInicialFinal,
            this.xrLabelValidade,
            this.xrPanelTop,
            this.xrLine2,
            this.xrLineHorizontal,
            this.xrLabelDataImpressao,
            this.xrLabelTitulo,
            this.xrLabelDadosEmpresa,
            this.xrPictureLogo});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ReportHeader.HeightF = 310.378F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabelDataInicialFinal
            // 
            this.xrLabelDataInicialFinal.Dpi = 254F;
            this.xrLabelDataInicialFinal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("xrLabelDataInicialFinal.ExpressionBindings"))});
            this.xrLabelDataInicialFinal.LocationFloat = new DevExpress.Utils.PointFloat(138.6026F, 199.9978F);
            this.xrLabelDataInicialFinal.Multiline = true;
            this.xrLabelDataInicialFinal.Name = "xrLabelDataInicialFinal";
            this.xrLabelDataInicialFinal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDataInicialFinal.SizeF = new System.Drawing.SizeF(1761.397F, 51.06921F);
            this.xrLabelDataInicialFinal.StylePriority.UseTextAlignment = false;
            this.xrLabelDataInicialFinal.Text = "xrLabelDataInicialFinal";
            this.xrLabelDataInicialFinal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelValidade
            // 
            this.xrLabelValidade.Dpi = 254F;
            this.xrLabelValidade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabelValidade.LocationFloat = new DevExpress.Utils.PointFloat(0F, 199.9979F);
            this.xrLabelValidade.Multiline = true;
            this.xrLabelValidade.Name = "xrLabelValidade";
            this.xrLabelValidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabelValidade.SizeF = new System.Drawing.SizeF(138.6026F, 51.06923F);
            this.xrLabelValidade.StylePriority.UseFont = false;
            this.xrLabelValidade.StylePriority.UsePadding = false;
            this.xrLabelValidade.StylePriority.UseTextAlignment = false;
            this.xrLabelValidade.Text = "Validade:";
            this.xrLabelValidade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanelTop
            // 
            this.xrPanelTop.Dpi = 254F;
            this.xrPanelTop.LocationFloat = new DevExpress.Utils.PointFloat(930.5833F, 251.0671F);
            this.xrPanelTop.Name = "xrPanelTop";
            this.xrPanelTop.SizeF = new System.Drawing.SizeF(60F, 58.93294F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1850F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(5.291748F, 165F);
            // 
            // xrLineHorizontal
            // 
            this.xrLineHorizontal.Dpi = 254F;
            this.xrLineHorizontal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.1075F);
            this.xrLineHorizontal.Name = "xrLineHorizontal";
            this.xrLineHorizontal.SizeF = new System.Drawing.SizeF(1900F, 5F);
            // 
            // xrLabelDataImpressao
            // 
            this.xrLabelDataImpressao.Dpi = 254F;
            this.xrLabelDataImpressao.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "'Data de impressão: ' + ToStr( Now())")});
            this.xrLabelDataImpressao.LocationFloat = new DevExpress.Utils.PointFloat(198.3687F, 120.1075F);
            this.xrLabelDataImpressao.Multiline = true;
            this.xrLabelDataImpressao.Name = "xrLabelDataImpressao";
            this.xrLabelDataImpressao.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDataImpressao.SizeF = new System.Drawing.SizeF(1651.631F, 30.17123F);
            this.xrLabelDataImpressao.StylePriority.UseTextAlignment = false;
            this.xrLabelDataImpressao.Text = "xrLabelDataImpressao";
            this.xrLabelDataImpressao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabelDataImpressao.TextFormatString = "{0:dd/MM/yyyy HH:mm}";
            // 
            // xrLabelTitulo
            // 
            this.xrLabelTitulo.Dpi = 254F;
            this.xrLabelTitulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelTitulo.LocationFloat = new DevExpress.Utils.PointFloat(198.3687F, 56.68999F);
            this.xrLabelTitulo.Multiline = true;
            this.xrLabelTitulo.Name = "xrLabelTitulo";
            this.xrLabelTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTitulo.SizeF = new System.Drawing.SizeF(1651.631F, 58.4175F);
            this.xrLabelTitulo.StylePriority.UseFont = false;
            this.xrLabelTitulo.StylePriority.UseTextAlignment = false;
            this.xrLabelTitulo.Text = "Relatório de Lotes/Validades";
            this.xrLabelTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDadosEmpresa
            // 
            this.xrLabelDadosEmpresa.Dpi = 254F;
            this.xrLabelDadosEmpresa.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[dados_empresa].[razao_social]")});
            this.xrLabelDadosEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(198.3687F, 0F);
            this.xrLabelDadosEmpresa.Multiline = true;
            this.xrLabelDadosEmpresa.Name = "xrLabelDadosEmpresa";
            this.xrLabelDadosEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDadosEmpresa.SizeF = new System.Drawing.SizeF(1651.631F, 27.99291F);
            this.xrLabelDadosEmpresa.StylePriority.UseTextAlignment = false;
            this.xrLabelDadosEmpresa.Text = "xrLabelDadosEmpresa";
            this.xrLabelDadosEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPictureLogo
            // 
            this.xrPictureLogo.Dpi = 254F;
            this.xrPictureLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[dados_empresa].[logo]")});
            this.xrPictureLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureLogo.Name = "xrPictureLogo";
            this.xrPictureLogo.SizeF = new System.Drawing.SizeF(179.92F, 115.1075F);
            this.xrPictureLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageFooter.HeightF = 63.5F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(64, 64, 64, 64, 254F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.StylePriority.UseTextAlignment = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrPageInfo.BorderColor = System.Drawing.Color.Transparent;
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0.000307598F, 0F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(1900F, 58.42F);
            this.xrPageInfo.StylePriority.UseBorderColor = false;
            this.xrPageInfo.StylePriority.UsePadding = false;
            this.xrPageInfo.StylePriority.UseTextAlignment = false;
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramInativo
            // 
            this.paramInativo.Description = "Ver inativos";
            this.paramInativo.Name = "paramInativo";
            this.paramInativo.Type = typeof(bool);
            this.paramInativo.ValueInfo = "False";
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelBottom});
            this.GroupFooter.Dpi = 254F;
            this.GroupFooter.HeightF = 60F;
            this.GroupFooter.Name = "GroupFooter";
            // 
            // xrPanelBottom
            // 
            this.xrPanelBottom.Dpi = 254F;
            this.xrPanelBottom.LocationFloat = new DevExpress.Utils.PointFloat(930.5834F, 0F);
            this.xrPanelBottom.Name = "xrPanelBottom";
            this.xrPanelBottom.SizeF = new System.Drawing.SizeF(60F, 60F);
            // 
            // GroupHeader
            // 
            this.GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader.Dpi = 254F;
            this.GroupHeader.HeightF = 51.15277F;
            this.GroupHeader.Name = "GroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Black;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1900F, 51.15277F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrClnCodigo,
            this.xrClnProduto,
            this.xrClnUnidade,
            this.xrClnNmrLote,
            this.xrClnFabricacao,
            this.xrClnValidade});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrClnCodigo
            // 
            this.xrClnCodigo.BorderColor = System.Drawing.Color.Black;
            this.xrClnCodigo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrClnCodigo.Dpi = 254F;
            this.xrClnCodigo.Multiline = true;
            this.xrClnCodigo.Name = "xrClnCodigo";
            this.xrClnCodigo.StylePriority.UseBorderColor = false;
            this.xrClnCodigo.StylePriority.UseBorders = false;
            this.xrClnCodigo.StylePriority.UseTextAlignment = false;
            this.xrClnCodigo.Text = "Código";
            this.xrClnCodigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrClnCodigo.Weight = 0.6335520569425733D;
            // 
            // xrClnProduto
            // 
            this.xrClnProduto.BorderColor = System.Drawing.Color.Black;
            this.xrClnProduto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrClnProduto.Dpi = 254F;
            this.xrClnProduto.Multiline = true;
            this.xrClnProduto.Name = "xrClnProduto";
            this.xrClnProduto.StylePriority.UseBorderColor = false;
            this.xrClnProduto.StylePriority.UseBorders = false;
            this.xrClnProduto.StylePriority.UseTextAlignment = false;
            this.xrClnProduto.Text = "Descrição";
            this.xrClnProduto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrClnProduto.Weight = 2.6433103157907416D;
            // 
            // xrClnUnidade
            // 
            this.xrClnUnidade.BorderColor = System.Drawing.Color.Black;
            this.xrClnUnidade.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrClnUnidade.Dpi = 254F;
            this.xrClnUnidade.Multiline = true;
            this.xrClnUnidade.Name = "xrClnUnidade";
            this.xrClnUnidade.StylePriority.UseBorderColor = false;
            this.xrClnUnidade.StylePriority.UseBorders = false;
            this.xrClnUnidade.StylePriority.UseTextAlignment = false;
            this.xrClnUnidade.Text = "UN";
            this.xrClnUnidade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrClnUnidade.Weight = 0.42662333531349145D;
            // 
            // xrClnNmrLote
            // 
            this.xrClnNmrLote.BorderColor = System.Drawing.Color.Black;
            this.xrClnNmrLote.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrClnNmrLote.Dpi = 254F;
            this.xrClnNmrLote.Multiline = true;
            this.xrClnNmrLote.Name = "xrClnNmrLote";
            this.xrClnNmrLote.StylePriority.UseBorderColor = false;
            this.xrClnNmrLote.StylePriority.UseBorders = false;
            this.xrClnNmrLote.StylePriority.UseTextAlignment = false;
            this.xrClnNmrLote.Text = "Número do lote";
            this.xrClnNmrLote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrClnNmrLote.Weight = 1.398565345634956D;
            // 
            // xrClnFabricacao
            // 
            this.xrClnFabricacao.Dpi = 254F;
            this.xrClnFabricacao.Multiline = true;
            this.xrClnFabricacao.Name = "xrClnFabricacao";
            this.xrClnFabricacao.Text = "Fabricação";
            this.xrClnFabricacao.Weight = 0.7944652155635239D;
            // 
            // xrClnValidade
            // 
            this.xrClnValidade.Dpi = 254F;
            this.xrClnValidade.Multiline = true;
            this.xrClnValidade.Name = "xrClnValidade";
            this.xrClnValidade.Text = "Validade";
            this.xrClnValidade.Weight = 0.7939524091584732D;
            // 
            // paramGrupo
            // 
            this.paramGrupo.Description = "Grupo";
            this.paramGrupo.Name = "paramGrupo";
            this.paramGrupo.Type = typeof(long);
            this.paramGrupo.ValueInfo = "0";
            dynamicListLookUpSettings1.DataMember = "grupo";
            dynamicListLookUpSettings1.DataSource = this.sqlDataSource;
            dynamicListLookUpSettings1.DisplayMember = "descricao";
            dynamicListLookUpSettings1.FilterString = null;
            dynamicListLookUpSettings1.SortMember = "descricao";
            dynamicListLookUpSettings1.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            dynamicListLookUpSettings1.ValueMember = "id_prod_grupo";
            this.paramGrupo.ValueSourceSettings = dynamicListLookUpSettings1;
            // 
            // paramSubgrupo
            // 
            this.paramSubgrupo.Description = "Subgrupo";
            this.paramSubgrupo.Name = "paramSubgrupo";
            this.paramSubgrupo.Type = typeof(long);
            this.paramSubgrupo.ValueInfo = "0";
            dynamicListLookUpSettings2.DataMember = "subgrupo";
            dynamicListLookUpSettings2.DataSource = this.sqlDataSource;
            dynamicListLookUpSettings2.DisplayMember = "descricao";
            dynamicListLookUpSettings2.FilterString = "[id_prod_subgrupo] = 0 Or [id_prod_grupo] = ?paramGrupo Or [id_prod_grupo_null] = ?paramGrupo";
            dynamicListLookUpSettings2.SortMember = "descricao";
            dynamicListLookUpSettings2.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            dynamicListLookUpSettings2.ValueMember = "id_prod_subgrupo";
            this.paramSubgrupo.ValueSourceSettings = dynamicListLookUpSettings2;
            // 
            // paramValidadeFinal
            // 
            this.paramValidadeFinal.AllowNull = true;
            this.paramValidadeFinal.Description = "Validade final";
            this.paramValidadeFinal.ExpressionBindings.AddRange(new DevExpress.XtraReports.Expressions.BasicExpressionBinding[] {
            new DevExpress.XtraReports.Expressions.BasicExpressionBinding("Value", "AddSeconds(AddDays(Today(), 1), -1)\n")});
            this.paramValidadeFinal.Name = "paramValidadeFinal";
            this.paramValidadeFinal.Type = typeof(System.DateTime);
            // 
            // paramValidadeInicial
            // 
            this.paramValidadeInicial.AllowNull = true;
            this.paramValidadeInicial.Description = "Validade inicial";
            this.paramValidadeInicial.Name = "paramValidadeInicial";
            this.paramValidadeInicial.Type = typeof(System.DateTime);
            // 
            // paramProduto
            // 
            this.paramProduto.Description = "Produto";
            this.paramProduto.Name = "paramProduto";
            this.paramProduto.Type = typeof(long);
            this.paramProduto.ValueInfo = "0";
            dynamicListLookUpSettings3.DataMember = "produto";
            dynamicListLookUpSettings3.DataSource = this.sqlDataSource;
            dynamicListLookUpSettings3.DisplayMember = "descricao";
            dynamicListLookUpSettings3.FilterString = "[id_produto] = 0 Or ([id_prod_grupo] = ?paramGrupo Or [id_prod_grupo_null] = ?paramGrupo) And ([id_prod_subgrupo] = ?paramSubgrupo Or [id_prod_subgrupo_null] = ?paramSubgrupo)";
            dynamicListLookUpSettings3.SortMember = "descricao";
            dynamicListLookUpSettings3.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            dynamicListLookUpSettings3.ValueMember = "id_produto";
            this.paramProduto.ValueSourceSettings = dynamicListLookUpSettings3;
            // 
            // xrControlStyleCorSim
            // 
            this.xrControlStyleCorSim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.xrControlStyleCorSim.Name = "xrControlStyleCorSim";
            this.xrControlStyleCorSim.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrControlStyleCorNao
            // 
            this.xrControlStyleCorNao.Name = "xrControlStyleCorNao";
            this.xrControlStyleCorNao.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrControlStyleVencido
            // 
            this.xrControlStyleVencido.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrControlStyleVencido.ForeColor = System.Drawing.Color.Red;
            this.xrControlStyleVencido.Name = "xrControlStyleVencido";
            // 
            // xrControlStyleNaoVencido
            // 
            this.xrControlStyleNaoVencido.Name = "xrControlStyleNaoVencido";
            this.xrControlStyleNaoVencido.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // XtraLotesValidades
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.GroupFooter,
            this.GroupHeader});
            this.BorderColor = System.Drawing.Color.Transparent;
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource});
            this.DataMember = "prod_lote";
            this.DataSource = this.sqlDataSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 103);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramValidadeInicial,
            this.paramValidadeFinal,
            this.paramGrupo,
            this.paramSubgrupo,
            this.paramProduto,
            this.paramInativo});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyleCorSim,
            this.xrControlStyleCorNao,
            this.xrControlStyleVencido,
            this.xrControlStyleNaoVencido});
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDadosEmpresa;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitulo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataImpressao;
        private DevExpress.XtraReports.UI.XRLine xrLineHorizontal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource;
        private DevExpress.XtraReports.UI.XRPanel xrPanelTop;
        private DevExpress.XtraReports.Parameters.Parameter paramInativo;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        private DevExpress.XtraReports.UI.XRPanel xrPanelBottom;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrRowUnidade;
        private DevExpress.XtraReports.UI.XRTableCell xrRowFabricacao;
        private DevExpress.XtraReports.UI.XRTableCell xrRowValidade;
        private DevExpress.XtraReports.UI.XRTableCell xrRowNrmLot;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrClnCodigo;
        private DevExpress.XtraReports.UI.XRTableCell xrClnProduto;
        private DevExpress.XtraReports.UI.XRTableCell xrClnUnidade;
        private DevExpress.XtraReports.UI.XRTableCell xrClnNmrLote;
        private DevExpress.XtraReports.UI.XRTableCell xrClnFabricacao;
        private DevExpress.XtraReports.UI.XRTableCell xrClnValidade;
        private DevExpress.XtraReports.UI.XRTableCell xrRowCodigo;
        private DevExpress.XtraReports.UI.XRTableCell xrRowProduto;
        private DevExpress.XtraReports.Parameters.Parameter paramGrupo;
        private DevExpress.XtraReports.Parameters.Parameter paramSubgrupo;
        private DevExpress.XtraReports.Parameters.Parameter paramValidadeFinal;
        private DevExpress.XtraReports.Parameters.Parameter paramValidadeInicial;
        private DevExpress.XtraReports.Parameters.Parameter paramProduto;
        private DevExpress.XtraReports.UI.XRLabel xrLabelValidade;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDataInicialFinal;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleCorSim;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleCorNao;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleVencido;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleNaoVencido;
    }
}
