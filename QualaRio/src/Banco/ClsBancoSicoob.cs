/*
 * Describes Sicoob to the program as a ClsBanco subclass for CNAB 240 remittance.
 * GeraNossoNumeroSemFormatacao appends a modulo 11 check digit to the year-plus-sequence number.
 * The digit is computed over agency, company code and that number together. FormatarNossoNumero
 * splits that last digit off with a hyphen. GeraNossoNumeroRemessa widens the stored number and
 * adds the fixed remittance fields. ValidarBoletoRemessa rejects every carteira other than code 1.
 * The private helpers map boleto situations and protest settings to remittance codes.
 */
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualaRio.Banco
{
    public class ClsBancoSicoob : ClsBanco
    {
        public override string Nome
        {
            get
            {
                return "Sicoob";
            }
        }

        public override string Codigo
        {
            get
            {
                return "756";
            }
        }

        public override string Digito
        {
            get
            {
                return "0";
            }
        }

        public override bool TemNumeroConvenio
        {
            get
            {
                return false;
            }
        }

        public override bool TemVariacaoCarteira
        {
            get
            {
                return false;
            }
        }

        public override bool ExibirOpcaoNegativacao => false;

        public override EnumTipoLayoutBoleto TipoLayoutBoleto => EnumTipoLayoutBoleto.CNAB240;

        public override string VersaoLayoutArquivoCNACB240
        {
            get => "081";
        }

        public override string VersaoLayoutLoteCNACB240
        {
            get => "040";
        }

        public override string FormaCadastramento
        {
            get => "0";
        }

        public override string TipoDocumento
        {
            get => QualaRio.Padroes.ClsStatica.Filler(1);
        }

        public override string AutorizacaoPagamentoParcial
        {
            get => QualaRio.Padroes.ClsStatica.Filler(1);
        }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Sicoob;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            return "COBR240_" + pData.ToString("ddMMyyyyHHmmss") + ".txt";
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // Year text and sequence are concatenated, so "5" and 123 give "5123".
            string nn = pNossoNumeroAno + pNossoNumeroSequencial;
            int result = 0;
            // Four characters of agency, ten of company code and seven of nosso número make 21
            // positions. The loop below reads exactly 21, so these pieces must add up to that
            // length.
            string field = ClsStatica.FillerLeft(4, pContaBancaria.Agencia, '0') + ClsStatica.FillerLeft(10, pContaBancaria.CodigoEmpresa.ToString(), '0') + ClsStatica.FillerLeft(7, nn, '0');
            // Twenty-one weights, the pattern 3, 1, 9, 7 repeated, with one weight for each
            // position of field.
            string str3 = "319731973197319731973";
            int num = 0;
            int num2 = 0;
            int num3 = 20;
            for (int i = 0; i <= num3; i++)
            {
                // Each digit is multiplied by the weight at the same index, and the products are
                // summed.
                num += Convert.ToInt16(field.Substring(i, 1)) * Convert.ToInt16(str3.Substring(i, 1));
            }
            // Remainders 0 and 1 give digit 0, and any other remainder r gives 11 − r. For
            // example, a sum of 95 leaves remainder 7, so the digit is 4, and a sum of 100 leaves
            // remainder 1, so the digit is 0.
            num2 = num % 11;
            if ((num2 == 1) || (num2 == 0))
                result = 0;
            else
                result = 11 - num2;

            // The digit is appended to the unpadded nn, not to the 21-character field, so "5123"
            // with digit 4 is stored as "51234".
            return nn + result;
        }

        public override string GeraNossoNumeroRemessa(string nossoNumeroSemFormatacao, ClsBoletoFull boleto)
        {
            // The stored number, including its check digit, is filled to ten characters before the
            // fixed fields follow.
            return ClsStatica.FillerLeft(10, nossoNumeroSemFormatacao, '0') +
                   "01" + // Fixo "01"
                   boleto.TipoCarteira.CodigoRemessa + // Tipo modalidade
                   "4" + // Tipo de formulário
                   ClsStatica.Filler(5); // Uso exclusivo SICOOB
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // The last character is taken as the check digit, so "51234" shows as "5123-4". An
            // empty stored value makes Remove throw.
            return string.Format("{0}-{1}", pBoleto.GetNossoNumeroSemFormatacao().Remove(pBoleto.GetNossoNumeroSemFormatacao().Length - 1), pBoleto.GetNossoNumeroSemFormatacao().Substring(pBoleto.GetNossoNumeroSemFormatacao().Length - 1));
        }

        internal override void ValidarConfiguracoes(ClsConfiguracoes pConfiguracoes)
        {
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
            // Only carteira code 1 is accepted; any other code stops remittance with
            // NotImplementedException.
            if (boleto.TipoCarteira.Codigo != 1)
                throw new NotImplementedException("Apenas a Carteira 1 do Sicoob está implementada.");
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            return ClsStatica.FillerZeros(10);
        }

        private static string GetCodigoOcorrenciaRemessa(SituacaoBoleto pSituacaoBoleto)
        {
            // Same mapping pattern as the other banks. Sustação de protesto maps to "10" here, and
            // any unlisted situation throws with its description.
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
                default:
                    throw new Exception("Código de ocorrência para arquivo de remessa não identificado para boleto na situação " + ClsEnums.ObterDescricao(pSituacaoBoleto));
            }
        }

        private static string GetCodigoInstrucaoProtestoRemessa(bool pProtestar, int pNumeroDiasProtestar)
        {
            // When protesting, the day count must be one of the six listed values and is returned
            // as two digits, so 5 becomes "05". Any other count throws with the allowed list in
            // the message, and not protesting returns "07".
            if (pProtestar)
            {
                int[] codigos = new int[] { 3, 4, 5, 10, 15, 20 };
                if (!codigos.Contains(pNumeroDiasProtestar))
                {
                    throw new Exception(string.Format("O número de dias para protesto '{0}' é inválido. Utilize um dos números a seguir: {1}.", pNumeroDiasProtestar, string.Join(", ", codigos)));
                }
                return pNumeroDiasProtestar.ToString("00");
            }
            else
            {
                return "07";
            }
        }
    }
}
