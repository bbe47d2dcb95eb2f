/*
 * Builds the payment-slip data for this bank: header texts, wallet and agency displays, the
 * barcode and the typed line. CampoLivre is unsupported; instead CodigoBarras assembles the whole
 * barcode directly, and LinhaDigitavel cuts its fields out of it. The barcode check digit comes
 * from ClsBancoBrasil, and the field digits come from the FenvoVex Mod10 helper.
 */
using System.Drawing;
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoBrasil :  ClsImpressao
    {
        public override string InformacaoAdicional
        {
            get { return ""; }
        }

        public override string LocalPagamento
        {
            get
            {
                return "Pagável em qualquer banco.";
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
                // Preenche a Carteira
                ClsBoletoFull _boleto = this.GetBoleto();

                // Without a wallet type the field is blank, and the configuration is only read
                // when a wallet type exists.
                if (_boleto?.TipoCarteira == null) return "";

                QualaRio.Configuracoes.ClsConfiguracoes _config = QualaRio.Configuracoes.ClsConfiguracoes.Get(_boleto.tabelas);
                string _result = _boleto.TipoCarteira.CodigoRemessa;
                string _variacao = _config?.VariacaoCarteira?.ToString("000");

                // The variation is appended only when one is configured, formatted to three
                // digits. For example, wallet "17" with variation 19 gives "17 / 019".
                return _variacao == null ? _result : _result + " / " + _variacao;
            }
        }

        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                // Produces agency-digit/account-digit, with the account passed through FillerLeft
                // to width 8 with '0'.
                return string.Format("{0}-{1}/{2}-{3}", Agencia, GetBoleto().GetContaBancaria().DigitoAgencia, ClsStatica.FillerLeft(8, ContaCorrente, '0'), GetBoleto().GetContaBancaria().DigitoContaCorrente);
            }
        }

        public override string InformacaoReciboPagador
        {
            get { return "Recibo do Pagador"; }
        }

        #region Construtor

        public ClsImpressaoBrasil(ClsBoletoFull pBoleto) : base(pBoleto)
        {

        }


        #endregion

        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        public override string LinhaDigitavel()
        {

            var codBarras = CodigoBarras();

            var bco = GetBoleto().GetContaBancaria().GetBanco().Codigo; //3 DIGITOS
            var moeda = 9;
            // Positions 19-23 are the first five characters after the value, because the check
            // digit has already been inserted at index 4.
            var cc1 = codBarras.Substring(19, 5); // Nosso número com o primeiro digito = 5 primeiros dígitos
            int DV1 = FenvoVex.ClsStatica.CalculaDVModulo10(bco + moeda + cc1);
            var Campo1 = string.Format("{0}{1}{2}.{3}{4}", bco, moeda, cc1.Substring(0, 1), cc1.Substring(1, 4), DV1);

            var cc2 = codBarras.Substring(24, 10);
            int DV2 = FenvoVex.ClsStatica.CalculaDVModulo10(cc2);
            var Campo2 = string.Format("{0}.{1}{2}", cc2.Substring(0, 5), cc2.Substring(5, 5), DV2);

            var cc3 = codBarras.Substring(34, 10);
            int DV3 = FenvoVex.ClsStatica.CalculaDVModulo10(cc3);
            var Campo3 = string.Format("{0}.{1}{2}", cc3.Substring(0, 5), cc3.Substring(5, 5), DV3); ;

            var _DV = codBarras.Substring(4,1);

            // Field 5 repeats the due-date factor and value computed the same way as in
            // CodigoBarras, so it matches barcode positions 5-18.
            var cc5a = ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString();
            var cc5b = ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);
            var Campo5 = cc5a + cc5b;

            return string.Join(" ", Campo1, Campo2, Campo3, _DV, Campo5);
        }


        public override string CodigoBarras()
        {
            QualaRio.Configuracoes.ClsConfiguracoes _configuracoesContaBancaria = QualaRio.Configuracoes.ClsConfiguracoes.Get(this.GetBoleto().tabelas);
            // Requires TipoCarteira to be set. The check digit is not in this string yet: it is
            // computed over it and then inserted at index 4, after the bank code and currency.
            var codigo = GetBoleto().GetContaBancaria().GetBanco().Codigo +  // Código do banco  - 3 DIGITOS
                                     9 +  // Código da moeda - 9 - 1 DIGITO
                                     ClsStatica.FatorVencimento(GetBoleto().DataVencimento) +  // Fator Vencimento - 4 DIGITOS
                                     ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10) + // Valor - 10 DIGITOS
                                     ClsStatica.FillerZeros(6) + // Zeros - 6 DIGITOS
                                     GetBoleto().GetNossoNumeroSemFormatacao() + GetBoleto().TipoCarteira.CodigoRemessa; // Nosso número e carteira

            int Dig = QualaRio.Banco.ClsBancoBrasil.CalculaDVCodBarras(codigo, 9);
            codigo = codigo.Insert(4, Dig.ToString());
            return codigo;
            
        }

        public override Bitmap GetLogo()
        {
            return QualaRio.Properties.Resources._001;
        }
    }
}
