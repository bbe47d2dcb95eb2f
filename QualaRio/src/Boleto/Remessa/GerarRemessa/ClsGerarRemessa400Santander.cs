/*
 * Builds the header, detail and trailer records of a Santander 400-column remittance on top of the
 * ClsGerarRemessa base. The caller builds the header first, then one detail line per slip while
 * passing a shared sequence counter, and finally the trailer with the last count. The instance
 * field _valorTotalBoletos carries state across these calls. The header zeroes it, each detail
 * line that completes adds the slip's document value, and the trailer writes the sum. Fine data
 * travels inside the detail line itself, so this generator never adds extra records or advances
 * the counter.
 */
using QualaRio.Boleto.Remessa.GerarRemessa;
using QualaRio.Cliente;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Linq;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    /// <summary>
    /// Because the running total lives on the instance, building two files at the same time with
    /// one instance would mix their totals.
    /// </summary>
    class ClsGerarRemessa400Santander : ClsGerarRemessa
    {
        /// <summary>
        /// Running sum of document values for the trailer. It is reset when a header is built, so a
        /// header must precede the detail lines of each file.
        /// </summary>
        private decimal _valorTotalBoletos = 0;
        /// <summary>
        /// The remittance given here supplies the account, bank and remittance number read by the
        /// header and detail lines.
        /// </summary>
        public ClsGerarRemessa400Santander(ClsRemessa remessa) : base(remessa) { }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            // Header for the Santander 400-column layout, keyed by the transmission code instead
            // of agency and account.
            string headerLoteRemessa =
                "0" +
                "1" +
                "REMESSA" +
                "01" +
                15.Filler("COBRANCA") +
                20.FillerLeft(this.Remessa.ContaBancaria.CodigoTransmissao, '0') +
                30.FillerOrSubstring(dadosEmpresa.RazaoSocial) +
                this.Remessa.ContaBancaria.Banco.Codigo +
                15.Filler(this.Remessa.ContaBancaria.Banco.Nome.ToUpper()) +
                DateTime.Now.ToString("ddMMyy") +
                16.FillerZeros() +
                275.Filler() +
                3.FillerLeft(this.Remessa.NroRemessa.ToString(), '0') +
                "000001";

            // Replacement runs on the fully padded line, so the company and bank names are already
            // cut or padded to their widths before it is applied.
            headerLoteRemessa = ClsStatica.SubstituiCaracteresEspeciais(headerLoteRemessa);
            // Resets the total so a reused generator does not carry values over from an earlier
            // file.
            _valorTotalBoletos = 0;

            return headerLoteRemessa;
        }

        /// <summary>
        /// The counter is taken by reference only to match the base signature; it is read here but
        /// never changed.
        /// </summary>
        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            // These checks run before the concatenation because it reads the client, the address
            // and the CEP without null checks; the client's name appears in the messages to
            // identify the failing slip.
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");
            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");
            if (string.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            // The nosso número is written without padding, so its length sets the position of
            // every later column. The account field joins the last character of the account with
            // its check digit, so account "12345" with digit "6" gives "56". Acceptance is always
            // "N" here. Protest days are written only when Protestar is set: 5 days gives "05",
            // and no protest gives "00".
            string linhaDetalhe =
                "1" +
                "02" +
                boleto.GetDadosEmpresa().CNPJ +
                20.FillerLeft(boleto.GetContaBancaria().CodigoTransmissao, '0') +
                25.Filler(boleto.NumeroDocumento) +
                boleto.GetNossoNumeroSemFormatacao() +
                6.FillerZeros() +
                " " +
                (boleto.PercMulta > 0 ? "4" : "0") +
                boleto.PercMulta.DecimalToString(4) +
                "00" +
                13.FillerZeros() +
                4.Filler() +
                6.FillerZeros() +
                boleto.TipoCarteira.CodigoRemessa +
                GetCodigoOcorrenciaRemessa(boleto.GetSituacao()) +
                10.Filler(boleto.NumeroDocumento) +
                boleto.DataVencimento.ToString("ddMMyy") +
                boleto.ValorDocumento.DecimalToString(13) +
                this.Remessa.ContaBancaria.Banco.Codigo +
                5.FillerZeros() +
                boleto.EspecieDocumento.Codigo +
                "N" +
                boleto.DataEmissao.ToString("ddMMyy") +
                //instrução 1
                (boleto.Protestar ? "06" : "07") +
                //Instrução 2
                (boleto.MoraDiaria > 0 ? "00" : "08") +
                boleto.MoraDiaria.DecimalToString(13) +
                (boleto.HasDesconto ? boleto.DataDesconto.ToString("ddMMyy") : "000000") +
                boleto.PercDesconto.DecimalToString(13) +
                13.FillerZeros() +//IOF
                boleto.ValorAbatimento.DecimalToString(13) +
                (boleto.GetCliente().TipoPessoa == TipoPessoa.Fisica ? "01" : "02") +
                14.FillerLeft(boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') +
                40.FillerOrSubstring(boleto.GetCliente().Nome) +
                40.FillerOrSubstring(string.Join(", ", new[] { boleto.GetCliente().Endereco.Logradouro, boleto.GetCliente().Endereco.Numero, boleto.GetCliente().Endereco.Complemento }.Where(it => !string.IsNullOrWhiteSpace(it)))) +
                12.FillerOrSubstring(boleto.GetCliente().Endereco.Bairro) +
                8.FillerLeft(boleto.GetCliente().Endereco.CEP, '0') +
                15.FillerOrSubstring(boleto.GetCliente().Endereco.Cidade.DescricaoCidade) +
                boleto.GetCliente().Endereco.Cidade.SiglaEstado +
                30.Filler() +
                1.Filler() + "I" +
                (boleto.GetContaBancaria().ContaCorrente.Last().ToString() + boleto.GetContaBancaria().DigitoContaCorrente) +
                6.Filler() +
                (boleto.Protestar ? 2.FillerLeft(boleto.NumeroDiasProtestar.ToString(), '0') : "00").ToString() +
                1.Filler() +
                6.FillerLeft(nroSequencialLinha.ToString(), '0');

            // The special-character replacement runs before the total is updated, so a failure at
            // this step also leaves the sum unchanged.
            linhaDetalhe = ClsStatica.SubstituiCaracteresEspeciais(linhaDetalhe);

            // Added only after the line is built, so a failed line does not count toward the
            // total.
            _valorTotalBoletos += boleto.ValorDocumento;

            return linhaDetalhe;
        }

        /// <summary>
        /// The trailer reads the total gathered since the last header. For example, slips of 100.00
        /// and 50.50 put 150.50 into the 13-column value field. The same count is written before
        /// the value and again at the end of the line.
        /// </summary>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            // Trailer repeats the record count, then the total value of all slips, then the
            // sequence number.
            string trailerLoteRemessa =
                "9" +
                6.FillerLeft(nroSequencialLinha.ToString(), '0') +
                _valorTotalBoletos.DecimalToString(13) +
                374.FillerZeros() +
                6.FillerLeft(nroSequencialLinha.ToString(), '0');

            return trailerLoteRemessa;
        }

        /// <summary>
        /// Negativation situations, which the Sicredi generator accepts, reach the default case
        /// here and throw. The call sits inside the detail concatenation, so such a slip stops the
        /// line before the total is updated.
        /// </summary>
        private static string GetCodigoOcorrenciaRemessa(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada: return "01";
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa: return "02";
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento: return "06";
                case SituacaoBoleto.AguardandoConfirmacaoProtesto: return "09";
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto: return "18";
                default: throw new Exception("Código de ocorrência para arquivo de remessa não identificado para boleto na situação " + ClsEnums.ObterDescricao(pSituacaoBoleto));
            }
        }
    }
}
