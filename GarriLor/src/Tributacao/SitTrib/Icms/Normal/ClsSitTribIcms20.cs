/*
 * Models CST_20, taxed with a reduced calculation base. As in CST_00, the own-operation group is
 * on, and the base reduction percentage is added to it. Deferral and every substitution field stay
 * off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms20 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_20;
        public override string Descricao => @"Com redução de base de cálculo";

        public override bool TemModalidadeDeterminacaoBC => true;

        /// <summary>
        /// The reduction flag is the one own-operation difference from CST_00; both the reduction
        /// percentage and the base value are flagged as present.
        /// </summary>
        public override bool TemPercentualReducaoBC => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => true;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => true;

        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => false;

        public override bool TemSTRetidoAnteriormente => false;

        /// <summary>
        /// Relief is flagged on while the relief-reason flag stays off, a combination that CST_30
        /// and CST_70 share.
        /// </summary>
        public override bool TemDesoneracao => true;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Tributado;
    }
}
