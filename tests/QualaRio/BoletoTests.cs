/*
 * Checks each bank's slip output against expected strings. Every test asks the shared
 * QualaRioTeste host for the same saved slip. It wraps the slip in that bank's print class and
 * compares the nosso número, the 44-digit barcode and the typeable line. One test renders the
 * whole print form to PDF. The last test writes account and settings rows before building the slip
 * and deletes them in a finally block, so the tables are empty again for the rest of the
 * collection.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.Reporting.WinForms;
using QualaRio.Banco;
using QualaRio.Boleto;
using QualaRio.Boleto.Impressao;
using Xunit;

namespace Tests.QualaRio
{
    /// <summary>
    /// The barcode and the typeable line of a slip due on 01/03/2025 (due factor 1007, counted
    /// again from 1000 after 21/02/2025) of 150.75, with the bank's nosso número and check digits.
    /// </summary>
    [Collection("QualaRio")]
    public class BoletoTests
    {
        private readonly QualaRioTeste _host;

        public BoletoTests(QualaRioTeste pHost)
        {
            _host = pHost;
        }

        [Fact]
        public void Bradesco()
        {
            var boleto = _host.Boleto(new ClsBancoBradesco(), "1234", "0012345", "6", 0);
            var impressao = new ClsImpressaoBradesco(boleto);

            // The host's year 24, byte 2 and sequence 123 come out as eleven digits, then the
            // check digit after the hyphen.
            Assert.Equal("24200000123-2", boleto.NossoNumero);
            // Digits 1-19 are bank 237, currency 9, general check digit 5, due factor 1007 and
            // 150.75 in cents as 0000015075; digits 20-44 are the bank's free field.
            Assert.Equal("23795100700000150751234092420000012300123450", impressao.CodigoBarras());
            // The same digits regrouped: three groups each closed by its own check digit, then the
            // general check digit 5, then factor and value together.
            Assert.Equal("23791.23405 92420.000017 23001.234501 5 10070000015075", impressao.LinhaDigitavel());
        }

        [Fact]
        public void Sicredi()
        {
            var boleto = _host.Boleto(new ClsBancoSicredi(), "0730", "12345", "0", 12345, "02");
            var impressao = new ClsImpressaoSicredi(boleto);

            // The same nosso número parts come out here as year, slash, byte and a five-digit
            // sequence, then the check digit; the barcode's free field carries them unformatted as
            // 242001235.
            Assert.Equal("24/200123-5", boleto.NossoNumero);
            Assert.Equal("74891100700000150751124200123507300212345105", impressao.CodigoBarras());
            // This print class separates the groups with two spaces, so the expected string keeps
            // them.
            Assert.Equal("74891.12420  00123.507303  02123.451052  1  10070000015075", impressao.LinhaDigitavel());
        }
    
        /// <summary>
        /// The print form renders its RDLC layout with every field of the slip filled.
        /// </summary>
        [Fact]
        public void ImpressaoGeraOPdfDoBoleto()
        {
            var boleto = _host.Boleto(new ClsBancoBradesco(), "1234", "0012345", "6", 0);
            ReportViewer relatorio = new FrmImpressao(new List<ClsBoletoFull> { boleto }).GetReportViewer();

            Warning[] avisos; string[] fluxos; string mime, codificacao, extensao;
            // Decoding as ISO-8859-1 maps every byte to exactly one character, so the PDF header
            // and the typeable line can be searched as text.
            string pdf = Encoding.GetEncoding("iso-8859-1").GetString(relatorio.LocalReport.Render("PDF", null, out mime, out codificacao, out extensao, out fluxos, out avisos));

            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("23791.23405 92420.000017 23001.234501 5 10070000015075", pdf);
            // #Error is what a report expression prints in place of its value when it fails to
            // evaluate.
            Assert.DoesNotContain("#Error", pdf);
        }

        /// <summary>
        /// Settings saved with negativation on and the message left blank: the slip prints no
        /// negativation message.
        /// </summary>
        [Fact]
        public void NegativacaoSemMensagemImprimeMensagemVazia()
        {
            // The account row fills all ten columns in their declared order and takes id 1, the id
            // Boleto gives every account. The settings row points at it with 30 days;
            // msg_negativar is left out and so stored as NULL.
            QualaRioTeste.Executar(@"INSERT INTO qualario_teste.conta_bancaria VALUES (1, '0730', '0', '12345', '0', '748', '02', '', 12345, 1);
                INSERT INTO qualario_teste.boleto_config (id_boleto_config, id_conta_bancaria, codigo_tipo_carteira, numero_dias_negativar, tipo_impressao_boleto, ordenacao_boleto) VALUES (1, 1, 1, 30, 0, 0);");
            try
            {
                var boleto = _host.Boleto(new ClsBancoSicredi(), "0730", "12345", "0", 12345, "02");
                boleto.Negativar = true;
                boleto.NumeroDiasNegativar = 30;

                Assert.Equal("", new ClsImpressaoSicredi(boleto).MensagemProtesto);
            }
            finally
            {
                QualaRioTeste.Executar("DELETE FROM qualario_teste.boleto_config; DELETE FROM qualario_teste.conta_bancaria;");
            }
        }
    }
}
