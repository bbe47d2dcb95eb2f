/*
 * Builds the Bradesco payment-slip data: header texts, the agency and account display, the free
 * field, the barcode and the typed line. CampoLivre concatenates agency, wallet code, the raw
 * nosso número, the account and a trailing zero. CodigoBarras places that after bank, currency,
 * due-date factor and value, and computes the general digit with the local Mod11. LinhaDigitavel
 * calls CodigoBarras three times and CampoLivre once, recomputing everything each time, and
 * derives its field digits with the local Mod10.
 */
using System;
using System.Drawing;
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoBradesco :  ClsImpressao
    {

        public override string InformacaoAdicional
        {
            get { return ""; }
        }

        public override string LocalPagamento
        {
            get
            {
                return "Pagável Preferencialmente na Rede Bradesco ou no Bradesco Expresso";
            }
        }

        public override string EspecieMoeda
        {
            get { return "R$"; }
        }

        public override bool ExibirCarteira
        {
            get
            {
                return true;
            }
        }

        public override string Carteira
        {
            get
            {
                return (GetBoleto().TipoCarteira == null ? "" : GetBoleto().TipoCarteira.CodigoRemessa);
            }
        }

        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                // The account is parsed as an integer and zero-padded to seven digits, while the
                // agency is printed as stored. For example, agency "1234", digit "5", account
                // "98765" and digit "0" give "1234-5/0098765-0".
                return GetBoleto().GetContaBancaria().Agencia + "-" + GetBoleto().GetContaBancaria().DigitoAgencia + "/" + FenvoVex.ClsStatica.Converter.ToInt32(GetBoleto().GetContaBancaria().ContaCorrente, "Conta corrente").ToString("0000000") + "-" + GetBoleto().GetContaBancaria().DigitoContaCorrente;

            }
        }

        public override string InformacaoReciboPagador
        {
            get { return "Recibo do Pagador"; }
        }

        #region Construtor

        public ClsImpressaoBradesco(ClsBoletoFull pBoleto) : base(pBoleto)
        {

        }


        #endregion

        public override string CampoLivre()
        {

            // Requires TipoCarteira to be set. Agency is normalised to four digits and account to
            // seven, but the wallet code and nosso número are used as stored, so their lengths
            // decide the free-field length.
            string dv = FenvoVex.ClsStatica.Converter.ToInt32(GetBoleto().GetContaBancaria().Agencia, "Agência").ToString("0000")
                        + GetBoleto().TipoCarteira.CodigoRemessa
                        + GetBoleto().GetNossoNumeroSemFormatacao()
                        + FenvoVex.ClsStatica.Converter.ToInt32(GetBoleto().GetContaBancaria().ContaCorrente, "Conta corrente").ToString("0000000")
                        + "0";
            return dv;
        }

        public override string LinhaDigitavel()
        {
            var campo1 = string.Empty;
            var banco = GetBoleto().GetBanco(GetBoleto().tabelas).Codigo;
            var moeda = 9.ToString();
            var inicioCampoLivre = CampoLivre().Substring(0, 5);
            var dv1 = Mod10(banco + moeda + inicioCampoLivre).ToString();
            // Field 1 is the bank code, currency 9 and the first five free-field characters,
            // followed by a Mod10 digit over all of them. It is split as 5 dot 5 and ends with a
            // space separator.
            campo1 = string.Format("{0}{1}{2}.{3}{4} ", banco, moeda, inicioCampoLivre.Substring(0, 1), inicioCampoLivre.Substring(1, 4), dv1);

            var campo2 = string.Empty;
            // Barcode positions 24-33 and 34-43 hold the rest of the free field. Each of the two
            // gets its own Mod10 digit.
            var trecho2 = CodigoBarras().Substring(24, 10);
            var dv2 = Mod10(trecho2).ToString();
            campo2 = string.Format("{0}.{1}{2} ", trecho2.Substring(0, 5), trecho2.Substring(5, 5), dv2);

            var campo3 = string.Empty;
            var trecho3 = CodigoBarras().Substring(34, 10);
            var dv3 = Mod10(trecho3).ToString();
            campo3 = string.Format("{0}.{1}{2} ", trecho3.Substring(0, 5), trecho3.Substring(5, 5), dv3);

            var campo4 = string.Empty;
            var dvGeral = CodigoBarras().Substring(4, 1);
            campo4 = string.Format("{0} ", dvGeral);

            var campo5 = string.Empty;
            // Field 5 is rebuilt from the due date and value rather than read from the barcode. It
            // matches barcode positions 5-18 because CodigoBarras uses the same factor and the
            // same value formatting.
            var fator = ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString();
            var valor = GetBoleto().ValorDocumento.ToString("f").Replace(",", "").Replace(".", "");
            valor = FormatCode(valor, "0", 10, true);
            campo5 = string.Format("{0}{1}", fator, valor);


            var linha = campo1 + campo2 + campo3 + campo4 + campo5;
            return linha;
        }

        public override string CodigoBarras()
        {
            string inicio = "";
            string fim = "";
            // "f" gives two decimals with the current culture's separator, and both comma and dot
            // are stripped. So 1234.5 becomes "123450", then is left-padded to "0000123450".
            string valor = GetBoleto().ValorDocumento.ToString("f").Replace(",", "").Replace(".", "");
            valor = FormatCode(valor, "0", 10, true);
            inicio = GetBoleto().GetContaBancaria().GetBanco().Codigo + 9.ToString();
            fim = ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString() + valor + CampoLivre();

            // Weights cycle 2 to 9. The resulting digit goes at index 4, between the currency
            // digit and the due-date factor.
            var dv = Mod11(inicio + fim, 9).ToString();
            var codigo = inicio + dv + fim;
            return codigo;
        }

        public override Bitmap GetLogo()
        {
            return QualaRio.Properties.Resources._237;
        }

        /// <summary>
        /// Repeats `with` on the chosen side until text reaches length characters. When text is
        /// already that long or longer, the loop does not run and text is returned unchanged.
        /// </summary>
        private string FormatCode(string text, string with, int length, bool left)
        {

            length -= text.Length;

            if (left)
            {
                for (int i = 0; i < length; i++)
                {
                    text = with + text;
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    text = text + with;
                }
            }
            return (text);
        }


        /// <summary>
        /// Sums each digit from the right times a weight cycling 2..pesoLimite, then takes 11 minus
        /// the remainder. Results of 0, 1, 10 and 11 all become 1, so the digit is always 1 to 9.
        /// Example: "12" with limit 9 gives 2*2+1*3=7, and 11-7=4.
        /// </summary>
        private int Mod11(string seq, int pesoLimite)
        {
            int dv;
            int fator = 0;
            int peso = 2;
            for (int i = seq.Length - 1; i >= 0; i--)
            {
                var _calc = (Convert.ToInt32(seq.Substring(i, 1)) * peso);
                fator = fator + _calc;

                if (peso == pesoLimite) peso = 2; else peso++;

            }


            int resto = fator % 11;

            dv = 11 - resto;

            if ((dv > 9) || (dv == 0) || (dv == 1)) dv = 1;

            return dv;
        }

        /// <summary>
        /// Weights alternate 2,1 from the rightmost digit, and two-digit products are reduced to
        /// the sum of their digits. The check digit is whatever brings the total to a multiple of
        /// 10. Example: "123" gives 6+2+2=10, so the digit is 0.
        /// </summary>
        private int Mod10(string seq)
        {
            int dv;
            int fator = 0;
            int peso = 2;
            int _calc;
            for (int i = seq.Length - 1; i >= 0; i--)
            {
                _calc = Convert.ToInt32(seq.Substring(i, 1)) * peso;
                if (_calc > 9)
                    _calc = (_calc / 10) + (_calc % 10);

                fator = fator + _calc;

                if (peso == 2) peso = 1; else peso = 2;

            }

            dv = (10 - (fator % 10)) % 10;

            return dv;
        }
    }
}
