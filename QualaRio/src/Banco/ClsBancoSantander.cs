/*
 * Describes Santander to the program as a ClsBanco subclass for CNAB 400 remittance. It covers
 * identity values, the remittance file name and the nosso número rules.
 * GeraNossoNumeroSemFormatacao builds a seven-wide field from year and sequence and appends a
 * modulo 11 digit from FenvoVex.ClsStatica. FormatarNossoNumero depends on that eight-character
 * shape to put the hyphen before the last character. The static helpers GetCodigoTransmissao and
 * CalculaDVCodBarras work on plain values and need no instance.
 */
using static FenvoVex.ClsStatica;
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;
using Microsoft.VisualBasic;

namespace QualaRio.Banco
{
    public class ClsBancoSantander : ClsBanco
    {
        public override string Nome
        {
            get
            {
                return "Santander";
            }
        }

        public override string Codigo
        {
            get
            {
                return "033";
            }
        }

        public override string Digito
        {
            get
            {
                return "7";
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

        public override EnumTipoLayoutBoleto TipoLayoutBoleto => EnumTipoLayoutBoleto.CNAB400;

        public override string VersaoLayoutArquivoCNACB240
        {
            get => throw new NotImplementedException();
        }

        public override string VersaoLayoutLoteCNACB240
        {
            get => throw new NotImplementedException();
        }

        public override string FormaCadastramento
        {
            get => "0";
        }

        public override string TipoDocumento
        {
            get => ClsStatica.Filler(1);
        }

        public override string AutorizacaoPagamentoParcial
        {
            get => ClsStatica.Filler(1);
        }

        private decimal _valorTotalBoletos = 0;

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Santander;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // The timestamp has day, month, four-digit year, 24-hour hour, minute and second with
            // no separators, so two files made in the same second get the same name.
            return "COBR400_1_" + pData.ToString("ddMMyyyyHHmmss") + ".txt";
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            var nn = ClsStatica.FillerLeft(7, pNossoNumeroAno + pNossoNumeroSequencial, '0');
            // The digit is appended to the filled seven-character value, not to the raw year and
            // sequence text.
            return nn + FenvoVex.ClsStatica.CalculaDVModulo11(nn, 0, false);
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // Characters 0 to 6 become the number and character 7 the digit, so "12345678" shows
            // as "1234567-8". A stored value shorter than eight characters makes Substring throw
            // ArgumentOutOfRangeException.
            return string.Format("{0}-{1}", pBoleto.GetNossoNumeroSemFormatacao().Substring(0, 7), pBoleto.GetNossoNumeroSemFormatacao().Substring(7, 1));
        }

        internal override void ValidarConfiguracoes(ClsConfiguracoes pConfiguracoes)
        {
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            return ClsStatica.FillerZeros(10);
        }

        private static string GetCodigoOcorrenciaRemessa(SituacaoBoleto pSituacaoBoleto)
        {
            // Only these five situations have an occurrence code. Any other situation throws, and
            // the message carries the enum's description.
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
                    return "18";
                default:
                    throw new Exception("Código de ocorrência para arquivo de remessa não identificado para boleto na situação " + ClsEnums.ObterDescricao(pSituacaoBoleto));
            }
        }

        public static string GetCodigoTransmissao(ClsContaBancaria pContaBancaria)
        {
            // Produces four characters of agency, eight of company code and eight of account. An
            // account longer than eight characters keeps its first eight, and a shorter one is
            // filled with '0'.
            return ClsStatica.FillerLeft(4, pContaBancaria.Agencia, '0') +
                   ClsStatica.FillerLeft(8, pContaBancaria.CodigoEmpresa.ToString(), '0') +
                   (pContaBancaria.ContaCorrente.Length > 8 ? pContaBancaria.ContaCorrente.Substring(0, 8) : ClsStatica.FillerLeft(8, pContaBancaria.ContaCorrente, '0'));
        }

        /// <summary>
        /// Weighted sum of the digits read right to left, with the weights rising from 2 up to
        /// pBase and then starting again at 2.
        /// </summary>
        public static int CalculaDVCodBarras(string pValor, int pBase)
        {
            int num;
            int num2 = 0;
            int num3 = 2;
            for (int i = pValor.Length; i > 0; i--)
            {
                // Strings.Mid is 1-based, so i walks from the last character to the first. A
                // non-digit character makes Convert.ToInt32 throw FormatException.
                num2 += Convert.ToInt32(Strings.Mid(pValor, i, 1)) * num3;
                if (num3 == pBase)
                {
                    num3 = 2;
                }
                else
                {
                    num3++;
                }
            }
            // Example with "12" and base 9: 2×2 + 1×3 = 7, and 70 % 11 = 4, so the digit is 4.
            num = (num2 * 10) % 11;
            // Results 0, 1 and 10 all become 1. An empty pValor skips the loop, gives sum 0 and so
            // also returns 1.
            if (((num > 9) || (num == 0)) || (num == 1))
            {
                num = 1;
            }
            return num;
        }
    }
}
