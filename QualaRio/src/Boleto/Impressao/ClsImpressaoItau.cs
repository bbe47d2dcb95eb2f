/*
 * Renders one boleto in this bank's layout for the printed slip: fixed label texts, the
 * agency/account display, the bar code and the typed line. CodigoBarras builds the digits from the
 * boleto and its bank account, then splices in a check digit from CalcularDacCodigoBarras.
 * LinhaDigitavel calls CodigoBarras only to copy that digit back out and rebuilds its other fields
 * from the same boleto data. Both read through GetBoleto(), so they agree only while that data is
 * unchanged between calls. CampoLivre is not supported.
 */
using System.Drawing;

namespace QualaRio.Boleto.Impressao {
    public class ClsImpressaoItau : ClsImpressao {
        public override string InformacaoAdicional {
            get { return ""; }
        }
        public override string LocalPagamento {
            get { return "ATÉ O VENCIMENTO, PAGUE PREFERENCIALMENTE NO ITAÚ. APÓS O VENCIMENTO, PAGUE SOMENTE NO ITAÚ"; }
        }
        public override bool ExibirCarteira {
            get { return false; }
        }
        public override string Carteira {
            get { return ""; }
        }
        /// <summary>
        /// Shows agency, account left-filled to five with '0', and account digit; e.g. agency
        /// "1234", account "567", digit "8" gives "1234/00567-8".
        /// </summary>
        public override string AgenciaCodigoCedenteDisplay {
            get {
                return string.Format(
                    "{0}/{1}-{2}",
                    Agencia,
                    QualaRio.Padroes.ClsStatica.FillerLeft(5, ContaCorrente, '0'),
                    GetBoleto().GetContaBancaria().DigitoContaCorrente
                );
            }
        }
        public override string InformacaoReciboPagador {
            get { return "Recibo do Pagador"; }
        }

        public ClsImpressaoItau(ClsBoletoFull pBoleto) : base(pBoleto) { }

        /// <summary>
        /// Throws on any call because this layout builds its free field inline in CodigoBarras and
        /// LinhaDigitavel, so callers must not use CampoLivre for this bank.
        /// </summary>
        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Splits the bar code's free-field digits across fields 1 to 3, in the same order as
        /// CodigoBarras writes them: carteira, nosso numero, its check digit, agency, account,
        /// account digit and "000". Each of these fields ends with its own modulo-10 digit. Field 4
        /// is the bar code's check digit, field 5 is due factor plus value, and single spaces join
        /// the fields.
        /// </summary>
        public override string LinhaDigitavel() {
            string vCampo1, vCampo2, vCampo3, vCampo4, vCampo5;
            string vCodigoBarras = CodigoBarras();

            string vParte_1 = GetBoleto().GetContaBancaria().GetBanco().Codigo;
            string vParte_2 = "9";
            string vParte_3 = QualaRio.Padroes.ClsStatica.FillerLeft(3, GetBoleto().TipoCarteira.Codigo.ToString(), '0');
            // Nosso numero must have at least eight characters: the first two go here and
            // characters 2 to 7 go into field 2, otherwise Substring throws.
            string vParte_4 = GetBoleto().GetNossoNumeroSemFormatacao().Substring(0, 2);
            int vParte_5 = FenvoVex.ClsStatica.CalculaDVModulo10(vParte_1 + vParte_2 + vParte_3 + vParte_4);
            vCampo1 = string.Format(
                "{0}{1}{2}.{3}{4}{5}",
                vParte_1, vParte_2, vParte_3.Substring(0, 1), vParte_3.Substring(1, 2), vParte_4, vParte_5
            );

            string vParte_6 = GetBoleto().GetNossoNumeroSemFormatacao().Substring(2, 6);
            int vParte_7 = QualaRio.Banco.ClsBancoItau.CalcularDacNossoNumero(GetBoleto());
            // Agency is split, with three digits here and the fourth in field 3, so it needs at
            // least four characters.
            string vParte_8 = GetBoleto().GetContaBancaria().Agencia.Substring(0, 3);
            int vParte_9 = FenvoVex.ClsStatica.CalculaDVModulo10(vParte_6 + vParte_7 + vParte_8);
            vCampo2 = string.Format(
                "{0}.{1}{2}{3}{4}",
                vParte_6.Substring(0, 5), vParte_6.Substring(5, 1), vParte_7, vParte_8, vParte_9
            );

            string vParte_10 = GetBoleto().GetContaBancaria().Agencia.Substring(3, 1);
            // The format below takes four and then two characters of this value, so the filled
            // account plus its digit must be six characters long, or Substring throws or a digit
            // is dropped.
            string vParte_11 = QualaRio.Padroes.ClsStatica.FillerLeft(5, GetBoleto().GetContaBancaria().ContaCorrente, '0') + GetBoleto().GetContaBancaria().DigitoContaCorrente;
            string vParte_12 = "000";
            int vParte_13 = FenvoVex.ClsStatica.CalculaDVModulo10(vParte_10 + vParte_11 + vParte_12);
            vCampo3 = string.Format(
                "{0}{1}.{2}{3}{4}",
                vParte_10, vParte_11.Substring(0, 4), vParte_11.Substring(4, 2), vParte_12, vParte_13
            );

            // Index 4 is where CodigoBarras inserted its check digit, so this field always matches
            // the bar code.
            vCampo4 = vCodigoBarras.Substring(4, 1);

            string vParte_14 = QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString();
            string vParte_15 = QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);
            vCampo5 = vParte_14 + vParte_15;

