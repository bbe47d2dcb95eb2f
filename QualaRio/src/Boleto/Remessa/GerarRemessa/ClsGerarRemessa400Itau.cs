/*
 * Builds one bank's remittance text as fixed-width records: a header, then one detail record per
 * boleto, followed by a type-2 fine record when the boleto is a new entry, then a trailer. The
 * overrides read the account from the inherited Remessa. The line counter travels by reference, so
 * the fine record advances it and the caller sees the new value. Each record goes through
 * ClsStatica.SubstituiCaracteresEspeciais before it is returned.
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
    class ClsGerarRemessa400Itau : ClsGerarRemessa
    {
        public ClsGerarRemessa400Itau(ClsRemessa remessa) : base(remessa) { }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            // Literal widths add to 400 with a one-character check digit: 1+1+7+2+15 prefix,
            // agency 4, two zeros, account 5, digit, 8 blanks, company name 30, 3+15 fixed fields,
            // a six-digit date from the local clock, 294 blanks and sequence 000001, since the
            // header is the first record.
            string header = "0" +
                            "1" +
                            "REMESSA" +
                            "01" +
                            15.Filler("COBRANCA") +
                            4.FillerLeft(this.Remessa.ContaBancaria.Agencia, '0') +
                            "00" +
                            5.FillerLeft(this.Remessa.ContaBancaria.ContaCorrente, '0') +
                            this.Remessa.ContaBancaria.DigitoContaCorrente +
                            8.Filler() +
                            30.FillerOrSubstring(dadosEmpresa.RazaoSocial) +
                            "341" +
                            15.Filler("BANCO ITAU SA") +
                            DateTime.Now.ToString("ddMMyy") +
                            294.Filler() +
                            "000001";

            header = ClsStatica.SubstituiCaracteresEspeciais(header);

            return header;
        }

        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");
            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");
            if (string.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            // Situations outside the five mapped in GetIdentificacaoOcorrencia throw here, before
            // any text is built.
            var codigoOcorrencia = GetIdentificacaoOcorrencia(boleto.GetSituacao());

            // Fields are appended in fixed order with no separators. Protestar picks 09 or else
            // 10, and a positive MoraDiaria picks 44 or else 00. The address drops blank parts and
            // joins the rest with ", ", so "Rua A", "10" and "" become "Rua A, 10" before fitting
            // to 40. With HasDesconto false the discount date is 000000. A physical person gets 01
            // and anyone else 02. The line number is written as received and is not incremented.
            string linhaDetalhe = "1" +
                "02" +
                boleto.GetDadosEmpresa().CNPJ +
                4.FillerLeft(boleto.GetContaBancaria().Agencia, '0') +
                2.FillerZeros() +
                5.FillerLeft(boleto.GetContaBancaria().ContaCorrente, '0') +
                boleto.GetContaBancaria().DigitoContaCorrente +
                4.Filler() +
                "0000" +
                25.Filler(boleto.NumeroDocumento) +
                8.FillerLeft(boleto.GetNossoNumeroSemFormatacao(), '0') +
                13.FillerZeros() +
                3.FillerLeft(boleto.TipoCarteira.Codigo.ToString(), '0') +
                21.Filler() +
                boleto.TipoCarteira.CodigoRemessa +
                codigoOcorrencia +
                10.Filler(boleto.NumeroDocumento) +
                boleto.DataVencimento.ToString("ddMMyy") +
                boleto.ValorDocumento.DecimalToString(13) +
                this.Remessa.ContaBancaria.Banco.Codigo +
                5.FillerZeros() +
                boleto.EspecieDocumento.Codigo +
                (boleto.Aceite ? "A" : "N") +
                boleto.DataEmissao.ToString("ddMMyy") +
                // Instruções (inclusão)
                //instrução 1
                (boleto.Protestar ? "09" : "10") +
                //Instrução 2
                (boleto.MoraDiaria > 0 ? "44" : "00") +
                boleto.MoraDiaria.DecimalToString(13) +
                (boleto.HasDesconto ? boleto.DataDesconto.ToString("ddMMyy") : "000000") +
                boleto.PercDesconto.DecimalToString(13) +
                13.FillerZeros() +//IOF
                boleto.ValorAbatimento.DecimalToString(13) +
                (boleto.GetCliente().TipoPessoa == TipoPessoa.Fisica ? "01" : "02") +
                14.FillerLeft(boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') +
                30.FillerOrSubstring(boleto.GetCliente().Nome) +
                10.Filler() +
                40.FillerOrSubstring(string.Join(", ", new[] { boleto.GetCliente().Endereco.Logradouro, boleto.GetCliente().Endereco.Numero, boleto.GetCliente().Endereco.Complemento }.Where(it => !string.IsNullOrWhiteSpace(it)))) +
                12.FillerOrSubstring(boleto.GetCliente().Endereco.Bairro) +
                8.FillerLeft(boleto.GetCliente().Endereco.CEP, '0') +
                15.FillerOrSubstring(boleto.GetCliente().Endereco.Cidade.DescricaoCidade) +
                boleto.GetCliente().Endereco.Cidade.SiglaEstado +
                30.Filler() +
                4.Filler() +
                boleto.DataVencimento.ToString("ddMMyy") +
                2.FillerLeft(boleto.NumeroDiasProtestar.ToString(), '0') +
                1.Filler() +
                6.FillerLeft(nroSequencialLinha.ToString(), '0');

            if (codigoOcorrencia == "01")
                linhaDetalhe += Environment.NewLine + RegistroDetalheMulta(boleto, ref nroSequencialLinha);

            // Runs after the append, so the combined two-line text is processed again, although
            // the fine record was already processed on its own.
            linhaDetalhe = ClsStatica.SubstituiCaracteresEspeciais(linhaDetalhe);

            return linhaDetalhe;
        }

        /// <summary>
        /// Increments the shared counter before writing it, so the fine record numbers one past its
        /// detail. With PercMulta zero or less, every field is zeroed: flag 0, eight zeros,
        /// thirteen zeros. Otherwise it writes flag 2, the due date with a four-digit year and the
        /// percentage. Widths 1+1+8+13+371+6 give 400.
        /// </summary>
        public string RegistroDetalheMulta(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            nroSequencialLinha++;
            string registroMulta =
                "2" +
                (boleto.PercMulta > 0 ? "2" : "0") +
                (boleto.PercMulta > 0 ? boleto.DataVencimento.ToString("ddMMyyyy") : "00000000") +
                (boleto.PercMulta > 0 ? boleto.PercMulta.DecimalToString(13) : 13.FillerZeros()) +
                371.Filler() +
                6.FillerLeft(nroSequencialLinha.ToString(), '0');

            registroMulta = ClsStatica.SubstituiCaracteresEspeciais(registroMulta);

            return registroMulta;
        }

        /// <summary>
        /// Writes the number the caller passes; 1+393+6 gives 400 characters.
        /// </summary>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            string trailerLoteRemessa =
                "9" +
                393.Filler() +
                6.FillerLeft(nroSequencialLinha.ToString(), '0');

            trailerLoteRemessa = ClsStatica.SubstituiCaracteresEspeciais(trailerLoteRemessa);

            return trailerLoteRemessa;
        }

        /// <summary>
        /// Any other situation throws with its description, which aborts the whole detail line.
        /// </summary>
        private static string GetIdentificacaoOcorrencia(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada: return "01";
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa: return "02";
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento: return "06";
                case SituacaoBoleto.AguardandoConfirmacaoProtesto: return "09";
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto: return "18";

                default: throw new Exception("Ocorrência não identificada para a situação " + ClsEnums.ObterDescricao(pSituacaoBoleto));
            }
        }
    }
}
