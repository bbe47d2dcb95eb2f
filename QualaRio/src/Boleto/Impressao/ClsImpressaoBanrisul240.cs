/*
 * Builds the Banrisul payment-slip data: fixed header texts, the agency and beneficiary display, a
 * free field, the barcode and the typed line. CodigoBarras calls CampoLivre, and LinhaDigitavel
 * calls CodigoBarras. Nothing is cached, so every call recomputes from the current slip data. The
 * free field takes the agency, seven characters of the agreement code from the bank object and the
 * first eight characters of NossoNumero, and ends with the check string from CalcularMod10_11.
 */
using System.Drawing;
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoBanrisul240 :  ClsImpressao
    {
        public override string LocalPagamento
        {
            get { return "Pagável em qualquer Banco do Sistema de Compensação"; }
        }

        public override string InformacaoAdicional
        {
            get { return "SAC BANRISUL: 0800 646 1515\nOUVIDORIA BANRISUL: 0800 644 2200"; }
        }

        public override bool ExibirCarteira
        {
            get { return false; }
        }

        public override string Carteira
        {
            // Empty when no wallet type is set. Otherwise the numeric code is shown with at least
            // two digits, so 1 becomes "01".
            get { return GetBoleto().TipoCarteira?.Codigo.ToString("00") ?? ""; }
        }

        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                // The agency is padded with zeros on the right, not the left, so "1234" shows as
                // "12340". The company code goes through FillerLeft with width 9 and '0'.
                return Agencia.PadRight(5, '0') + "/" + ClsStatica.FillerLeft(9, GetBoleto().GetContaBancaria().CodigoEmpresa.ToString(), '0');
            }
            
        }

        public override string NossoNumero
        {
            get
            {
                // Delegates to the bank object's remittance formatter, passing the unformatted
                // number. CampoLivre takes the first eight characters of this result.
                return GetBoleto().GetContaBancaria().GetBanco().GeraNossoNumeroRemessa(GetBoleto().GetNossoNumeroSemFormatacao(), GetBoleto());
            }
        }

        public override string InformacaoReciboPagador
        {
            get { return InformacaoAdicional; }
        }

        #region Construtor

        public ClsImpressaoBanrisul240(ClsBoletoFull boleto) : base(boleto)
        {
        }

        #endregion

        public override string CampoLivre()
        {
            // Substring(4, 7) needs an agreement code of at least 11 characters. The cast requires
            // the account's bank to be a ClsBancoBanrisul240; any other bank type throws
            // InvalidCastException. NossoNumero must have at least 8 characters.
            string campoLivre = "2" //Versão 2 - OBRIGATORIO
                    + "1" // Carteira 1 - Cobrança Simples e Carteira 2 - Cobrança Vinculada - OBRIGATÓRIO
                    + GetBoleto().GetContaBancaria().Agencia.PadLeft(4, '0') //PREENCHER COM A AGENCIA
                    + ((QualaRio.Banco.ClsBancoBanrisul240)GetBoleto().GetContaBancaria().GetBanco()).GetCodigoConvenioBanco(GetBoleto()).Substring(4, 7) // PREENCHER COM CÓDIGO DO CONVÊNIO DE 7 DÍGITOS - INICIANDO COM O NÚMERO 4 E O SEXTO E O SÉTIMO DÍGITO COM O CÓDIGO DA CARTEIRA - 1 OU 2
                    + NossoNumero.Substring(0, 8) // PREENCHER COM O NOSSO NÚMERO QUE AINDA NÃO POSSUI O DIGITO VERIFICADOR
                    + "40"; // VERSÃO DO CÓDIGO DE BARRA COM DOIS DIGITOS OBRIGATÓRIO 
            return campoLivre + ClsStatica.CalcularMod10_11(campoLivre);

        }

        public override Bitmap GetLogo()
        {
            return QualaRio.Properties.Resources._041;
        }

        public override string CodigoBarras()
        {
            var _campoLivre = CampoLivre();
            var dv = GetBoleto().GetContaBancaria().GetBanco().Codigo + // Código do banco  - 3 DIGITOS
                                     9 + // Código da moeda - 9 - 1 DIGITO
                                     ClsStatica.FatorVencimento(GetBoleto().DataVencimento) +  // Fator Vencimento - 4 DIGITOS
                                     ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10) +// Valor - 10 DIGITOS
                                     _campoLivre; // CAMPO LIVRE

            var Dig = FenvoVex.ClsStatica.CalculaDVModulo11(dv, 1, false);
            // Inserting at index 4 places the general check digit right after the bank code and
            // the currency digit, ahead of the due-date factor.
            dv = dv.Insert(4, Dig.ToString());
            return dv;

        }

        public override string LinhaDigitavel()
        {
            var codBarras = CodigoBarras();
            // Fields one to three regroup barcode positions 0-3 with 19-23, then 24-33 and 34-43,
            // each through FormataCampoLinhaDigitavel. Field four is the general check digit at
            // index 4. Field five is the due-date factor plus the value from positions 5-18. All
            // five are joined by single spaces.
            return string.Join(" ",
                    FormataCampoLinhaDigitavel(codBarras.Substring(0, 3)
                                                + codBarras.Substring(3, 1)
                                                + codBarras.Substring(19, 1)
                                                + codBarras.Substring(20, 1)
                                                + codBarras.Substring(21, 3)),
                    FormataCampoLinhaDigitavel(codBarras.Substring(24, 1)
                                              + codBarras.Substring(25, 7)
                                              + codBarras.Substring(32, 2)),
                    FormataCampoLinhaDigitavel(codBarras.Substring(34, 6)
                                              + codBarras.Substring(40, 2)
                                              + codBarras.Substring(42, 2)),
                    (codBarras.Substring(4, 1)),
                    (codBarras.Substring(5, 4) + codBarras.Substring(9, 10))
                );
        }

    }
}
