/*
 * Implements Bradesco's CNAB400 rules: a day-and-month remittance file name, plus a nosso número
 * made of the year text, the cedente number and an eight-digit sequence, followed by a dash and a
 * check digit. The check digit comes from Modulo11Bradesco over the wallet's remittance code
 * joined with those digits, with weights cycling 2 to 7.
 */
using QualaRio.Boleto;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;

namespace QualaRio.Banco
{
    public class ClsBancoBradesco : ClsBanco
    {
        public override string Nome { get { return "Bradesco"; } }
        public override string Codigo { get { return "237"; } }
        public override string Digito { get { return "2"; } }

        public override bool TemNumeroConvenio { get { return false; } }

        public override bool TemVariacaoCarteira { get { return false; } }
        public override bool ExibirOpcaoNegativacao { get { return false; } }
        public override EnumTipoLayoutBoleto TipoLayoutBoleto { get { return EnumTipoLayoutBoleto.CNAB400; } }
        public override string VersaoLayoutArquivoCNACB240 { get { throw new NotImplementedException(); } }
        public override string VersaoLayoutLoteCNACB240 { get { throw new NotImplementedException(); } }
        public override string FormaCadastramento { get { return "0"; } }
        public override string TipoDocumento { get { return "" + ClsStatica.Filler(1); } }
        public override string AutorizacaoPagamentoParcial { get { return "" + ClsStatica.Filler(1); } }

        public ClsBancoBradesco()
        {
        }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Bradesco;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // Only day and month vary, so files made on the same day and month of any year get the
            // same CB…01.REM name.
            return "CB" + pData.ToString("ddMM") + "01.REM";
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            // Only the sequence is padded, while year and cedente go in as given, so the length
            // varies with them; for example, "12", 3 and 42 give "12300000042".
            string nnum = pNossoNumeroAno + pNossoNumeroCedente.ToString() + pNossoNumeroSequencial.ToString("00000000");

            return nnum;
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            var nnum = GeraNossoNumeroSemFormatacao(pBoleto.GetContaBancaria(), pNossoNumeroAno, pNossoNumeroCedente, pNossoNumeroSequencial, pConfiguracoes);
            // The wallet code takes part in the check digit but not in the returned text.
            string dacnosso = Modulo11Bradesco(pBoleto.TipoCarteira.CodigoRemessa + nnum, 7);

            var nossonumero = string.Format("{0}-{1}", nnum, dacnosso);

            return nossonumero;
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
        /// <summary>
        /// Sums the digits from the right with weights 2 up to pBase, then back to 2. A remainder
        /// of 0 gives "0", 1 gives "P", and any other remainder gives 11 minus it; for example,
        /// "123" sums 3×2+2×3+1×4=16, remainder 5, digit "6".
        /// </summary>
        internal static string Modulo11Bradesco(string pValor, int pBase)
        {
            int soma = 0;
            int peso = 2;
            int digito;
            for (int i = pValor.Length - 1; i >= 0; i--)
            {
                soma += (Convert.ToInt32(pValor.Substring(i, 1)) * peso);
                if (peso == pBase)
                    peso = 2;
                else
                    peso++;
            }
            digito = soma % 11;
            if (digito == 0)
                return "0";
            else if (digito == 1)
                return "P";
            else
                return (11 - (digito)).ToString();
        }
    }
}
