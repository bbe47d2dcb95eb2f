/*
 * Supplies the Banco do Brasil settings for CNAB 400 remittance: fixed identity values, a
 * timestamped file name, and a nosso número made of the convenio followed by the padded year and
 * sequence. ValidarConfiguracoes rejects a missing or non-7-digit convenio and a carteira
 * variation above 999, which are the inputs GeraNossoNumeroSemFormatacao and the carteira settings
 * rely on. FormatarNossoNumero returns the boleto's stored number unchanged. CalculaDVCodBarras is
 * a standalone static modulo 11 routine that reads no instance state.
 */
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using System;
using Microsoft.VisualBasic;

namespace QualaRio.Banco
{
    /// <summary>
    /// Banco do Brasil uses the CNAB 400 layout, so the CNAB 240 version getters throw.
    /// </summary>
    public class ClsBancoBrasil : ClsBanco
    {
        public override string Nome
        {
            get
            {
                return "Banco do Brasil";
            }
        }

        public override string Codigo
        {
            get
            {
                return "001";
            }
        }

        public override string Digito
        {
            get
            {
                return "9";
            }
        }

        /// <summary>
        /// Unlike Banrisul, Safra, Santander and Sicoob, this bank reports a convenio, which
        /// GeraNossoNumeroSemFormatacao puts at the front of the number.
        /// </summary>
        public override bool TemNumeroConvenio
        {
            get
            {
                return true;
            }
        }

        public override bool TemVariacaoCarteira
        {
            get
            {
                return true;
            }
        }

        public override bool ExibirOpcaoNegativacao => false;

        public override EnumTipoLayoutBoleto TipoLayoutBoleto => EnumTipoLayoutBoleto.CNAB400;

        /// <summary>
        /// Reading either CNAB 240 version throws NotImplementedException, so CNAB 240 code must
        /// not query them for this CNAB 400 bank.
        /// </summary>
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

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Brasil;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // The stamp has no separators and goes down to the second, so two remittances made in
            // the same second get the same name.
            return "CBR641_1_" + pData.ToString("ddMMyyyyHHmmss") + ".txt";
        }

        /// <summary>
        /// Convenio number followed by the year and sequence padded to 10 digits. Convenio 1234567,
        /// year "24" and sequence 15 give "12345670000002415", 17 digits.
        /// </summary>
        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // The convenio is not padded, so its 7 characters come from the range that
            // ValidarConfiguracoes enforces.
            string str = pConfiguracoes.NumeroConvenio.ToString();
            string str2 = ClsStatica.FillerLeft(10, pNossoNumeroAno + pNossoNumeroSequencial, '0');

            return str + str2;
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            return pBoleto.GetNossoNumeroSemFormatacao();
        }

        /// <summary>
        /// Enforces a 7-digit convenio, because the 10-digit padding in
        /// GeraNossoNumeroSemFormatacao assumes it.
        /// </summary>
        internal override void ValidarConfiguracoes(ClsConfiguracoes pConfiguracoes)
        {
            // This test has to come first, because comparisons against a null nullable value are
            // false and the range check below would let a missing convenio through.
            if (pConfiguracoes.NumeroConvenio == null)
            {
                throw new Exception("Número do convênio não informado.");
            }

            // Both bounds are inclusive, so 1000000 and 9999999 pass while 999999 and 10000000
            // throw.
            int minimo = 1000000;
            int maximo = 9999999;

            if ((pConfiguracoes.NumeroConvenio < minimo) || (pConfiguracoes.NumeroConvenio > maximo))
            {
                throw new Exception("Número do convênio deve estar entre 1.000.000 e 9.999.999.");
            }

            // Only an upper bound is checked here; the lower end is left unchecked.
            if ((pConfiguracoes.VariacaoCarteira > 999))
            {
                throw new Exception("Variação da carteira deve ter no máximo 3 dígitos.");
            }
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        /// <summary>
        /// Ten zeros for every carteira, where Banrisul picks a code by carteira.
        /// </summary>
        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            return ClsStatica.FillerZeros(10);
        }

        /// <summary>
        /// Modulo 11 over the digits, read right to left. Weights run from 2 up to pBase and then
        /// restart at 2.
        /// </summary>
        public static int CalculaDVCodBarras(string pValor, int pBase)
        {
            int num;
            int num2 = 0;
            int num3 = 2;
            // Strings.Mid is 1-based, so i runs from Length down to 1. For "123" with base 9 the
            // sum is 3*2 + 2*3 + 1*4 = 16, then 16 mod 11 = 5 and 11 - 5 gives 6. A non-digit
            // character makes Convert.ToInt32 throw.
            for (int i = pValor.Length; i > 0; i--)
            {
                num2 += Convert.ToInt32(Strings.Mid(pValor, i, 1)) * num3;
                // With pBase 9 the weights cycle from 2 to 9. A pBase below 2 is never reached, so
                // the weights keep rising.
                if (num3 == pBase)
                {
                    num3 = 2;
                }
                else
                {
                    num3++;
                }
            }
            // Results 0, 1, 10 and 11 all become 1. For example, a sum of 22 gives 11 - 0 = 11,
            // which becomes 1.
            num = 11 - (num2 % 11);
            if (((num > 9) || (num == 0)) || (num == 1))
            {
                num = 1;
            }
            // The result always lies between 1 and 9.
            return num;
        }
    }
}
