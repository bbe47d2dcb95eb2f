/*
 * Caixa Econômica Federal settings for CNAB 400: the fixed bank identity, the remittance file name
 * and the nosso número. FormatarNossoNumero builds on GeraNossoNumeroSemFormatacao and appends the
 * check digit. The validation hooks check nothing.
 */
using QualaRio.Boleto;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using System;

namespace QualaRio.Banco
{
    /// <summary>
    /// Caixa Econômica Federal, CNAB 400 (SIGCB): the nosso número is "14" (registered, issued by
    /// the company) plus a 15-digit sequence, and then its modulo-11 digit.
    /// </summary>
    public class ClsBancoCaixa : ClsBanco
    {
        public override string Nome { get { return "Caixa"; } }
        public override string Codigo { get { return "104"; } }
        public override string Digito { get { return "0"; } }

        public override bool TemNumeroConvenio { get { return false; } }

        public override bool TemVariacaoCarteira { get { return false; } }
        public override bool ExibirOpcaoNegativacao { get { return false; } }
        public override EnumTipoLayoutBoleto TipoLayoutBoleto { get { return EnumTipoLayoutBoleto.CNAB400; } }
        /// <summary>
        /// Both CNAB 240 versions throw NotImplementedException, so they may be read only for banks
        /// whose TipoLayoutBoleto is CNAB240; this bank reports CNAB400.
        /// </summary>
        public override string VersaoLayoutArquivoCNACB240 { get { throw new NotImplementedException(); } }
        public override string VersaoLayoutLoteCNACB240 { get { throw new NotImplementedException(); } }
        public override string FormaCadastramento { get { return "0"; } }
        public override string TipoDocumento { get { return "" + ClsStatica.Filler(1); } }
        public override string AutorizacaoPagamentoParcial { get { return "" + ClsStatica.Filler(1); } }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Caixa;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // The name depends only on the date and has a fixed "01" suffix: 5 March gives
            // "CX050301.REM".
            return "CX" + pData.ToString("ddMM") + "01.REM";
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            // Only the sequence is used; the account, year, cedente and configuration are ignored.
            // Sequence 42 gives "14" + "000000000000042", 17 digits in all.
            return "14" + ClsStatica.FillerLeft(15, pNossoNumeroSequencial.ToString(), '0');
        }

        /// <summary>
        /// The 17 digits followed by the modulo-11 digit (weights 2 to 9; 10 and 11 give 0), with
        /// no separator: the printing and the remittance cut it at 17.
        /// </summary>
        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
            string nnum = GeraNossoNumeroSemFormatacao(pBoleto.GetContaBancaria(), pNossoNumeroAno, pNossoNumeroCedente, pNossoNumeroSequencial, pConfiguracoes);
            // The check digit is computed over all 17 digits and appended, giving 18 characters
            // with no separator.
            return nnum + FenvoVex.ClsStatica.CalculaDVModulo11(nnum, 0);
        }

        /// <summary>
        /// Nothing is checked for this bank, so every configuration and every boleto is accepted.
        /// </summary>
        internal override void ValidarConfiguracoes(QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes)
        {
        }

        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            // Ten zeros, the same for every boleto.
            return ClsStatica.FillerZeros(10);
        }
    }
}
