/*
 * Represents CST_40, exempt, with fixed flag overrides. It has no base, mode or tax value and no
 * substitution field, but the rate flag stays on and relief is flagged together with its reason.
 * Apart from the code, description and tax type, its flags equal those of CST_41 and CST_50.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms40 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_40;
        public override string Descricao => @"Isenta";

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
        /// Reports Isencao, the same type that CST_50 reports.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Isencao;
    }
}
