/*
 * Implements Itaú's CNAB400 rules: a day-and-month remittance file name, an eight-digit nosso
 * número built from the year text and sequence, and a formatted form of wallet, number and check
 * digit. FormatarNossoNumero reads the number already stored on the boleto rather than its own
 * number arguments. CalcularDacNossoNumero derives the check digit from agency, account, wallet
 * and that number.
 */
using QualaRio.Boleto;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;
using System.Linq;

namespace QualaRio.Banco
{
    public class ClsBancoItau : ClsBanco
    {
        public override string Nome { get { return "Itaú"; } }
        public override string Codigo { get { return "341"; } }
        public override string Digito { get { return "7"; } }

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
            return EnumBanco.Itau;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // The name repeats for every file made on the same day and month.
            return "CB" + pData.ToString("ddMM") + "01.TXT";
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            return ClsStatica.FillerLeft(8, pNossoNumeroAno + pNossoNumeroSequencial.ToString(), '0');
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            // Produces wallet/number-DAC, with the wallet code filled to three characters. The
            // number arguments and pConfiguracoes are not used, so the boleto must already return
            // its unformatted nosso número.
            return string.Format("{0}/{1}-{2}",
                ClsStatica.FillerLeft(3, pBoleto.TipoCarteira.Codigo.ToString(), '0'),
                pBoleto.GetNossoNumeroSemFormatacao(),
                CalcularDacNossoNumero(pBoleto)
                );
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
        /// Static, so it runs without a bank instance; it reads the boleto's account and wallet, so
        /// both must be set.
        /// </summary>
        public static int CalcularDacNossoNumero(ClsBoletoFull pBoleto)
        {
            int digito;

            // Wallets 126, 131, 145, 150 and 168 are rejected with NotImplementedException. Every
            // other wallet gets a modulo-10 digit over agency, account, wallet code and
            // unformatted nosso número, concatenated in that order.
            var carteirasNaoPadronizadas = new string[] { "126", "131", "145", "150", "168" };
            if (carteirasNaoPadronizadas.Contains(pBoleto.TipoCarteira.Codigo.ToString()) == false)
            {
                digito = FenvoVex.ClsStatica.CalculaDVModulo10(
                    pBoleto.GetContaBancaria().Agencia
                    + pBoleto.GetContaBancaria().ContaCorrente
                    + pBoleto.TipoCarteira.Codigo.ToString()
                    + pBoleto.GetNossoNumeroSemFormatacao());
            }
            else
            {
                throw new NotImplementedException(string.Format("Cálculo do DAC não tratado para a carteira {0}", pBoleto.TipoCarteira.Codigo.ToString()));
            }

            return digito;
        }
    }
}
