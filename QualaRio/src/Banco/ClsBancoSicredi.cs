/*
 * Sicredi settings for CNAB 400: the bank identity, a remittance file name built from the company
 * code and the date, and the nosso número with its check digit. GeraNossoNumeroSemFormatacao
 * already returns the digit. FormatarNossoNumero only cuts that result into "AA/BNNNNN-D". The
 * validation hooks check nothing.
 */
using QualaRio.Boleto;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;

namespace QualaRio.Banco
{
    /// <summary>
    /// Sicredi, CNAB 400: the nosso número is year (2) + byte (1) + sequence (5) + check digit,
    /// shown as "AA/BNNNNN-D".
    /// </summary>
    public class ClsBancoSicredi : ClsBanco
    {
        public override string Nome { get { return "Sicredi"; } }
        public override string Codigo { get { return "748"; } }
        public override string Digito { get { return "X"; } }

        public override bool TemNumeroConvenio { get { return false; } }

        public override bool TemVariacaoCarteira { get { return false; } }
        public override bool ExibirOpcaoNegativacao { get { return true; } }
        public override EnumTipoLayoutBoleto TipoLayoutBoleto { get { return EnumTipoLayoutBoleto.CNAB400; } }
        public override string VersaoLayoutArquivoCNACB240 { get { throw new NotImplementedException(); } }
        public override string VersaoLayoutLoteCNACB240 { get { throw new NotImplementedException(); } }
        public override string FormaCadastramento { get { return "0"; } }
        public override string TipoDocumento { get { return "" + ClsStatica.Filler(1); } }
        public override string AutorizacaoPagamentoParcial { get { return "" + ClsStatica.Filler(1); } }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Sicredi;
        }

        /// <summary>
        /// Sicredi's name: the company code (5), the month as one character (1-9, O, N, D), the day
        /// (2) and ".CRM".
        /// </summary>
        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // Months 1 to 9 stay as digits; months 10, 11 and 12 index "OND", so November gives
            // Substring(1, 1) = "N".
            string mes = pData.Month < 10 ? pData.Month.ToString() : "OND".Substring(pData.Month - 10, 1);
            // Company code 123 on 5 November gives "00123N05.CRM".
            return pContaBancaria.CodigoEmpresa.ToString("00000") + mes + pData.ToString("dd") + ".CRM";
        }

        /// <summary>
        /// Year, byte and sequence (5) followed by the modulo-11 digit computed over agency (4),
        /// posto (2), company code (5) and those digits; 10 and 11 give 0.
        /// </summary>
        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            // The cedente is appended as its plain decimal text, with no padding: year "24",
            // cedente 2 and sequence 123 give "24200123".
            string nnum = pNossoNumeroAno + pNossoNumeroCedente + pNossoNumeroSequencial.ToString("00000");
            // The digit also covers agency, posto and company code, so changing any of them
            // changes the nosso número produced for the same sequence.
            string baseDv = ClsStatica.FillerLeft(4, pContaBancaria.Agencia, '0') + ClsStatica.FillerLeft(2, pContaBancaria.CodigoPosto, '0')
                + pContaBancaria.CodigoEmpresa.ToString("00000") + nnum;
            return nnum + FenvoVex.ClsStatica.CalculaDVModulo11(baseDv, 0);
        }

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            string nnum = GeraNossoNumeroSemFormatacao(pBoleto.GetContaBancaria(), pNossoNumeroAno, pNossoNumeroCedente, pNossoNumeroSequencial, pConfiguracoes);
            // Splits by position into the first two characters, the next six, and the rest:
            // "24200123" plus digit D prints as "24/200123-D". These cuts line up only when the
            // cedente is one digit.
            return nnum.Substring(0, 2) + "/" + nnum.Substring(2, 6) + "-" + nnum.Substring(8);
        }

        /// <summary>
        /// No checks: every configuration and every boleto is accepted.
        /// </summary>
        internal override void ValidarConfiguracoes(QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            // Ten zeros for every boleto.
            return ClsStatica.FillerZeros(10);
        }
    }
}
