/*
 * Represents CSOSN_202, taxed under Simples Nacional without credit permission and with
 * substitution. The complete ST group and the rate flag are on, while the Simples credit rate and
 * value, normal ICMS, deferral and previously retained ST are off. Its flags are the same as
 * CSOSN_203's, and both report SubstituicaoTributaria.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples202 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_202;
        public override string Descricao => @"Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária";

        //ST
        public override bool TemModalidadeDeterminacaoBCST => true;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => true;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => true;

        public override bool TemPercentualMargemValorAdicionadoST => true;

        //Simples Nacional
        public override bool TemAliquotaIcmsSimples => false;

        /// <summary>
        /// Together with the credit-rate flag above, this is the only flag that differs from
        /// CSOSN_201.
        /// </summary>
        public override bool TemValorIcmsSimples => false;

        public override bool TemIcmsNormal => false;

        public override bool TemAliquota => true;

        public override bool TemSTRetidoAnteriormente => false;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
