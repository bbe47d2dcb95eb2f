/*
 * Builds CNAB 400 remittance records from the host's slip and checks fields by position. The
 * ClsBancoBradesco test covers the header, one detail line and the trailer; the ClsBancoCaixa test
 * covers the detail's postal code. Campo turns the manual's 1-based inclusive column range into a
 * substring.
 */
using System;
using System.Collections.Generic;
using QualaRio.Banco;
using QualaRio.Boleto;
using QualaRio.Boleto.Remessa;
using QualaRio.Boleto.Remessa.GerarRemessa;
using Xunit;

namespace Tests.QualaRio
{
    /// <summary>
    /// The Bradesco CNAB 400 remittance of one slip awaiting registration: every record 400
    /// characters, the fields at the layout's positions (1-based, as the bank's manual counts).
    /// </summary>
    [Collection("QualaRio")]
    public class RemessaTests
    {
        private readonly QualaRioTeste _host;

        public RemessaTests(QualaRioTeste pHost)
        {
            _host = pHost;
        }

        private static string Campo(string pLinha, int pInicio, int pFim)
        {
            // For example, columns 111 to 117 become Substring(110, 7).
            return pLinha.Substring(pInicio - 1, pFim - pInicio + 1);
        }

        [Fact]
        public void Cnab400Bradesco()
        {
            ClsBoletoFull boleto = _host.Boleto(new ClsBancoBradesco(), "1234", "0012345", "6", 4567);
            var remessa = new ClsRemessa(1, DateTime.Today, 7, boleto.GetContaBancaria(), new List<ClsBoleto>(), _host.Tabelas);
            ClsGerarRemessa gerar = ClsGerarRemessa.GetNewInstance(remessa);

            int sequencia = 2;
            string header = gerar.GerarHeaderRemessa(_host.GetDadosEmpresa());
            string detalhe = gerar.GetLinhaDetalhe(boleto, ref sequencia);
            // The 3 comes out as the trailer's sequence 000003 in columns 395-400.
            string trailer = gerar.GetTrailerLoteRemessa(3);

            Assert.All(new[] { header, detalhe, trailer }, linha => Assert.Equal(400, linha.Length));

            // Company code 4567 padded to twenty digits, then the company name uppercased without
            // its accent.
            Assert.Equal("01REMESSA01COBRANCA       00000000000000004567COMERCIO EXEMPLO LTDA", header.Substring(0, 67));
            // The 7 passed to ClsRemessa, padded to seven digits.
            Assert.Equal("0000007", Campo(header, 111, 117));
            Assert.Equal("000001", Campo(header, 395, 400));

            // The field ends with agency 1234 padded to five digits, then account 0012345 and its
            // digit 6.
            Assert.Equal("00090123400123456", Campo(detalhe, 21, 37));
            Assert.Equal("2", Campo(detalhe, 66, 66));
            Assert.Equal("0200", Campo(detalhe, 67, 70));
            // The nosso número 24200000123-2 with the hyphen dropped.
            Assert.Equal("242000001232", Campo(detalhe, 71, 82));
            Assert.Equal("01", Campo(detalhe, 109, 110));
            Assert.Equal("010325", Campo(detalhe, 121, 126));
            // Here 150.75 is written in cents and padded to thirteen digits; columns 121-126 just
            // above hold the due date as day, month and two-digit year.
            Assert.Equal("0000000015075", Campo(detalhe, 127, 139));
            Assert.Equal("0000000000075", Campo(detalhe, 161, 173));
            // 01, then the customer's masked CPF reduced to its digits and padded to fourteen,
            // then the name uppercased without its accent.
            Assert.Equal("0100012345678909JOSE DA SILVA", Campo(detalhe, 219, 247));
            Assert.Equal("90010000", Campo(detalhe, 327, 334));
            Assert.Equal("000002", Campo(detalhe, 395, 400));

            Assert.Equal("9", trailer.Substring(0, 1));
            Assert.Equal("000003", Campo(trailer, 395, 400));
        }

        /// <summary>
        /// A postal code kept with its mask still fills the eight CEP columns of the Caixa detail.
        /// </summary>
        [Fact]
        public void Cnab400CaixaCepComMascara()
        {
            ClsBoletoFull boleto = _host.Boleto(new ClsBancoCaixa(), "1234", "0012345", "6", 123456, pCep: "01310-100");
            var remessa = new ClsRemessa(1, DateTime.Today, 7, boleto.GetContaBancaria(), new List<ClsBoleto>(), _host.Tabelas);

            int sequencia = 2;
            string detalhe = ClsGerarRemessa.GetNewInstance(remessa).GetLinhaDetalhe(boleto, ref sequencia);

            Assert.Equal(400, detalhe.Length);
            // The hyphen of 01310-100 is dropped, which leaves exactly eight digits for columns
            // 327-334.
            Assert.Equal("01310100", Campo(detalhe, 327, 334));
        }
    }
}
