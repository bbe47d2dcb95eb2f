/*
 * Builds a ready-to-edit DevExpress report from a SQL data source that already holds a result.
 * CriarRelatorioLayoutPadrao creates the report, registers the even-row style and binds the first
 * result table. It then adds a report header with logo, company name, title placeholder and date,
 * a page header and detail band holding one bordered table column per result column, and a page
 * footer with page numbers. Column widths and the footer position come from the page width minus
 * the 50-unit margins, so the margins are set before any band is built.
 */
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using QuaroTo.Extensions;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace QuaroTo.LayoutPadrao
{
    public class ClsRelatorioLayoutPadrao : IDisposable
    {
        public XtraReport CriarRelatorioLayoutPadrao(SqlDataSource source)
        {
            // Passed to every LockedInUserDesigner setting below; false leaves the logo, lines and
            // page info movable in the end-user designer.
            var blockComponents = false;

            var report = new XtraReport();
            report.DisplayName = "Novo Relatório";
            // This name is the one the detail table's EvenStyleName refers to, so both strings
            // must stay equal for the row striping to apply.
            report.StyleSheet.Add("BandDetailsEven", ObterEstilo());

            // The cast needs the source to hold a ResultSet already; First() throws
            // InvalidOperationException when the result has no tables, and only that first table
            // is ever laid out.
            var resultSet = (ResultSet)source.Result;
            // Set before the band builders run, because they compute the usable width as PageWidth
            // minus the left and right margins.
            report.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            report.DataSource = source;
            report.DataMember = resultSet.Tables.First().TableName;

            // Bands are added header first, then detail, then footer; the detail step reads the
            // page header band and adds one if the report has none.
            CriarLayoutHeaderBand(report, System.Drawing.Color.White, blockComponents);
            // Passes true for useStyles, so even detail rows get the BandDetailsEven style while
            // the other rows keep the white back color.
            CriarLayoutDetailBand(report, resultSet.Tables.First(), System.Drawing.Color.White, true);
            CriarLayoutPageFooterBand(report, blockComponents);

            return report;
        }

        #region Métodos Privados
        #region HeaderBand
        /// <summary>
        /// Uses fixed positions: the logo spans x 2 to 102 and both labels 102 to 712. The
        /// separator at y 55 runs from 0 to 750, split around a vertical rule at x 720 to 722. The
        /// date sits under the labels and ends at 712.
        /// </summary>
        void CriarLayoutHeaderBand(XtraReportBase report, Color labelColor, bool blockComponents)
        {
            var headerBand = new ReportHeaderBand();
            report.Bands.Add(headerBand);
            headerBand.HeightF = 100;

            #region PictureBox
            var picEmpresaLogo = new XRPictureBox
            {
                LocationF = new PointF(2, 2),
                SizeF = new SizeF(100, 50),
                Sizing = ImageSizeMode.ZoomImage,
                AnchorHorizontal = HorizontalAnchorStyles.Left,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            };
            // With a null data source the path dados_header.logo is looked up in the report's data
            // source; the company-name label below binds dados_header.razao_social the same way.
            picEmpresaLogo.DataBindings.Add("Image", null, "dados_header.logo");
            headerBand.Controls.Add(picEmpresaLogo);
            #endregion

            #region Nome Empresa
            // CanGrow false with ShrinkOnly keeps long names on the single 23-unit line by
            // shrinking the text instead of growing the label.
            var lblNomeEmpresa = new XRLabel
            {
                BackColor = labelColor,
                LocationF = new PointF(102, 2),
                SizeF = new SizeF(610, 23),
                Font = new Font("Arial", 10, FontStyle.Regular),
                Multiline = false,
                CanGrow = false,
                TextFitMode = TextFitMode.ShrinkOnly,
                TextTrimming = StringTrimming.Character,
                TextAlignment = TextAlignment.MiddleRight,
                RightToLeft = RightToLeft.Inherit,
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            };
            lblNomeEmpresa.DataBindings.Add("Text", null, "dados_header.razao_social");
            headerBand.Controls.Add(lblNomeEmpresa);
            #endregion

            #region Label Titulo
            // Unlike the other header controls, this title sets no LockedInUserDesigner, so it
            // stays editable whatever blockComponents is; its text is a placeholder for the user
            // to replace.
            headerBand.Controls.Add(new XRLabel
            {
                BackColor = labelColor,
                LocationF = new PointF(102, 27),
                SizeF = new SizeF(610, 23),
                Font = new Font("Arial", 14, FontStyle.Regular),
                Multiline = false,
                CanGrow = false,
                TextFitMode = TextFitMode.ShrinkOnly,
                Text = "Digite um nome para o Relatório ex:Relatório de Vendas",
                TextTrimming = StringTrimming.Character,
                TextAlignment = TextAlignment.MiddleRight,
                RightToLeft = RightToLeft.Inherit,
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                AnchorVertical = VerticalAnchorStyles.Top
            });
            #endregion

            #region XRLine Horizontal Esquerda
            headerBand.Controls.Add(new XRLine
            {
                LineDirection = LineDirection.Horizontal,
                LineStyle = DashStyle.Solid,
                LineWidth = 1,
                LocationF = new PointF(0, 55),
                SizeF = new SizeF(720, 2),
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            });
            #endregion
            #region XRLine Horizontal Direita
            headerBand.Controls.Add(new XRLine
            {
                LineDirection = LineDirection.Horizontal,
                LineStyle = DashStyle.Solid,
                LineWidth = 1,
                LocationF = new PointF(722, 55),
                SizeF = new SizeF(28, 2),
                AnchorHorizontal = HorizontalAnchorStyles.Right,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            });
            #endregion
            #region XRLine Vertical
            // The rule is 80 units tall inside the 100-unit band, so it reaches just past the date
            // box, which ends at y 80.
            headerBand.Controls.Add(new XRLine
            {
                LineDirection = LineDirection.Vertical,
                LineStyle = DashStyle.Solid,
                LineWidth = 1,
                LocationF = new PointF(720, 0),
                SizeF = new SizeF(2, 80),
                AnchorHorizontal = HorizontalAnchorStyles.Right,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            });
            #endregion

            #region lblPageInfo
            // Shows the date and time at print time, right-aligned so its right edge at 542 + 170
            // = 712 lines up with the labels above.
            headerBand.Controls.Add(new XRPageInfo
            {
                Font = new Font("Arial", 7, FontStyle.Regular),
                LocationF = new PointF(542, 60),
                SizeF = new SizeF(170, 20),
                TextAlignment = TextAlignment.MiddleRight,
                PageInfo = PageInfo.DateTime,
                AnchorHorizontal = HorizontalAnchorStyles.Right,
                AnchorVertical = VerticalAnchorStyles.Top,
                LockedInUserDesigner = blockComponents
            });
            #endregion
        }

        /// <summary>
        /// Builds two single-row tables: a bold header row in the page header band, which prints on
        /// every page, and a bound row in the detail band, which prints once per record of the
        /// report's DataMember.
        /// </summary>
        void CriarLayoutDetailBand(XtraReportBase report, ResultTable result, Color backColor, bool useStyles)
        {
            var header = new XRTable
            {
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                Font = new Font("Arial", 8, FontStyle.Bold)
            };
            // Indexing Bands by BandKind.PageHeader returns null if the report has no page header
            // band, so one is added in that case.
            if (report.Bands[BandKind.PageHeader] == null)
                report.Bands.Add(new PageHeaderBand());
            report.Bands[BandKind.PageHeader].Controls.Add(header);

            var detail = new XRTable
            {
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                Font = new Font("Arial", 8, FontStyle.Regular)
            };

            var detailBand = new DetailBand
            {
                HeightF = 0
            };
            detailBand.Controls.Add(detail);
            report.Bands.Add(detailBand);

            // BeginInit and EndInit must stay paired around the row and cell additions, so the
            // tables apply their layout once, after all cells exist.
            detail.BeginInit();
            header.BeginInit();

            // create table header's row
            var tableHeaderRow = new XRTableRow();
            header.Rows.Add(tableHeaderRow);

            // create table detail's row
            var tableRow = new XRTableRow() { AnchorHorizontal = HorizontalAnchorStyles.Both };
            detail.Rows.Add(tableRow);

            var columnsCount = result.Columns.Count;
            var rootReport = report.RootReport;
            var pageWidth = rootReport.PageWidth - (rootReport.Margins.Left + rootReport.Margins.Right);
            // PageWidth and the margins are ints, so this is integer division, e.g. 750 usable
            // units over 4 columns gives 187 per cell; a result with no columns makes it throw
            // DivideByZeroException.
            var cellWidth = pageWidth / columnsCount;


            for (int i = 0; i < columnsCount; i++)
            {
                #region header
                tableHeaderRow.Cells.Add(new XRTableCell
                {
                    WidthF = cellWidth,
                    Text = result.Columns[i].Name.Replace("_", " ").ToUpperCamelCase(),
                    Borders = DevExpress.XtraPrinting.BorderSide.All,
                    TextAlignment = TextAlignment.MiddleCenter
                });
                #endregion
                #region detail
                // bind a cell to a datasource's field
                var tableCell = new XRTableCell
                {
                    WidthF = cellWidth,
                    TextAlignment = TextAlignment.MiddleCenter,
                    Borders = DevExpress.XtraPrinting.BorderSide.All
                };

                string bindingText = string.Empty;
                // An unnamed table binds the bare column, e.g. valor; a named one binds
                // vendas.valor, which matches the DataMember taken from the same first table.
                if (result.TableName == string.Empty)
                    bindingText = result.Columns[i].Name;
                else
                    bindingText = string.Format("{0}.{1}", result.TableName, result.Columns[i].Name);

                tableCell.DataBindings.Add("Text", null, bindingText);
                tableRow.Cells.Add(tableCell);
                #endregion
            }

            header.EndInit();
            detail.EndInit();

            // Placed at the page header band's current height, below anything already in it; both
            // tables are then set to the full usable width after their cells got individual
            // widths.
            header.LocationF = new PointF(0, report.Bands[BandKind.PageHeader].HeightF);
            header.WidthF = pageWidth;
            detail.LocationF = new PointF(0, 0);
            detail.WidthF = pageWidth;

            detail.BackColor = backColor;
            // Rows keep backColor unless useStyles is true, in which case even rows take the
            // LightGray style built by ObterEstilo.
            if (useStyles)
                detail.EvenStyleName = "BandDetailsEven";
        }

        /// <summary>
        /// Centres a 100-wide box showing the current page and page count: with 750 usable units,
        /// (750 - 100) / 2 puts it at x 325, leaving 325 on each side.
        /// </summary>
        void CriarLayoutPageFooterBand(XtraReport report, bool blockComponents)
        {
            var rootReport = report.RootReport;
            var pageWidth = rootReport.PageWidth - (rootReport.Margins.Left + rootReport.Margins.Right);

            var pageFooterBand = new PageFooterBand
            {
                HeightF = 30
            };

            pageFooterBand.Controls.Add(new XRPageInfo
            {
                Font = new Font("Arial", 8, FontStyle.Regular),
                TextAlignment = TextAlignment.MiddleCenter,
                SizeF = new SizeF(100, 24),
                LocationF = new PointF((pageWidth - 100) / 2, 0),
                RightToLeft = RightToLeft.Inherit,
                PageInfo = PageInfo.NumberOfTotal,
                AnchorHorizontal = HorizontalAnchorStyles.Both,
                AnchorVertical = VerticalAnchorStyles.Bottom,
                LockedInUserDesigner = blockComponents
            });

            report.Bands.Add(pageFooterBand);
        }

        XRControlStyle ObterEstilo()
        {
            // Light gray back color, black borders of width 1 on all sides, Arial 8, black centred
            // text; only the detail table's even rows refer to it.
            return new XRControlStyle(Color.LightGray, Color.Black, DevExpress.XtraPrinting.BorderSide.All, 1, new Font("Arial", 8, FontStyle.Regular), Color.Black, TextAlignment.MiddleCenter);
        }
        #endregion

        public void Dispose()
        {
            // Releases nothing and only suppresses finalization, since the class holds no
            // resources of its own.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
