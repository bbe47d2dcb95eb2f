/*
 * Builds the Caixa payment-slip data: header texts, the agency and beneficiary display, the
 * formatted nosso número, the barcode and the typed line. CodigoBarras computes the barcode once
 * and caches it in _codigoBarras. As a side effect it stores the general check digit and the free
 * field in fields. LinhaDigitavel depends on this order: its field 4 reads _dacBoleto, which is
 * only filled after CodigoBarras has run. Check digits come from the local Mod10, Mod11 and
 * Mod11Base9.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoCaixa :  ClsImpressao
    {
        public override string InformacaoAdicional
        {
            get { return "SAC CAIXA: 0800 726 0101 (informações, reclamações, sugestões e elogios)\r\nPara pessoas com deficiência auditiva ou de fala: 0800 726 2492 \r\nOuvidoria: 0800 725 7474 - caixa.gov.br\r\n"; }
        }
        public override string Aceite
        {
            get { return (GetBoleto().Aceite ? "S" : "N"); }
        }
        public override string EspecieMoeda
        {
            get { return "R$"; }
        }
        public override string LocalPagamento
        {
            get
            {
                return "EM TODA A REDE BANCÁRIA E SEUS CORRESPONDENTES ATÉ O VALOR LIMITE";
            }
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
            // Requires TipoCarteira to be set. Only remittance code "01" is shown, as "RG"; any
            // other code shows as blank.
            get { return GetBoleto().TipoCarteira.CodigoRemessa == "01" ? "RG" : ""; }

        }

        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                string dvAG = "";
                // The agency digit is shown only when it is non-blank and not "0".
                if (!string.IsNullOrWhiteSpace(GetBoleto().GetContaBancaria().DigitoAgencia) && GetBoleto().GetContaBancaria().DigitoAgencia.Trim() != "0") dvAG = "." + GetBoleto().GetContaBancaria().DigitoAgencia;

                int DV = Mod11Base9(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString());


                // Example: agency "1234", digit "0" and code 123456 give "1234/123456-0".
                // Mod11Base9 yields a weighted sum of 77, remainder 0, so digit 0. A code of 0 or
                // less drops the whole "/code-digit" part.
                return GetBoleto().GetContaBancaria().Agencia + dvAG
                        + (GetBoleto().GetContaBancaria().CodigoEmpresa > 0 ?
                            "/" + GetBoleto().GetContaBancaria().CodigoEmpresa.ToString() + "-" + DV.ToString() :
                            "");

            }
        }

        public override string NossoNumero
        {
            get
            {
                // Needs a NossoNumero of at least 18 characters. The 18th character is shown after
                // a dash.
                return GetBoleto().NossoNumero.Substring(0,17) + "-" + GetBoleto().NossoNumero.Substring(17,1);
            }
        }


        public override string InformacaoReciboPagador
        {
            get { return "Recibo do Pagador"; }
        }


        /// <summary>
        /// Barcode cache. Once set, later calls return it without reading the slip again, so later
        /// changes to the slip do not show up in it.
        /// </summary>
        private string _codigoBarras = null;
        /// <summary>
        /// General check digit, written by CodigoBarras when it builds the barcode. It stays empty
        /// until then.
        /// </summary>
        private string _dacBoleto = string.Empty;
        /// <summary>
        /// Free field including its Mod11Base9 digit, also written by CodigoBarras.
        /// </summary>
        private string _campoLivre = string.Empty;

        #region Construtor

        public ClsImpressaoCaixa(ClsBoletoFull pBoleto) : base(pBoleto)
        {

        }


        #endregion

        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        public override string LinhaDigitavel()
        {

            var _result = string.Empty;
            var _campo1 = string.Empty;
            var _campo2 = string.Empty;
            var _campo3 = string.Empty;
            var _campo4 = string.Empty;
            var _campo5 = string.Empty;
            var _campo5a = string.Empty;
            var _campo5b = string.Empty;


            // 1 CAMPO
            _campo5a = CodigoBarras().Substring(0, 4);
            // Field 1 is positions 0-3 (bank code and currency) plus the first five free-field
            // characters at 19-23, then a Mod10 digit, split 5 dot 5. Each field ends with a space
            // separator.
            _campo5b = CodigoBarras().Substring(19, 5);
            var DV1 = Mod10(_campo5a + _campo5b).ToString();
            _campo1 = _campo5a + _campo5b + DV1;
            _campo1 = _campo1.Substring(0, 5) + "." + _campo1.Substring(5) + " ";

            // 2 CAMPO

            _campo5a = CodigoBarras().Substring(24, 10);
            _campo5b = Mod10(_campo5a).ToString();


            _campo2 = string.Format("{0}.{1}{2} ", _campo5a.Substring(0, 5), _campo5a.Substring(5, 5), _campo5b);


            // 3 CAMPO

            _campo5a = CodigoBarras().Substring(34, 10);
            _campo5b = Mod10(_campo5a).ToString();



            _campo3 = string.Format("{0}.{1}{2} ", _campo5a.Substring(0, 5), _campo5a.Substring(5, 5), _campo5b);

            // 4 CAMPO

            var _DV2 = _dacBoleto.ToString();
            _campo4 = string.Format("{0} ", _DV2);


            // 5 CAMPO

            _campo5 = string.Format("{0}{1}", CodigoBarras().Substring(5, 4), CodigoBarras().Substring(9, 10));

            return _result + _campo1 + _campo2 + _campo3 + _campo4 + _campo5;
        }

        public override string CodigoBarras()
        {
            //codigo da caixa
            if (_codigoBarras != null) return _codigoBarras;
            var apibco = "104";
            var moeda = "9";
            string _valor;

            // Codigo Cedente | Tipo cobrança | Nosso Número | DV
            long fatorVencimento = ClsStatica.FatorVencimento(GetBoleto().DataVencimento);
            // Formatting with "f" and stripping the separators turns 1234.5 into "123450", and
            // FormatCode then left-pads it to "0000123450".
            _valor = GetBoleto().ValorDocumento.ToString("f").Replace(",", "").Replace(".", "");
            _valor = FormatCode(_valor, 10);

            string codCedente;
            // A seven-digit company code is used as is. Any other length is left-padded to six and
            // gets a Mod11Base9 digit appended. A code longer than the target is not shortened by
            // the padding.
            if (GetBoleto().GetContaBancaria().CodigoEmpresa.ToString().Length == 7)
            {
                codCedente = _FormatCode(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), 7);
            }
            else
            {
                var codigoBase = _FormatCode(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), 6);
                var dvCedente = Mod11Base9(codigoBase).ToString();
                codCedente = codigoBase + dvCedente;

            }



            // NossoNumero is split by position: characters 2-4, 5-7 and 8-16 are interleaved with
            // the registration type and the constant "4". Characters 0-1 are not used here, and at
            // least 17 characters are needed.
            string tipoGeracao = GetBoleto().NossoNumero.Substring(2,3);
            string tipoRegistro;

            // Com_Registro gives "1"; Sem_Registro and any other value give "2".
            switch (GetBoleto().TipoCobranca)
            {
                case TipoCobrancaBoleto.Sem_Registro:
                    tipoRegistro = "2"; //  cobrança sem registro 
                    break;
                case TipoCobrancaBoleto.Com_Registro:
                    tipoRegistro = "1"; //  cobrança com registro 
                    break;
                default:
                    tipoRegistro = "2"; //  Padrão = Sem Registro
                    break;
            }

            string GerUno = GetBoleto().NossoNumero.Substring(5,3);
            string GerDois = "4";
            string numDoc = GetBoleto().NossoNumero.Substring(8,9);
            string compCodeBaranco = $"{codCedente}{tipoGeracao}{tipoRegistro}{GerUno}{GerDois}{numDoc}";
            // The free field is seven cedente characters, then 3+1+3+1+9 characters from the
            // number and flags, plus this digit, for 25 characters in total.
            string dv2 = Mod11Base9(compCodeBaranco).ToString();
            _campoLivre = $"{compCodeBaranco}{dv2}";

            string valDocBancario = $"{apibco}{moeda}{fatorVencimento}{_valor}{_campoLivre}";
            // Weights cycle 2 to 9. The digit is placed at index 4 of the final barcode, between
            // the currency digit and the due-date factor.
            string dv = Mod11(valDocBancario, 9).ToString();
            _dacBoleto = dv;
            _codigoBarras = $"{apibco}{moeda}{dv}{fatorVencimento}{_valor}{_campoLivre}";
            return _codigoBarras;
        }

        public override Bitmap GetLogo()
        {
            return QualaRio.Properties.Resources._104;
        }




        /// <summary>
        /// Left-pads with zeros through the static FormatCode, not through the four-argument
        /// overload below.
        /// </summary>
        private string _FormatCode(string text, int length)
        {
            return FormatCode(text, "0", length, true);
        }

        /// <summary>
        /// Repeats `with` on one side until text has length characters. Text that is already that
        /// long or longer is returned unchanged.
        /// </summary>
        private string _FormatCode(string text, string with, int length, bool left)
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
        /// Weights cycle 2 to 9 from the rightmost digit. When the sum is 11 or more, the digit is
        /// 11 minus the remainder, with 10 and 11 becoming 0; for example, "123456" sums to 77,
        /// remainder 0, digit 0. When the sum is below 11, the digit is 11 minus the sum itself;
        /// for example, "1" gives 11-2=9.
        /// </summary>
        private int Mod11Base9(string seq)
        {
            int dv;
            int fator = 0;
            int peso = 2;
            int PesoLimite = 9;
            for (int i = seq.Length - 1; i >= 0; i--)
            {
                string _valor = Convert.ToString(seq[i]);
                fator = fator + (Convert.ToInt32(_valor) * peso);
                if (peso >= PesoLimite) peso = 2; else peso++;
            }

            if (fator < 11)
            {
                dv = 11 - fator;
                return dv;
            }
            else
            {
                dv = 11 - (fator % 11);

                if (dv > 9 || dv == 0) dv = 0;
                return dv;
            }

        }

        /// <summary>
        /// Adds each digit from the right times a weight cycling 2 to 7, with the weight going back
        /// to 2 when it reaches 8. Only the total is returned; for example, "12" gives 2*2+1*3=7.
        /// </summary>
        private int CalculaSoma(string Numero)
        {
            int I;
            int Cont;
            int Seq;
            int Prod;
            int Total = 0;
            int Seq2 = 2;
            int Uc = Strings.Len(Numero);
            int F = 1;
            for (; F <= Strings.Len(Numero); F++)
            {
                if (Seq2 == 8)
                    Seq2 = 2;
                {
                    Cont = Convert.ToInt32(Strings.Mid(Numero, Uc, 1));
                    Prod = Cont * Seq2;
                    Total = Total + Prod;
                    Seq2 = Seq2 + 1;
                    Uc = Uc - 1;
                }
                ;
            }

            return Total;
        }



        /// <summary>
        /// Weights cycle 2..pesoLimite from the right, and the digit is 11 minus the remainder.
        /// Results of 0, 1, 10 and 11 become 1, so the digit is always 1 to 9.
        /// </summary>
        private int Mod11(string seq, int pesoLimite)
        {
            int dv;
            int fator = 0;
            int peso = 2;
            for (int i = seq.Length - 1; i >= 0; i--)
            {
                fator = fator + (Convert.ToInt32(seq.Substring(i, 1)) * peso);

                if (peso == pesoLimite) peso = 2; else peso++;

            }


            int resto = fator % 11;

            dv = 11 - resto;

            if ((dv > 9) || (dv == 0) || (dv == 1)) dv = 1;

            return dv;
        }

        /// <summary>
        /// Weights alternate 2,1 from the right, and two-digit products are summed digit by digit.
        /// The digit brings the total to a multiple of 10; for example, "123" totals 10 and gives
        /// 0.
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

        /// <summary>
        /// Static padding helper used for the value. It repeats `with` on the chosen side until
        /// text has length characters, and leaves longer text unchanged.
        /// </summary>
        private static string FormatCode(string text, string with, int length, bool left)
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

        private static string FormatCode(string text, int length)
        {
            return FormatCode(text, "0", length, true);
        }
    }
}
