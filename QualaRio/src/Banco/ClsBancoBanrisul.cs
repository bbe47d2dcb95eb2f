/*
 * Implements Banrisul's CNAB400 rules: a fixed remittance file-name pattern and an eight-digit
 * nosso número followed by two check digits. FormatarNossoNumero builds the bare digits with
 * GeraNossoNumeroSemFormatacao, takes a first digit from Mod10 and passes it to Mod11. Mod11 may
 * adjust that first digit and returns both digits as one number. Configuration and remittance
 * validation accept everything, and the CNAB240 version properties throw.
 */
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;
using System.Collections.Generic;

namespace QualaRio.Banco
{
    public class ClsBancoBanrisul : ClsBanco
    {

        private List<ClsOcorrencia> _ocorrencias;

        public override string Nome { get { return "Banrisul"; } }
        public override string Codigo { get { return "041"; } }
        public override string Digito { get { return "8"; } }

        public override bool TemNumeroConvenio { get { return false; } }

        public override bool TemVariacaoCarteira { get { return false; } }
        public override bool ExibirOpcaoNegativacao { get { return false; } }
        public override EnumTipoLayoutBoleto TipoLayoutBoleto { get { return EnumTipoLayoutBoleto.CNAB400; } }
        public override string VersaoLayoutArquivoCNACB240 { get { throw new NotImplementedException(); } }
        public override string VersaoLayoutLoteCNACB240 { get { throw new NotImplementedException(); } }
        public override string FormaCadastramento { get { return "0"; } }
        public override string TipoDocumento { get { return "" + ClsStatica.Filler(1); } }
        public override string AutorizacaoPagamentoParcial { get { return "" + ClsStatica.Filler(1); } }


        public override EnumBanco GetBanco()
        {
            return EnumBanco.Banrisul;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // The name is COBR400_1_, then the timestamp to the second, then .TXT; the account
            // argument is not used.
            var retorno = "COBR400_";
            retorno += "1_" ;
            retorno += pData.ToString("ddMMyyyyHHmmss");
            retorno += ".TXT";

            return retorno;
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            // The year text and sequence are joined, zero-padded to eight, then cut to the first
            // eight characters, so longer inputs lose their rightmost digits; for example, "7" and
            // 45 give "00000745", while "12" and 1234567 give "12123456".
            string nnum = (pNossoNumeroAno + pNossoNumeroSequencial.ToString()).ToString().PadLeft(8, '0').Substring(0, 8);

            return nnum;
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            string nossoNumeroSemDigito = GeraNossoNumeroSemFormatacao(pBoleto.GetContaBancaria(), pNossoNumeroAno, pNossoNumeroCedente, pNossoNumeroSequencial, pConfiguracoes);
            int digito1 = Mod10(nossoNumeroSemDigito);
            int digito2 = Mod11(nossoNumeroSemDigito, digito1);
            // Mod11 returns the digit pair as an int, so the "00" format keeps a leading zero when
            // the first digit is 0; for example, "00000012" gets digits 5 and 2, giving
            // "0000001252".
            return "" + nossoNumeroSemDigito + digito2.ToString("00");
        }
        
        // Algoritmo do Mod 10
        private int Mod10(String seq)
        {
            int total = 0;
            int peso = 2;

            // Walks from right to left with weights 2, 1, 2, … and subtracts 9 from any product
            // above 9; for "00000012" that is 2×2=4 plus 1×1=1, a total of 5, so the digit is
            // 10−5=5, and a remainder of 0 gives 0.
            int D1 = seq.Length - 1;
            
            while (D1 >= 0)
            {
                int num = Convert.ToInt32(seq.Substring(D1, 1));
                int calc = num * peso > 9 ? num * peso - 9 : num * peso;
                total += calc;
                peso = (peso == 2) ? 1 : 2;
                D1--;
            }

            int resto;
            if (total < 10)
            {
                resto = total;
            }
            else
            {
                resto = total % 10;
            }
            int d = resto == 0 ? 0 : 10 - resto;

            return d;
        }

        /// <summary>
        /// Computes a second digit over seq followed by dv1, with weights cycling 2 to 7 from the
        /// right, and returns dv1 and that digit joined as an int, for example 52 for dv1 5 and
        /// digit 2.
        /// </summary>
        private int Mod11(String seq, int dv1)
        {
            int total = 0;
            int resto;
            int valor;
            int peso = 2;
            int base11 = 7;

            seq = seq + dv1;

            int D2 = seq.Length - 1;
            bool isResto1 = false;

            while (D2 >= 0)
            {
                int num = Convert.ToInt32(seq.Substring(D2, 1));
                int parcial = num * peso;
                total = total + parcial;

                if (peso < base11)
                {
                    peso++;
                }
                else
                {
                    peso = 2;
                }

                D2--;
            }

            seq = seq.Substring(0, seq.Length - 1);// tira o DV1 para testar o de 2 no final
            resto = total < 11 ? total : total % 11;

            // The remainder equals total % 11. A remainder of 1 gives no usable digit, so dv1 is
            // raised by one (9 wraps to 0) and the whole calculation reruns on the original
            // digits; that rerun's result is returned as is.
            if (resto == 1)
            {
                isResto1 = true;
            }
            else
            {
                isResto1 = false;
            }

            if (isResto1)
            {               
                resto = dv1 == 9 ? 0 : dv1 + 1;
                valor = Mod11(seq, resto);
            }
            else
            {
                // Remainders 2 to 10 give 9 down to 1, and 0 gives 0, so valor is one digit; for
                // example, "000000125" sums 5×2+2×3+1×4=20, remainder 9, so valor is 2.
                valor = (resto == 0) ? 0 : 11 - resto;
            }

            if (!isResto1)
            {
                String dvs = "" + dv1 + valor;
                return Convert.ToInt32(dvs);
            }

            else
            {
                return valor;
            }
        }

        internal override void ValidarConfiguracoes(QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }
        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {

            return ClsStatica.FillerZeros(10);
        }
    }
}
