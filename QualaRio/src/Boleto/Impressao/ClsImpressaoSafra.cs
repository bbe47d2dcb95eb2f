/*
 * Renders one boleto in this bank's layout: label texts, carteira and agency/company display, a
 * nine-digit nosso numero and the bar code. CodigoBarras prepends bank code, '9', due factor and
 * value to the free field from CampoLivre, then inserts a modulo-11 check digit at index 4.
 */
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoSafra : ClsImpressao
    {
        public override string LocalPagamento
        {
            get
            {
                return "Pagável em qualquer Banco do Sistema de Compensação";
            }
        }
        public override string InformacaoAdicional
        {
            get
            {
                return "";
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
            get
            {
                // A null carteira type prints empty; otherwise the code is written with two
                // digits, e.g. 2 prints "02".
                return GetBoleto().TipoCarteira?.Codigo.ToString("00") ?? "";
            }
        }
        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                // Agency is padded on the right, not the left, so "1234" becomes "12340"; the
                // company code is left-filled to nine digits.
                return (Agencia.PadRight(5, '0')) + "/" + ClsStatica.FillerLeft(9, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0');
            }
        }
        public override string NossoNumero
        {
            get
            {
                return ClsStatica.FillerLeft(9, GetBoleto().GetNossoNumeroSemFormatacao().ToString(), '0');
            }
        }

        public ClsImpressaoSafra(ClsBoletoFull boleto) : base(boleto) { }

        public override string CampoLivre()
        {
            // Free field: "7", agency plus its digit right-padded to five, account plus its digit
            // and nosso numero each left-filled to nine, then "2". That gives 1+5+9+9+1 = 25
            // characters when no part is wider than its slot.
            return "7" + (GetBoleto().GetContaBancaria().Agencia + GetBoleto().GetContaBancaria().DigitoAgencia).PadRight(5, '0') +
                ClsStatica.FillerLeft(9, (GetBoleto().GetContaBancaria().ContaCorrente + GetBoleto().GetContaBancaria().DigitoContaCorrente), '0') +
                ClsStatica.FillerLeft(9, GetBoleto().GetNossoNumeroSemFormatacao(), '0') + '2';
        }

        public override System.Drawing.Bitmap GetLogo() => QualaRio.Properties.Resources._422;
        public override string CodigoBarras()
        {
            string CodBarras = CampoLivre();
            CodBarras = GetBoleto().GetContaBancaria().GetBanco().Codigo + 9.ToString() + ClsStatica.FatorVencimento(GetBoleto().DataVencimento)
                + ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10) + CodBarras;
            // The check digit is computed over the string without it, then Insert(4) places it
            // after the bank code and '9' when the bank code has three digits.
            int Dac = FenvoVex.ClsStatica.CalculaDVModulo11(CodBarras, strIgnorar: false);
            CodBarras = CodBarras.Insert(4, Dac.ToString());
            return CodBarras;
        }

        public override string InformacaoReciboPagador
        {
            get { return "Recibo do Pagador"; }
        }
    }
}
