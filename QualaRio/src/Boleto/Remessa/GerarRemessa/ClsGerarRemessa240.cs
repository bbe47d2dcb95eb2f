/*
 * Generic CNAB 240 writer, used by GetNewInstance for every bank on that layout except Safra.
 * Every record is a fixed-width line made by concatenating literals and ClsStatica padding helpers
 * in field order. The output is one file header and one lot header, then P, Q and R segments per
 * boleto, then a lot trailer and a file trailer. Everything goes into lot "0001". The trailer
 * counts depend on this shape: each boleto contributes exactly three records, so changing how many
 * segments GetLinhaDetalhe emits also changes what GetTrailerLoteRemessa must report. Header and
 * detail lines pass through SubstituiCaracteresEspeciais; trailer lines are built without it.
 */
using QualaRio.Banco;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using FenvoVex.Extensions;
using System;
using System.Linq;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    public class ClsGerarRemessa240 : ClsGerarRemessa
    {
        public ClsGerarRemessa240(ClsRemessa remessa) : base(remessa)
        {
        }

        /// <summary>
        /// Produces two lines joined by Environment.NewLine with no trailing newline: the file
        /// header (lot "0000", record type "0") and the lot header (lot "0001", record type "1",
        /// operation "R").
        /// </summary>
        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            // The 20-character company code field differs by bank. Sicoob leaves it blank.
            // Banrisul240 packs the agency's first 4 characters and 9 digits of CodigoEmpresa, so
            // agency "123" with code 4567 gives "0123000004567". Any other bank uses CodigoEmpresa
            // as is. The CNPJ is inserted here without padding, so its length must already fit the
            // field.
            var headerArquivo1 = ClsStatica.SubstituiCaracteresEspeciais(
                Remessa.ContaBancaria.Banco.Codigo +
                "0000" +
                "0" +
                ClsStatica.Filler(9) +
                "2" +
                dadosEmpresa.CNPJ +
                (Remessa.ContaBancaria.Banco.GetBanco() == EnumBanco.Sicoob ? ClsStatica.Filler(20) :
                    Remessa.ContaBancaria.Banco.GetBanco() == EnumBanco.Banrisul240 ? ClsStatica.Filler(20, $"{Remessa.ContaBancaria.Agencia.PadLeft(4, '0').Substring(0, 4)}{Remessa.ContaBancaria.CodigoEmpresa.ToString().PadLeft(9, '0').Substring(0, 9)}") :
                    ClsStatica.Filler(20, Remessa.ContaBancaria.CodigoEmpresa.ToString())
                ) +
                ClsStatica.FillerLeft(5, Remessa.ContaBancaria.Agencia, '0') +
                ClsStatica.FillerLeft(1, Remessa.ContaBancaria.DigitoAgencia, ' ') +
                ClsStatica.FillerLeft(12, Remessa.ContaBancaria.ContaCorrente, '0') +
                ClsStatica.FillerLeft(1, Remessa.ContaBancaria.DigitoContaCorrente, ' ') +
                "0" +
                ClsStatica.FillerOrSubstring(30, dadosEmpresa.RazaoSocial) +
                ClsStatica.Filler(30, Remessa.ContaBancaria.Banco.Nome.ToUpper()) +
                ClsStatica.Filler(10) +
                "1" +
                DateTime.Now.ToString("ddMMyyyy") +
                DateTime.Now.ToString("HHmmss") +
                ClsStatica.FillerLeft(6, Remessa.NroRemessa.ToString(), '0') +
                Remessa.ContaBancaria.Banco.VersaoLayoutArquivoCNACB240 +
                "00000" +
                ClsStatica.Filler(20) +
                ClsStatica.Filler(20) +
                ClsStatica.Filler(29)
            );

            // Repeats the account block of the file header, but pads the CNPJ to 15 with zeros and
            // writes NroRemessa in 8 digits instead of 6.
            var headerArquivo2 = ClsStatica.SubstituiCaracteresEspeciais(
                Remessa.ContaBancaria.Banco.Codigo +
                "0001" +
                "1" +
                "R" +
                "01" +
                ClsStatica.Filler(2) +
                Remessa.ContaBancaria.Banco.VersaoLayoutLoteCNACB240 +
                ClsStatica.Filler(1) +
                "2" +
                ClsStatica.FillerLeft(15, dadosEmpresa.CNPJ, '0') +
                (Remessa.ContaBancaria.Banco.GetBanco() == EnumBanco.Sicoob ? ClsStatica.Filler(20) :
                    Remessa.ContaBancaria.Banco.GetBanco() == EnumBanco.Banrisul240 ? ClsStatica.Filler(20, $"{Remessa.ContaBancaria.Agencia.PadLeft(4, '0').Substring(0, 4)}{Remessa.ContaBancaria.CodigoEmpresa.ToString().PadLeft(9, '0').Substring(0, 9)}") :
                    ClsStatica.Filler(20, Remessa.ContaBancaria.CodigoEmpresa.ToString())
                ) +
                ClsStatica.FillerLeft(5, Remessa.ContaBancaria.Agencia, '0') +
                ClsStatica.FillerLeft(1, Remessa.ContaBancaria.DigitoAgencia, ' ') +
                ClsStatica.FillerLeft(12, Remessa.ContaBancaria.ContaCorrente, '0') +
                ClsStatica.FillerLeft(1, Remessa.ContaBancaria.DigitoContaCorrente, ' ') +
                ClsStatica.Filler(1) +
                ClsStatica.FillerOrSubstring(30, dadosEmpresa.RazaoSocial) +
                ClsStatica.Filler(40) +
                ClsStatica.Filler(40) +
                ClsStatica.FillerLeft(8, Remessa.NroRemessa.ToString(), '0') +
                DateTime.Now.ToString("ddMMyyyy") +
                "00000000" +
                ClsStatica.Filler(33)
            );

            var retorno =
                string.Join(Environment.NewLine,
                    headerArquivo1,
                    headerArquivo2
                );

            return retorno;
        }

        /// <summary>
        /// For a counter value n, segments P, Q and R get numbers n, n+1 and n+2. On return the
        /// counter holds n+2, the number used by R, not the next free one.
        /// </summary>
        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            // An incoming value of 2 is treated as the start of the lot and becomes 1, so the
            // first P segment is numbered 00001.
            nroSequencialLinha = nroSequencialLinha == 2 ? 1 : nroSequencialLinha;

            // Segment P carries the charge itself: account, bank-generated nosso número, due date,
            // amount, interest, discount, abatement and protest settings. The movement code comes
            // from the boleto's situation, so a boleto in an unmapped situation aborts the whole
            // line with an exception.
            var detalheSegmentoP = ClsStatica.SubstituiCaracteresEspeciais(
                Remessa.ContaBancaria.Banco.Codigo +
                "0001" +
                "3" +
                ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0') +
                "P" +
                ClsStatica.Filler(1) +
                GetCodigoMovimentoRemessa(boleto.GetSituacao()) +
                ClsStatica.FillerLeft(5, boleto.GetContaBancaria().Agencia, '0') +
                ClsStatica.Filler(1, boleto.GetContaBancaria().DigitoAgencia) +
                ClsStatica.FillerLeft(12, boleto.GetContaBancaria().ContaCorrente, '0') +
                ClsStatica.Filler(2, boleto.GetContaBancaria().DigitoContaCorrente) +
                ClsStatica.Filler(20, Remessa.ContaBancaria.Banco.GeraNossoNumeroRemessa(boleto.GetNossoNumeroSemFormatacao(), boleto)) +
                boleto.TipoCarteira.Codigo +
                Remessa.ContaBancaria.Banco.FormaCadastramento +
                Remessa.ContaBancaria.Banco.TipoDocumento +
                "2" + // Identificação da emissão
                "2" + // Identificação da distribuição
                ClsStatica.Filler(15, boleto.NumeroDocumento) +
                boleto.DataVencimento.ToString("ddMMyyyy") +
                ClsStatica.DecimalToString(boleto.ValorDocumento, 15) +
                "00000" + // Agência que será debitada do imposto Selic
                ClsStatica.Filler(1) + // Dígito que será debitado do imposto Selic
                boleto.EspecieDocumento.Codigo +
                (boleto.Aceite ? "A" : "N") +
                boleto.DataEmissao.ToString("ddMMyyyy") +
                (boleto.MoraDiaria > 0 ? "1" : "0") + // Código do Juros de Mora
                (boleto.MoraDiaria > 0 ? boleto.DataVencimento.AddDays(1).ToString("ddMMyyyy") : "00000000") + // Se não tiver juros deve ser 00000 e no retorno veio a data do vencimento.
                ClsStatica.DecimalToString(boleto.MoraDiaria, 15) +
                (boleto.PercDesconto > 0 ? "2" : "0") + // Código do Desconto 1
                (boleto.PercDesconto > 0 ? boleto.DataDesconto.ToString("ddMMyyyy") : "00000000") + // Se não tiver desconto ficará zerado
                ClsStatica.DecimalToString(boleto.PercDesconto, 15) +
                ClsStatica.FillerZeros(15) + // Desconto 2
                ClsStatica.DecimalToString(boleto.ValorAbatimento, 15) +
                ClsStatica.Filler(25, boleto.NumeroDocumento) + // Uso da empresa cedente
                (boleto.Protestar ? "1" : "3") + // Código para protesto
                boleto.NumeroDiasProtestar.ToString("00") + // Número de dias para protesto. Tem default no banco.
                "0" + // Código para baixa/devolução
                ClsStatica.Filler(3) +
                "09" + // Código da moeda
                Remessa.ContaBancaria.Banco.GetCodigoEspecieCobranca(boleto) +
                Remessa.ContaBancaria.Banco.AutorizacaoPagamentoParcial
            );

            // Advances the counter so segment Q gets the next record number.
            nroSequencialLinha++;

            // Segment Q carries the payer. The type is "1" for a natural person and "2" otherwise.
            // The CPF/CNPJ has its mask removed and is zero-padded to 15. Address fields are cut
            // or padded to their fixed widths.
            var detalheSegmentoQ = ClsStatica.SubstituiCaracteresEspeciais(
                Remessa.ContaBancaria.Banco.Codigo +
                "0001" +
                "3" +
                ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0') +
                "Q" +
                ClsStatica.Filler(1) +
                GetCodigoMovimentoRemessa(boleto.GetSituacao()) +

                (boleto.GetCliente().TipoPessoa == Cliente.TipoPessoa.Fisica ? "1" : "2") +
                ClsStatica.FillerLeft(15, boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') +
                ClsStatica.FillerOrSubstring(40, boleto.GetCliente().Nome) +
                ClsStatica.FillerOrSubstring(40,
                    string.Join(", ",
                        new[] {
                            boleto.GetCliente().Endereco.Logradouro,
                            boleto.GetCliente().Endereco.Numero,
                            boleto.GetCliente().Endereco.Complemento
                        }.Where(it => !string.IsNullOrWhiteSpace(it))
                    )) +
                ClsStatica.FillerOrSubstring(15, boleto.GetCliente().Endereco.Bairro) +
                ClsStatica.FillerLeftOrSubstring(8, boleto.GetCliente().Endereco.CEP, '0') +
                ClsStatica.FillerOrSubstring(15, boleto.GetCliente().Endereco.Cidade.DescricaoCidade) +
                boleto.GetCliente().Endereco.Cidade.SiglaEstado +

                "0" + // Para CPF ou CNPJ não informado
                ClsStatica.FillerZeros(15) +

                ClsStatica.Filler(40) + // Sacador Cedente

                "000" + // Código compensação câmara centralizadora

                ClsStatica.Filler(20) +
                ClsStatica.Filler(8)
            );

            // Advances the counter for segment R. No increment follows R.
            nroSequencialLinha++;

            // Segment R only fills the fine ("multa"). When PercMulta is positive, the code is
            // "2", the date is the day after the due date and the value is PercMulta. Otherwise
            // the code and date are zeros. The other discount and message fields stay zero or
            // blank.
            var detalheSegmentoR =
                ClsStatica.SubstituiCaracteresEspeciais(
                    Remessa.ContaBancaria.Banco.Codigo +
                    "0001" +
                    "3" +
                    ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0') +
                    "R" +
                    ClsStatica.Filler(1) +
                    GetCodigoMovimentoRemessa(boleto.GetSituacao()) +
                    ClsStatica.FillerZeros(1) +
                    ClsStatica.FillerZeros(8) +
                    ClsStatica.FillerZeros(15) +
                    ClsStatica.FillerZeros(1) +
                    ClsStatica.FillerZeros(8) +
                    ClsStatica.FillerZeros(15) +
                    (boleto.PercMulta > 0 ? "2" : "0") +
                    (boleto.PercMulta > 0 ? boleto.DataVencimento.AddDays(1).ToString("ddMMyyyy") : "00000000") + // Se não tiver multa deve ser 00000 e no retorno veio a data do vencimento.
                    ClsStatica.DecimalToString(boleto.PercMulta, 15) +
                    ClsStatica.Filler(10) +
                    ClsStatica.Filler(40) +
                    ClsStatica.Filler(40) +
                    ClsStatica.Filler(20) +
                    ClsStatica.FillerZeros(8) +
                    "000" +
                    "00000" +
                    ClsStatica.Filler(1) +
                    "000000000000" +
                    ClsStatica.Filler(1) +
                    ClsStatica.Filler(1) +
                    "0" +
                    ClsStatica.Filler(9)
                );

            var linhasDetalhe =
                string.Join(Environment.NewLine,
                    detalheSegmentoP,
                    detalheSegmentoQ,
                    detalheSegmentoR
                );

            return linhasDetalhe;
        }

        /// <summary>
        /// Produces the lot trailer and file trailer joined by a newline. Counts and totals are
        /// computed from Remessa.Boletos, not from the counter argument.
        /// </summary>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            // The record count in the lot is three segments per boleto plus the lot header and
            // this trailer, so 4 boletos give 14. The 17-digit total is the sum of ValorDocumento.
            var trailerLote =
                Remessa.ContaBancaria.Banco.Codigo +
                "0001" +
                "5" +
                ClsStatica.Filler(9) +
                ClsStatica.FillerLeft(6, (Remessa.Boletos.Count * 3 + 2).ToString(), '0') +
                ClsStatica.FillerLeft(6, Remessa.Boletos.Count.ToString(), '0') +
                ClsStatica.DecimalToString(Remessa.Boletos.Sum(it => it.ValorDocumento), 17) +
                ClsStatica.FillerZeros(6) +
                ClsStatica.FillerZeros(17) +
                ClsStatica.FillerZeros(6) +
                ClsStatica.FillerZeros(17) +
                ClsStatica.FillerZeros(6) +
                ClsStatica.FillerZeros(17) +
                ClsStatica.Filler(8) +
                ClsStatica.Filler(117);

            // Declares one lot ("000001"). The file-wide record count adds the file header and
            // file trailer to the lot's count, so 4 boletos give 16.
            var trailerArquivo =
                Remessa.ContaBancaria.Banco.Codigo +
                "9999" +
                "9" +
                ClsStatica.Filler(9) +
                "000001" +
                ClsStatica.FillerLeft(6, (Remessa.Boletos.Count * 3 + 4).ToString(), '0') +
                "000000" +
                ClsStatica.Filler(205);

            var retorno =
                string.Join(Environment.NewLine,
                    trailerLote,
                    trailerArquivo
                );

            return retorno;
        }

        /// <summary>
        /// Maps the boleto's pending situation to the two-digit CNAB movement code written in all
        /// three segments. Entry is "01", write-off "02", due-date change "06", protest "09" and
        /// protest suspension "10".
        /// </summary>
        private static string GetCodigoMovimentoRemessa(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada:
                    return "01";

                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa:
                    return "02";

                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento:
                    return "06";

                case SituacaoBoleto.AguardandoConfirmacaoProtesto:
                    return "09";

                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto:
                    return "10";

                // Any other situation, including already confirmed ones, is rejected with its
                // description, so boletos with nothing pending cannot be put into a remittance.
                default:
                    throw new Exception("Código de movimento da remessa não identificado para boleto na situação \"" +
                                        pSituacaoBoleto.GetDescription() + "\".");
            }
        }
    }
}
