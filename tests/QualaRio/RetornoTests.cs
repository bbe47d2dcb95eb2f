/*
 * Feeds hand-built 400-column detail lines to the return-file readers and checks the item each one
 * produces. The last test instead stores an event for the host's slip. Linha writes each value at
 * a 0-based offset, one less than the manual's column, into a line of spaces. Money fields are
 * cents in thirteen digits and are read back as decimals.
 */
using System;
using QualaRio.Banco;
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia.Sicredi;
using QualaRio.Boleto.Retorno;
using QualaRio.Boleto.Retorno.Leitura;
using Xunit;

namespace Tests.QualaRio
{
    /// <summary>
    /// Detail lines of a Sicredi CNAB 400 return file for a slip not found in the database.
    /// </summary>
    [Collection("QualaRio")]
    public class RetornoTests
    {
        private readonly QualaRioTeste _host;

        public RetornoTests(QualaRioTeste pHost)
        {
            _host = pHost;
        }

        /// <summary>
        /// A 400-character detail line with each value at its 0-based offset.
        /// </summary>
        private static string Linha(string pOcorrencia, string pMotivo, string pDataCredito, long pValorPagoCentavos, long pJurosCentavos)
        {
            char[] linha = new string(' ', 400).ToCharArray();
            // Copies the whole text starting at offset pos; a text longer than the room left makes
            // CopyTo throw.
            Action<int, string> por = (pos, texto) => texto.CopyTo(0, linha, pos, texto.Length);
            por(0, "1");
            por(47, "24200123");
            por(108, pOcorrencia);
            por(110, "030325");
            por(116, "NF1234    ");
            por(152, "0000000015075");
            por(175, "0000000000190");
            por(188, "0000000000000");
            por(227, "0000000000000");
            por(240, "0000000000000");
            por(253, pValorPagoCentavos.ToString("0000000000000"));
            por(266, pJurosCentavos.ToString("0000000000000"));
            por(279, "0000000000000");
            por(318, pMotivo);
            // Eight digits with the year first, unlike the six-digit, day-first occurrence date at
            // offset 110; blanks here mean no credit date.
            por(328, pDataCredito);
            return new string(linha);
        }

        [Fact]
        public void LiquidacaoTrazValoresEDatas()
        {
            // Paid 15200 cents and interest 125 become 152.00 and 1.25, and the 0000000000190 at
            // offset 175 becomes 1.90.
            ClsRetornoItem item = new ClsRetornoLeituraSicredi(_host.Tabelas).LerDetalheRetorno(Linha("06", "00", "20250304", 15200, 125));

            // The nosso número 24200123 matches no stored slip, so the reader returns the item
            // type without a slip.
            Assert.IsType<ClsRetornoItemSemBoleto>(item);
            Assert.Equal("NF1234", item.NumeroDocumentoBoleto.Trim());
            Assert.Equal("06 - Liquidação normal", item.CodigoDescricaoOcorrencia);
            Assert.Equal(new DateTime(2025, 3, 3), item.DataOcorrencia);
            Assert.Equal(150.75m, item.ValorOcorrencia);
            Assert.Equal(152.00m, item.ValorEfetivamentePago);
            Assert.Equal(1.25m, item.ValorJurosMora);
            Assert.Equal(1.90m, item.ValorDespesaDeCobranca);
            Assert.True(item.TemDataCredito);
            Assert.Equal(new DateTime(2025, 3, 4), item.DataCredito);
        }

        [Fact]
        public void TarifaUsaTabelaDeTarifasESemDataDeCredito()
        {
            ClsRetornoItem item = new ClsRetornoLeituraSicredi(_host.Tabelas).LerDetalheRetorno(Linha("28", "B1", "        ", 0, 0));

            Assert.Equal("B1 - Tarifa de baixa da carteira", item.CodigoDescricaoMotivo);
            Assert.False(item.TemDataCredito);
        }

        /// <summary>
        /// A Santander entry confirmation carries a zeroed credit date, read as no credit date.
        /// </summary>
        [Fact]
        public void SantanderDataDeCreditoZeradaSemDataDeCredito()
        {
            // Filled with zeros rather than spaces, so every numeric field not overwritten, the
            // credit date included, reads as zero.
            char[] linha = new string('0', 400).ToCharArray();
            Action<int, string> por = (pos, texto) => texto.CopyTo(0, linha, pos, texto.Length);
            por(0, "1");
            // Occurrence 02, the six-digit occurrence date and the ten-column document number,
            // written in one run from offset 108.
            por(108, "02030325NF1234    ");
            por(136, "         ");

            ClsRetornoItem item = new ClsRetornoLeituraSantander(_host.Tabelas).LerDetalheRetorno(new string(linha));

            Assert.Equal(new DateTime(2025, 3, 3), item.DataOcorrencia);
            Assert.False(item.TemDataCredito);
        }

        /// <summary>
        /// A new event of a stored slip without credit date or reason is stored once; saving it
        /// again is refused, and a search without a reason finds it.
        /// </summary>
        [Fact]
        public void EventoSemDataDeCreditoGravadoUmaVez()
        {
            ClsBoletoFull boleto = _host.Boleto(new ClsBancoSicredi(), "0730", "12345", "0", 12345, "02");
            // The row saved below is not deleted by this test; it goes when the fixture drops the
            // schema.
            var item = new ClsRetornoItemComBoleto(boleto, new ClsOcorrenciaSicredi("28"), null, new DateTime(2025, 3, 3), 150.75m, 0m, 0m, 0m, 0m, 0m, false, DateTime.MinValue, 1.90m, 0m, _host.Tabelas);

            item.Save();

            // A positive id shows that the first Save inserted a row.
            Assert.True(item.GetId() > 0);
            // Assert.Throws matches the exact type, so the second Save must throw Exception
            // itself, not a subclass of it.
            Assert.Throws<Exception>(() => item.Save());
            // A lookup by slip and occurrence with a null reason finds the stored event, so it no
            // longer counts as new.
            Assert.False(ClsRetornoItemComBoleto.Get(boleto, new ClsOcorrenciaSicredi("28"), null, _host.Tabelas).IsNovoRetorno());
        }
    }
}
