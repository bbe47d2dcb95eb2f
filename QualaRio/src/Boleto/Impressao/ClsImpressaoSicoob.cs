/*
 * Renders one boleto in this bank's layout. CodigoBarras formats bank code, '9', due factor and
 * value, then a free field of carteira code, four-digit agency, remittance code, seven-digit
 * company code, eight-digit nosso numero and "001". It computes a modulo-11 check digit inline and
 * inserts it at index 4. LinhaDigitavel splits the same free field across fields 1 to 3, each with
 * a modulo-10 digit and a dot after its fifth character, and copies the check digit from the bar
 * code as field 4. CampoLivre is not supported.
 */
using System;
using System.Linq;
using QualaRio.Padroes;
using FenvoVex;
using System.Windows.Forms;
using System.Drawing;

namespace QualaRio.Boleto.Impressao {
    public class ClsImpressaoSicoob : ClsImpressao {

        public override string InformacaoAdicional {
            get { return ""; }
        }
        public override string LocalPagamento {
            get { return "Pagável em qualquer banco até o vencimento."; }
        }
        public override bool ExibirCarteira {
            get { return true; }
        }
        public override string Carteira {
            get {
                // A null carteira type prints empty, but LinhaDigitavel and CodigoBarras use
                // TipoCarteira without that check.
                return GetBoleto().TipoCarteira?.Codigo.ToString() ?? "";
            }
        }
        public override string AgenciaCodigoCedenteDisplay {
            get {
                return string.Format(
                    "{0}/{1}",
                    Agencia,
                    GetBoleto().GetContaBancaria().CodigoEmpresa
                );
            }
        }
        public override string InformacaoReciboPagador {
            get { return "Recibo do Pagador"; }
        }

        public ClsImpressaoSicoob(ClsBoletoFull pBoleto) : base(pBoleto) { }

        public override Bitmap GetLogo() => QualaRio.Properties.Resources._756;

        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        public override string LinhaDigitavel() {
            string vCampo1, vCampo2, vCampo3, vCampo4, vCampo5;
            string vCodigoBarras = CodigoBarras();

            // Eight digits: the first goes into field 2 and the remaining seven into field 3.
            string vParte_NossoNumero = QualaRio.Padroes.ClsStatica.FillerLeft(8, GetBoleto().GetNossoNumeroSemFormatacao(), '0');

            vCampo1 = GetBoleto().GetContaBancaria().GetBanco().Codigo +
                9.ToString() + GetBoleto().TipoCarteira.Codigo + QualaRio.Padroes.ClsStatica.FillerLeft(4, GetBoleto().GetContaBancaria().Agencia, '0');
            // The check digit is computed before the dot is inserted, so it covers digits only.
            vCampo1 += FenvoVex.ClsStatica.CalculaDVModulo10(vCampo1).ToString();
            vCampo1 = vCampo1.Insert(5, ".");

            vCampo2 = GetBoleto().TipoCarteira.CodigoRemessa + QualaRio.Padroes.ClsStatica.FillerLeft(7, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0') + vParte_NossoNumero.Substring(0, 1);
            vCampo2 += FenvoVex.ClsStatica.CalculaDVModulo10(vCampo2).ToString();
            vCampo2 = vCampo2.Insert(5, ".");

            // Seven nosso numero digits plus "001" plus the check digit make eleven characters,
            // with the dot at index 5.
            vCampo3 = vParte_NossoNumero.Substring(1) + "001";
            vCampo3 += FenvoVex.ClsStatica.CalculaDVModulo10(vCampo3).ToString();
            vCampo3 = vCampo3.Insert(5, ".");

            vCampo4 = vCodigoBarras.Substring(4, 1);

            vCampo5 = QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento) +
                QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);

            string vResultado = string.Join(" ", vCampo1, vCampo2, vCampo3, vCampo4, vCampo5);
            return vResultado;
        }

        public override string CodigoBarras() {
            string vCodigoBarras = string.Format(
                "{0}{1}{2}{3}{4}{5}{6}{7}{8}001",
                GetBoleto().GetContaBancaria().GetBanco().Codigo, 9.ToString(), QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento),
                QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10), GetBoleto().TipoCarteira.Codigo,
                QualaRio.Padroes.ClsStatica.FillerLeft(4, GetBoleto().GetContaBancaria().Agencia, '0'), GetBoleto().TipoCarteira.CodigoRemessa,
                QualaRio.Padroes.ClsStatica.FillerLeft(7, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0'),
                QualaRio.Padroes.ClsStatica.FillerLeft(8, GetBoleto().GetNossoNumeroSemFormatacao(), '0')
            );
            // Weights run 2 to 9 from the rightmost digit and reset to 2 after 9; the result is 11
            // minus the sum's remainder mod 11, with 10 and 11 replaced by 1. E.g. a sum of 30
            // gives remainder 8 and digit 3; a sum of 33 gives 0, so 11, so 1.
            int Soma = 0;
            int Peso = 2;
            int vResto;
            int vDac;
            for (int vIndex = vCodigoBarras.Length - 1; vIndex >= 0; vIndex--) {
                // Convert.ToInt16 throws FormatException on any non-digit character, so every
                // formatted part must be numeric.
                Soma += Convert.ToInt16(vCodigoBarras.Substring(vIndex, 1)) * Peso;
                ++Peso;
                if (Peso > 9)
                    Peso = 2;
            }
            vResto = Soma % 11;
            vDac = 11 - vResto;
            switch (vDac) {
                case 0:
                case 1:
                case 10:
                case 11:
                    vDac = 1;
                    break;
                default:
                    break;
            }
            // LinhaDigitavel reads this digit back from index 4 as field 4.
            vCodigoBarras = vCodigoBarras.Insert(4, vDac.ToString());
            return vCodigoBarras;
        }
    }
}
