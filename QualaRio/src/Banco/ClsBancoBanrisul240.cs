/*
 * Describes the Banrisul bank to the rest of the program as a ClsBanco subclass for CNAB 240
 * remittance. It supplies fixed identity and layout values along with the nosso número steps.
 * GeraNossoNumeroSemFormatacao builds the stored number, and FormatarNossoNumero shows that stored
 * value unchanged. GeraNossoNumeroRemessa fills the stored value to eight characters and appends a
 * digit from CalculaDVMod10_11 for the remittance file.
 */
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Banco
{
    public class ClsBancoBanrisul240 : ClsBanco
    {
        public override string Nome => "Banrisul";

        public override string Codigo => "041";
        public override string Digito => "8";

        public override bool TemNumeroConvenio => false;

        public override bool TemVariacaoCarteira => false;

        public override bool ExibirOpcaoNegativacao => false;

        public override EnumTipoLayoutBoleto TipoLayoutBoleto => EnumTipoLayoutBoleto.CNAB240;

        public override string VersaoLayoutArquivoCNACB240
        {
            get => "103";
        }

        public override string VersaoLayoutLoteCNACB240
        {
            get => "060";
        }

        public override string FormaCadastramento
        {
            get => "1";
        }

        public override string TipoDocumento
        {
            get => "1";
        }

        public override string AutorizacaoPagamentoParcial => "1";

        /// <summary>
        /// Static copy of the same code that Codigo returns, so it can be read without an instance.
        /// </summary>
        public static string CodigoBanri
        {
            get
            {
                return "041";
            }
        }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Banrisul240;
        }

        /// <summary>
        /// The display form has no separator or check digit: the boleto's stored value comes back
        /// as is, and the other four parameters are ignored.
        /// </summary>
        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            return pBoleto.GetNossoNumeroSemFormatacao();
        }

        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // String concatenation, not addition: year text "5" and sequence 123 give "5123", with
            // no padding and no check digit at this stage.
            return pNossoNumeroAno + pNossoNumeroSequencial;
        }

        public override string GeraNossoNumeroRemessa(string nossoNumeroSemFormatacao, ClsBoletoFull boleto)
        {
            var nn = ClsStatica.FillerLeft(8, nossoNumeroSemFormatacao, '0');
            // The check digit is computed over the filled eight-character value, so it depends on
            // the leading zeros added just above.
            var dv = ClsStatica.CalcularMod10_11(nn);
            return nn + dv;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            var retorno = "COBR240_" + pData.ToString("ddMMyyyyHHmmss") + ".txt";
            return retorno;
        }

        /// <summary>
        /// Empty body, so every boleto passes remittance validation for this bank.
        /// </summary>
        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        /// <summary>
        /// Empty body, so every configuration is accepted.
        /// </summary>
        internal override void ValidarConfiguracoes(ClsConfiguracoes pConfiguracoes)
        {
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            // Carteira code 4 selects the second code; code 1 and every other code end up with the
            // first one.
            switch (boleto.TipoCarteira.Codigo)
            {
                case 1:
                    return "0000805076";
                case 4:
                    return "0000603015";
            }
            return "0000805076";
        }

        public string GetCodigoConvenioBanco(ClsBoletoFull boleto)
        {
            // Agency is padded with '0' to four characters and cut to its first four, and the
            // company code is treated the same way at nine, giving thirteen characters. For
            // example, agency "12" and company 345 give "0012000000345", and agency "12345" keeps
            // only "1234".
            var codigoConvenioBanco = boleto.GetContaBancaria().Agencia.PadLeft(4, '0').Substring(0, 4) + boleto.GetContaBancaria().CodigoEmpresa.ToString().PadLeft(9, '0').Substring(0, 9);

            return codigoConvenioBanco;
        }
    }
}
