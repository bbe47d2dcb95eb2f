/*
 * Represents CST_15, own single-phase taxation on fuels with responsibility for withholding, with
 * every field flag overridden to false. This is the same flag set as CST_02 and CST_53, and all
 * three report the same tax type. As a result, only Codigo and Descricao tell these three apart,
 * so code that branches on the flags alone cannot distinguish them.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms15 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_15;
        public override string Descricao => @"Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis";

        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;


        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => false;

        public override bool TemValorIcms => false;

        public override bool TemSTRetidoAnteriormente => false;

        /// <summary>
        /// SubstituicaoTributaria is reported while no ST flag is set.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;

        public override bool TemDesoneracao => false;

        public override bool TemMotivoDesoneracaoIcms => false;
    }
}
