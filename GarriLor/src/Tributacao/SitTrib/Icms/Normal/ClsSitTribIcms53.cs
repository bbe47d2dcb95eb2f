/*
 * Represents CST_53, single-phase taxation on fuels with deferred payment, by overriding every
 * field flag with false, so no own-operation, deferral, substitution or relief field is switched
 * on. Its flags match CST_02 and CST_15 exactly, and all three report SubstituicaoTributaria, so
 * only Codigo and Descricao tell them apart.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms53 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_53;
        public override string Descricao => @"Tributação monofásica sobre combustíveis com recolhimento diferido";

        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        /// <summary>
        /// The deferral percentage is off here; CST_51 is the only one of these classes that turns
        /// it on.
        /// </summary>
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

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;

        public override bool TemDesoneracao => false;

        public override bool TemMotivoDesoneracaoIcms => false;
    }
}
