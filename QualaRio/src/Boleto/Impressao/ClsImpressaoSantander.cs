/*
 * Renders one boleto in this bank's layout. CodigoBarras builds bank code, '9', due factor and
 * value, then a free field of a fixed '9', the seven-digit company code, the thirteen-digit nosso
 * numero, '0' and the carteira code, and inserts a modulo-11 check digit at index 4.
 * LinhaDigitavel rebuilds that same free field, cuts it across fields 1 to 3 with a modulo-10
 * digit each, and takes field 4 from the bar code, so both must read the same boleto data.
 * CampoLivre is not supported.
 */
using System.Linq;

namespace QualaRio.Boleto.Impressao {
    public class ClsImpressaoSantander : ClsImpressao {
        public override string InformacaoAdicional {
            get { return ""; }
        }
        public override string LocalPagamento {
            get { return "Pagar preferencialmente no Grupo Santander - GC"; }
        }
        public override bool ExibirCarteira {
            get { return false; }
        }
        public override string Carteira {
            // A null carteira type prints empty here, but CodigoBarras and LinhaDigitavel read
            // TipoCarteira.Codigo directly and throw NullReferenceException when it is null.
            get { return GetBoleto().TipoCarteira == null ? "" : GetBoleto().TipoCarteira.Codigo.ToString(); }
        }
        public override string AgenciaCodigoCedenteDisplay {
            get {
                // The agency digit is shown after a hyphen only when it is not blank; e.g. agency
                // "1234", no digit and company 567 give "1234/567".
                return string.Format(
                    "{0}{1}/{2}",
                    Agencia,
                    FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(GetBoleto().GetContaBancaria().DigitoAgencia) ? "" : "-" + GetBoleto().GetContaBancaria().DigitoAgencia,
                    GetBoleto().GetContaBancaria().CodigoEmpresa
                );
            }
        }
        public override string InformacaoReciboPagador {
            get { return "Recibo do Pagador"; }
        }

        public ClsImpressaoSantander(ClsBoletoFull pBoleto) : base(pBoleto) { }

        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        public override string LinhaDigitavel() {
            string vCampo1;
            string vCampo2;
            string vCampo3;
            string vCampo4;
            string vCampo5;

            string vCodigoBarras = CodigoBarras();

            // Seven characters are needed here, split into four for field 1 and three for field 2.
            string vParte_CodigoEmpresa = QualaRio.Padroes.ClsStatica.FillerLeftOrSubstring(7, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0');
            // Left-filled to thirteen so the nosso numero splits into seven digits for field 2 and
            // six for field 3.
            string vParte_NumeroBoleto = QualaRio.Padroes.ClsStatica.FillerLeft(13, GetBoleto().GetNossoNumeroSemFormatacao(), '0');

            string vParte1_CodigoBanco = GetBoleto().GetContaBancaria().GetBanco().Codigo;
            string vParte1_CodigoMoeda = 9.ToString();
            string vParte1_Fixo = "9";
            string vParte1_CampoLivre_1 = vParte_CodigoEmpresa.Substring(0, 4);
            int vParte1_Dac = FenvoVex.ClsStatica.CalculaDVModulo10(vParte1_CodigoBanco + vParte1_CodigoMoeda + vParte1_Fixo + vParte1_CampoLivre_1);
            // The dot follows bank code, currency '9' and fixed '9', which is after five digits
            // for a three-digit bank code.
            vCampo1 = string.Format(
                "{0}{1}{2}.{3}{4}",
                vParte1_CodigoBanco, vParte1_CodigoMoeda, vParte1_Fixo, vParte1_CampoLivre_1, vParte1_Dac
            );

            string vParte2_CampoLivre_1 = vParte_CodigoEmpresa.Substring(4, 3);
            string vParte2_CampoLivre_2 = vParte_NumeroBoleto.Substring(0, 7);
            int vParte2_Dac = FenvoVex.ClsStatica.CalculaDVModulo10(vParte2_CampoLivre_1 + vParte2_CampoLivre_2);
            vCampo2 = string.Format(
                "{0}{1}.{2}{3}",
                vParte2_CampoLivre_1, vParte2_CampoLivre_2.Substring(0, 2), vParte2_CampoLivre_2.Substring(2, 5), vParte2_Dac
            );

            string vParte3_CampoLivre_1 = vParte_NumeroBoleto.Substring(7, 6);
            string vParte3_IOS = "0";
            string vParte3_Carteira = GetBoleto().TipoCarteira.Codigo.ToString();
            int vParte3_Dac = FenvoVex.ClsStatica.CalculaDVModulo10(vParte3_CampoLivre_1 + vParte3_IOS + vParte3_Carteira);
            // Field 3 holds the last six nosso numero digits, the '0' and the carteira code, which
            // is the same tail that ends the bar code.
            vCampo3 = string.Format(
                "{0}.{1}{2}{3}{4}",
                vParte3_CampoLivre_1.Substring(0, 5), vParte3_CampoLivre_1.Substring(5, 1), vParte3_IOS, vParte3_Carteira, vParte3_Dac
            );

            // Dac do Código de Barras
            vCampo4 = vCodigoBarras.Substring(4, 1);

            string vParte5_FatorVencimento = QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString();
            string vParte5_ValorDocumento = QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);
            vCampo5 = vParte5_FatorVencimento + vParte5_ValorDocumento;

            string vResultado = string.Join(" ", vCampo1, vCampo2, vCampo3, vCampo4, vCampo5);
            return vResultado;
        }

        public override string CodigoBarras() {
            // The literal '9' after the value and the '0' before the carteira belong to the free
            // field and must match the ones LinhaDigitavel uses.
            string vCodigoBarras = string.Format(
                "{0}9{1}{2}9{3}{4}0{5}",
                GetBoleto().GetContaBancaria().GetBanco().Codigo,
                QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento),
                QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10),
                QualaRio.Padroes.ClsStatica.FillerLeft(7, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0'),
                QualaRio.Padroes.ClsStatica.FillerLeft(13, GetBoleto().GetNossoNumeroSemFormatacao(), '0'),
                GetBoleto().TipoCarteira.Codigo.ToString()
            );
            // The check digit is computed over the string without it, then inserted at index 4, so
            // the result is one character longer.
            int vDac = FenvoVex.ClsStatica.CalculaDVModulo11(vCodigoBarras, strIgnorar: false);
            vCodigoBarras = vCodigoBarras.Insert(4, vDac.ToString());
            return vCodigoBarras;
        }

        public override System.Drawing.Bitmap GetLogo() {
            return QualaRio.Properties.Resources._033;
        }

    }
}
