/*
 * Builds a DevExpress report in code from delivery receipts. Each delivery's items are flattened
 * into Linha rows, which become the data source. The header and detail bands are assembled from
 * the Colunas table, so that header cells and bound detail cells line up. The company in the
 * header is taken from the first receipt that has one. Show passes the report and the owner form
 * through a preview helper and opens the ribbon preview.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    /// <summary>
    /// Comprovante de entrega efetiva: a empresa no cabeçalho e, para cada entrega, uma linha por
    /// item entregue (produto, quantidade, valor unitário e total), com o cliente, a data e o valor
    /// total da entrega repetidos em cada linha.
    /// </summary>
    public class XtraEntregaEfetiva : XtraReport
    {
        /// <summary>
        /// One printed row: a delivered item together with its delivery's header data.
        /// </summary>
        public class Linha
        {
            public long IdEntregaEfetiva { get; set; }
            public string Data { get; set; }
            public string Cliente { get; set; }
            public string ValorTotalEntrega { get; set; }
            public string Produto { get; set; }
            public decimal Qtd { get; set; }
            public decimal ValorUnitario { get; set; }
            public decimal ValorTotalItem { get; set; }
        }

        /// <summary>
        /// Each Campo is bound as the expression [Campo], so it must match a Linha property name.
        /// The order here is the print order, and the widths add up to 720, the width given to
        /// every label and table.
        /// </summary>
        private static readonly (string Campo, string Titulo, float Largura)[] Colunas =
        {
            ("IdEntregaEfetiva", "Entrega", 55F),
            ("Data", "Data", 110F),
            ("Cliente", "Cliente", 170F),
            ("Produto", "Produto", 200F),
            ("Qtd", "Qtd", 55F),
            ("ValorUnitario", "Vl. unit.", 65F),
            ("ValorTotalItem", "Vl. total", 65F),
        };

        public XtraEntregaEfetiva(List<ClsEntregaEfetivaComprovante> pEntregas)
        {
            var entregas = pEntregas ?? new List<ClsEntregaEfetivaComprovante>();
            // A null list gives an empty report. Null receipts and receipts without a delivery are
            // skipped, a null item list yields no rows, and a delivery with three items yields
            // three rows that repeat its header data. ValorTotalItem is quantity times net unit
            // value, for example 2.5 × 4.00 = 10.00. Data and ValorTotalEntrega are formatted as
            // text in the current culture.
            DataSource = entregas
                .Where(it => it?.EntregaEfetiva != null)
                .SelectMany(it => (it.EntregaEfetiva.ItensEntrega ?? new List<EntregaEfetivaItem.ClsEntregaEfetivaItem>())
                    .Select(item => new Linha
                    {
                        IdEntregaEfetiva = it.EntregaEfetiva.IdEntregaEfetiva,
                        Data = it.EntregaEfetiva.Data.ToString("dd/MM/yyyy HH:mm"),
                        Cliente = it.EntregaEfetiva.Cliente?.Nome ?? "",
                        ValorTotalEntrega = it.EntregaEfetiva.ValorTotal.ToString("C2"),
                        Produto = item.Produto == null ? "" : item.Produto.Codigo + " - " + item.Produto.Descricao,
                        Qtd = item.QtdEntregue,
                        ValorUnitario = item.ValorLiquidoUnitario,
                        ValorTotalItem = item.QtdEntregue * item.ValorLiquidoUnitario,
                    }))
                .ToList();

            var empresa = entregas.Select(it => it?.DadosEmpresa).FirstOrDefault(it => it != null);
            float largura = Colunas.Sum(it => it.Largura);

            // The header stacks the title at the top (25 high), the company line at 27 (20 high)
            // and the column titles at 52 (20 high), ending at 72 inside the 75-high band.
            var titulo = new XRLabel { Text = "Comprovante de entrega", SizeF = new SizeF(largura, 25F), Font = new Font("Arial", 12F, FontStyle.Bold) };
            var labelEmpresa = new XRLabel
            {
                Text = empresa == null ? "" : $"{empresa.RazaoSocial}  CNPJ: {empresa.CNPJ}",
                LocationFloat = new DevExpress.Utils.PointFloat(0F, 27F),
                SizeF = new SizeF(largura, 20F),
                Font = new Font("Arial", 9F),
            };

            var cabecalho = new XRTableRow();
            var linha = new XRTableRow();
            foreach (var coluna in Colunas)
            {
                cabecalho.Cells.Add(new XRTableCell { Text = coluna.Titulo, WidthF = coluna.Largura, Font = new Font("Arial", 8F, FontStyle.Bold) });
                var celula = new XRTableCell { WidthF = coluna.Largura, Font = new Font("Arial", 8F) };
                // Detail cells get their text only from this BeforePrint expression binding, which
                // is evaluated for each Linha row.
                celula.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + coluna.Campo + "]"));
                linha.Cells.Add(celula);
            }

            var tabelaCabecalho = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 52F), SizeF = new SizeF(largura, 20F) };
            tabelaCabecalho.Rows.Add(cabecalho);
            var bandaCabecalho = new ReportHeaderBand { HeightF = 75F };
            bandaCabecalho.Controls.AddRange(new XRControl[] { titulo, labelEmpresa, tabelaCabecalho });

            var tabela = new XRTable { SizeF = new SizeF(largura, 20F) };
            tabela.Rows.Add(linha);
            // The detail band repeats once per Linha row, with the single-row table at its top.
            var detalhe = new DetailBand { HeightF = 20F };
            detalhe.Controls.Add(tabela);

            Bands.Add(bandaCabecalho);
            Bands.Add(detalhe);
            // With RequestParameters set to false, the preview does not prompt for parameter
            // values before rendering.
            RequestParameters = false;
            DisplayName = "Comprovante de entrega";
        }

        /// <summary>
        /// Opens the print preview of the given deliveries' receipt over pOwner.
        /// </summary>
        public static void Show(System.Windows.Forms.Form pOwner, List<ClsEntregaEfetivaComprovante> pEntregas)
        {
            var relatorio = new XtraEntregaEfetiva(pEntregas);
            XtraReportPreviewExtensions.ShowRibbonPreview(
                QuaroTo.Helpers.ClsReportPreviewPageConfigHelper.SetReportPreviewTool(relatorio, pOwner));
        }
    }
}
