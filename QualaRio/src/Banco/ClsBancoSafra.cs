/*
 * Supplies the Safra settings for CNAB 240 remittance: bank identity, layout versions, form and
 * document codes, a zero-filled species code and a timestamped file name. The nosso número is the
 * year followed by the sequence. FormatarNossoNumero returns the boleto's stored unformatted
 * number unchanged, with no hyphen or check digit.
 */
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Banco
{
    /// <summary>
    /// Safra using CNAB 240 with the same layout versions and file-name pattern as Banrisul, but
    /// without a check digit in the remittance number.
    /// </summary>
    public class ClsBancoSafra : ClsBanco
    {
        public override string Nome => "Safra";

        public override string Codigo => "422";
        public override string Digito => "7";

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
            // Form code "0", where Banrisul sends "1".
            get => "0";
        }

        public override string TipoDocumento
        {
            get => ClsStatica.Filler(1);
        }

        public override string AutorizacaoPagamentoParcial => ClsStatica.Filler(1);

        public override string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            return pBoleto.GetNossoNumeroSemFormatacao();
        }

        /// <summary>
        /// Plain concatenation of the year and the sequence, with no padding and no check digit.
        /// </summary>
        public override string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, ClsConfiguracoes pConfiguracoes)
        {
            // The sequence is appended in plain decimal, so year "24" with sequence 7 gives "247"
            // and with sequence 70 gives "2470". The length therefore varies with the sequence.
            return pNossoNumeroAno + pNossoNumeroSequencial;
        }

        public override EnumBanco GetBanco()
        {
            return EnumBanco.Safra;
        }

        public override string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria)
        {
            // Same prefix and second-level timestamp as Banrisul and Sicoob, so files from these
            // banks made in the same second get the same name.
            return "COBR240_" + pData.ToString("ddMMyyyyHHmmss") + ".txt";
        }

        /// <summary>
        /// Both validations accept any input.
        /// </summary>
        public override void ValidarBoletoRemessa(ClsBoletoFull boleto)
        {
        }

        internal override void ValidarConfiguracoes(ClsConfiguracoes pConfiguracoes)
        {
        }

        public override string GetCodigoEspecieCobranca(ClsBoletoFull boleto)
        {
            // Ten zeros regardless of carteira.
            return ClsStatica.FillerZeros(10);
        }
    }
}