            string vResultado = string.Join(
                " ",
                vCampo1,
                vCampo2,
                vCampo3,
                vCampo4,
                vCampo5
            );
            
            return vResultado;
        }

        /// <summary>
        /// Formats bank code, '9', due factor, ten-digit value and the free field, computes the
        /// check digit over that string and inserts it at index 4. With a three-digit bank code the
        /// digit lands right after the '9', and the result is one character longer than the
        /// formatted string.
        /// </summary>
        public override string CodigoBarras() {
            string vCodigoBarras = string.Format(
                "{0}9{1}{2}{3}{4}{5}{6}{7}{8}000", 
                GetBoleto().GetContaBancaria().GetBanco().Codigo,
                QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento),
                QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10),
                QualaRio.Padroes.ClsStatica.FillerLeft(3, GetBoleto().TipoCarteira.Codigo.ToString(), '0'),
                GetBoleto().GetNossoNumeroSemFormatacao(),
                QualaRio.Banco.ClsBancoItau.CalcularDacNossoNumero(GetBoleto()),
                QualaRio.Padroes.ClsStatica.FillerLeft(4, GetBoleto().GetContaBancaria().Agencia, '0'),
                QualaRio.Padroes.ClsStatica.FillerLeft(5, GetBoleto().GetContaBancaria().ContaCorrente, '0'),
                GetBoleto().GetContaBancaria().DigitoContaCorrente
            );
            int vDac = CalcularDacCodigoBarras(vCodigoBarras);
            vCodigoBarras = vCodigoBarras.Insert(4, vDac.ToString());
            return vCodigoBarras;
        }

        public override Bitmap GetLogo() {
            return QualaRio.Properties.Resources._341;
        }
        
        /// <summary>
        /// Modulo-11 check digit: digits are weighted 2 to 9 from the rightmost, cycling back to 2
        /// after 9, and 11 minus the sum's remainder is returned, with results 10 and 11 turned
        /// into 1. E.g. "123": 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5, result 6; a sum of 22 gives
        /// remainder 0, so 11, so 1.
        /// </summary>
        public static int CalcularDacCodigoBarras(string pCodBarrasSemQuintaPosicao) {
            int vTotal = 0;
            int vPeso = 2;
            for (int vIndex = pCodBarrasSemQuintaPosicao.Length - 1; vIndex >= 0; vIndex--) {
                // Each character is parsed on its own, so the input must be digits only; it is the
                // bar code before its check digit is inserted.
                vTotal += FenvoVex.ClsStatica.Converter.ToInt32( pCodBarrasSemQuintaPosicao.Substring(vIndex, 1), "Valor") * vPeso;
                if (vPeso == 9)
                    vPeso = 2;
                else
                    vPeso++;
            }

            int vRestoDivisao = vTotal % 11;
            var vDac = 11 - vRestoDivisao;
            switch (vDac) {
                case 0:
                case 1:
                case 10:
                case 11:
                    return 1;
                default:
                    return vDac;
            }
        }
    }
}
