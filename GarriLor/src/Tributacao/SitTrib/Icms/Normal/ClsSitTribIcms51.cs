/*
 * Models CST_51, deferral. The own-operation group and base reduction are on, as in CST_20, and
 * this is the only one of these classes that overrides TemPercentualDiferimento with true. Relief,
 * relief reason and every substitution field are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms51 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_51;
        public override string Descricao => @"Diferimento";

        public override bool TemModalidadeDeterminacaoBC => true;

        public override bool TemPercentualReducaoBC => true;

        public override bool TemValorBC => true;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => true;

        //ST
        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        /// <summary>
        /// The deferral percentage is listed among the ST overrides even though no ST flag is on;
        /// its position has no effect, since each override stands alone.
        /// </summary>
        public override bool TemPercentualDiferimento => true;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => false;

        public override bool TemSTRetidoAnteriormente => false;

        public override bool TemDesoneracao => false;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Tributado;
    }
}
