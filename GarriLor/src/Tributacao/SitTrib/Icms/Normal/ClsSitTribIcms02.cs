/*
 * Represents the situation named by CST_02, own single-phase taxation on fuels, by overriding
 * every field flag of the base class with false. No own-operation, substitution, deferral or
 * relief field is switched on, so the only answers that carry content are the code, the
 * description and the tax type.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms02 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_02;
        public override string Descricao => @"Tributação monofásica própria sobre combustíveis";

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
        /// Classed as SubstituicaoTributaria even though none of the ST flags above is true; CST_15
        /// and CST_53 give this same combination.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;

        public override bool TemDesoneracao => false;

        public override bool TemMotivoDesoneracaoIcms => false;
    }
}
