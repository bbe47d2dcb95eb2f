/*
 * Builds a one-table report entirely in code. Montar sets a single SQL query as the report's data
 * source, then adds two bands: a header band with the title and column captions, and a detail band
 * whose cells bind to the query's fields, one row per record. For period reports,
 * AdicionarParametro pairs each prompted report parameter with a query parameter that reads it.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Linq;

namespace JalneRo.Relatorios
{
    /// <summary>
    /// Monta os relatórios em tabela: o título, uma consulta (query "dados") e as suas colunas. Com
    /// período, a consulta recebe @paramDataInicial e @paramDataFinal, pedidos ao abrir o relatório.
    /// </summary>
    public static class ClsRelatorioTabela
    {
        public static void Montar(XtraReport pRelatorio, string pTitulo, string pSql, bool pPorPeriodo, params (string Campo, string Titulo, float Largura)[] pColunas)
        {
            var consulta = new CustomSqlQuery("dados", pSql);
            if (pPorPeriodo)
            {
                // The default period runs from the first of the current month to today: on 17
                // March, Day is 17, so AddDays(-16) gives 1 March.
                AdicionarParametro(pRelatorio, consulta, "paramDataInicial", "Data inicial", DateTime.Today.AddDays(1 - DateTime.Today.Day));
                AdicionarParametro(pRelatorio, consulta, "paramDataFinal", "Data final", DateTime.Today);
            }

            var fonte = new SqlDataSource { Name = "sqlDataSource" };
            fonte.Queries.Add(consulta);
            pRelatorio.DataSource = fonte;
            // DataMember must equal the query name "dados" for the detail band to iterate that
            // query's rows.
            pRelatorio.DataMember = consulta.Name;

            var cabecalho = new XRTableRow();
            var linha = new XRTableRow();
            foreach (var coluna in pColunas)
            {
                cabecalho.Cells.Add(new XRTableCell { Text = coluna.Titulo, WidthF = coluna.Largura, Font = new Font("Arial", 8F, FontStyle.Bold) });
                var celula = new XRTableCell { WidthF = coluna.Largura, Font = new Font("Arial", 8F) };
                // The expression reads the field by name at print time, so each Campo must match a
                // column alias in the SQL.
                celula.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + coluna.Campo + "]"));
                linha.Cells.Add(celula);
            }
            // Both tables take the summed width, e.g. 60+240+120+100+130 = 650 for the clients
            // report.
            float largura = pColunas.Sum(it => it.Largura);

            var tabelaCabecalho = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F), SizeF = new SizeF(largura, 20F) };
            tabelaCabecalho.Rows.Add(cabecalho);
            var titulo = new XRLabel { Text = pTitulo, SizeF = new SizeF(largura, 30F), Font = new Font("Arial", 12F, FontStyle.Bold) };
            var bandaCabecalho = new ReportHeaderBand { HeightF = 60F };
            bandaCabecalho.Controls.AddRange(new XRControl[] { titulo, tabelaCabecalho });

            var tabela = new XRTable { SizeF = new SizeF(largura, 20F) };
            tabela.Rows.Add(linha);
            var detalhe = new DetailBand { HeightF = 20F };
            detalhe.Controls.Add(tabela);

            pRelatorio.Bands.Add(bandaCabecalho);
            pRelatorio.Bands.Add(detalhe);
        }

        private static void AdicionarParametro(XtraReport pRelatorio, CustomSqlQuery pConsulta, string pNome, string pDescricao, DateTime pValor)
        {
            pRelatorio.Parameters.Add(new Parameter { Name = pNome, Description = pDescricao, Type = typeof(DateTime), Value = pValor });
            // The expression "?name" reads the report parameter of the same name, so the value
            // entered on opening reaches @name in the SQL.
            pConsulta.Parameters.Add(new QueryParameter { Name = pNome, Type = typeof(DevExpress.DataAccess.Expression), Value = new DevExpress.DataAccess.Expression("?" + pNome, typeof(DateTime)) });
        }
    }
}
