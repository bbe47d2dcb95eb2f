/*
 * Describes CST_50, suspension, with flags identical to CST_40 and CST_41. Rate, relief and relief
 * reason are on, while mode, base, tax value, deferral and all ST fields are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms50 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_50;
        public override string Descricao => @"Suspensão";

        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => false;

        //ST
        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => true;

        public override bool TemSTRetidoAnteriormente => false;

        public override bool TemDesoneracao => true;

        /// <summary>
        /// Suspension is grouped under Isencao, matching CST_40, so the tax type alone does not
        /// separate the two; only Codigo and Descricao do.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Isencao;
    }
}
