/*
 * Exercises custom reports against the fixture's database. NovoRelatorioDeProdutos builds a query
 * over every column of produto and opens the default layout for it. The tests check that layout,
 * store it and read it back through the repository, and print it. A second class checks which
 * tables and column lists the query builder accepts. Each test in the first class triggers a
 * constructor call, which makes sure produto exists with its one row.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using QuaroTo.BancoDados;
using QuaroTo.GeradorConsultas;
using QuaroTo.GeradorRelatorios;
using QuaroTo.RelatorioPersonalizado;
using Tests.Schema;
using Xunit;

namespace Tests.QuaroTo
{
    /// <summary>
    /// Custom reports on the scratch database: the default layout built for a query, and a stored
    /// layout read back with its hash.
    /// </summary>
    [Collection("QuaroTo")]
    public class RelatorioPersonalizadoTests
    {
        private readonly QuaroToBancoFixture _banco;

        public RelatorioPersonalizadoTests(QuaroToBancoFixture banco)
        {
            _banco = banco;
            // xUnit runs the constructor before every test, so both statements repeat harmlessly:
            // the table is created once, and Arroz is inserted only while produto is empty.
            _banco.Executar(@"CREATE TABLE IF NOT EXISTS produto(id_produto SERIAL PRIMARY KEY, descricao TEXT);
                INSERT INTO produto(descricao) SELECT 'Arroz' WHERE NOT EXISTS (SELECT FROM produto);");
        }

        private static XtraReport NovoRelatorioDeProdutos()
        {
            using (var gerador = new ClsGeradorConsultas())
            {
                var source = new ClsGeradorRelatorios().ObterNovoDataSource();
                source.Queries.Add(gerador.MontarConsulta("produto", gerador.ObterColunas("produto")));
                // The source carries one query named after the table, and that name becomes the
                // report's DataMember checked below.
                return new ClsGeradorRelatorios().AbrirRelatorioLayoutPadrao(null, source);
            }
        }

        /// <summary>
        /// Lowercase hex with two characters per byte, the form item.Hash is compared in.
        /// </summary>
        private static string Md5(byte[] buffer) =>
            string.Concat(MD5.Create().ComputeHash(buffer).Select(b => b.ToString("x2")));

        [Fact]
        public void LayoutPadraoTemUmaColunaPorColunaDaConsulta()
        {
            var report = NovoRelatorioDeProdutos();

            var cabecalho = (XRTable)report.Bands[BandKind.PageHeader].Controls.Single();
            var detalhe = (XRTable)report.Bands[BandKind.Detail].Controls.Single();
            Assert.Equal("produto", report.DataMember);
            // Column names become headings, for example id_produto shown as Id Produto.
            Assert.Equal(new[] { "Id Produto", "Descricao" }, cabecalho.Rows[0].Cells.Select(c => c.Text));
            Assert.Equal(new[] { "produto.id_produto", "produto.descricao" }, detalhe.Rows[0].Cells.Select(c => c.DataBindings[0].DataMember));
            // The printable width (850 less two 50 margins) is shared equally.
            Assert.All(detalhe.Rows[0].Cells, c => Assert.Equal(375f, c.WidthF));

            // A cancelled query editor gives no report.
            Assert.Null(new ClsGeradorRelatorios().AbrirRelatorioLayoutPadrao(null, null));
        }

        [Fact]
        public void RelatorioGravadoVoltaComOHashDoLayout()
        {
            var repositorio = ClsRelatorioPersonalizadoRepositorio.GetInstancia();
            var report = NovoRelatorioDeProdutos();
            var stream = new System.IO.MemoryStream();
            report.SaveLayoutToXml(stream);
            byte[] layout = stream.ToArray();

            // An empty URL keeps the repository from showing its "saved" message.
            var item = new ClsRelatorioPersonalizadoItem(0, DateTime.Now, DateTime.Now, "Produtos", "", layout, null);
            // Id 0 makes this an insert; the returned id belongs to the new row, and the item's
            // Hash is set from the layout bytes.
            long id = repositorio.AddOrUpdate(item);
            Assert.NotEqual(0, id);
            Assert.Equal(Md5(layout), item.Hash);

            var lidos = repositorio.Get();
            var lido = lidos.Single(it => it.Id == id);
            Assert.Equal(layout, lido.Buffer);
            Assert.Equal(item.Hash, lido.Hash);

            // The stored layout opens on the configured database and runs its query.
            var aberto = new ClsGeradorRelatorios().GetReportFromBuffer(lido.Buffer, null);
            var source = (SqlDataSource)aberto.DataSource;
            Assert.Equal(_banco.Database, ((PostgreSqlConnectionParameters)source.ConnectionParameters).DatabaseName);
            source.Fill();
            Assert.Equal("Arroz", source.Result["produto"].Table.Rows[0]["descricao"]);

            // A changed layout gets a new hash, which Sincronizar uses to refresh a list holding the old one.
            item.Buffer = layout.Concat(new byte[] { 32 }).ToArray();
            repositorio.AddOrUpdate(item);
            Assert.NotEqual(lido.Hash, item.Hash);
            // lidos still holds the old hash for this id, so Sincronizar must replace that entry's
            // buffer.
            repositorio.Sincronizar(lidos);
            Assert.Equal(item.Buffer, lidos.Single(it => it.Id == id).Buffer);
        }

        // The list's Imprimir: the stored layout opened and printed, its query's rows on the printer (ClsFilaPdf).
        [Fact]
        public void RelatorioImpressoSaiComAsLinhasDaConsulta()
        {
            // The window for finding the printed text opens one second before printing.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            var stream = new System.IO.MemoryStream();
            NovoRelatorioDeProdutos().SaveLayoutToXml(stream);

            new ClsGeradorRelatorios().GetReportFromBuffer(stream.ToArray(), null).Print();

            string texto = ClsFilaPdf.TextoImpresso(inicio, "Arroz");
            Assert.Contains("Descricao", texto);
            Assert.Contains("Arroz", texto);
            // The title (report header) opens the first page, above the column headings (page header).
            Assert.InRange(texto.IndexOf("Digite um nome para o Relatório"), 0, texto.IndexOf("Descricao"));
        }
    }

    /// <summary>
    /// This class is not in the QuaroTo collection and gets no fixture through its constructor.
    /// </summary>
    public class GeradorConsultasTests
    {
        [Fact]
        public void ConsultaSoLeTabelasDoEsquemaVisivel()
        {
            using (var gerador = new ClsGeradorConsultas())
            {
                Assert.Contains("produto", gerador.ObterTabelasVisiveis());
                Assert.DoesNotContain("relatorio_personalizado", gerador.ObterTabelasVisiveis());

                var consulta = gerador.MontarConsulta("produto", new[] { "descricao", "preco" });
                Assert.Equal("produto", consulta.Name);
                // Identifiers are double-quoted as given. preco is not a column of produto as
                // created above, yet the text is still built.
                Assert.Equal("SELECT \"descricao\", \"preco\" FROM \"produto\"", consulta.Sql);

                // A table outside the visible schema, a system catalog table and an empty column
                // list are each refused with Exception.
                Assert.Throws<Exception>(() => gerador.MontarConsulta("relatorio_personalizado", new[] { "buffer" }));
                Assert.Throws<Exception>(() => gerador.ObterColunas("pg_authid"));
                Assert.Throws<Exception>(() => gerador.MontarConsulta("produto", new string[0]));
            }
        }
    }
}
