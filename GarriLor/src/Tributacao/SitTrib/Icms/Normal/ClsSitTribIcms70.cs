/*
 * Describes CST_70, reduced base plus substitution. It combines CST_20's own-operation flags,
 * including base reduction, with the complete ST group of CST_10, from determination mode to
 * added-value margin. Deferral, relief reason and previously retained ST are off, while relief is
 * on.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms70 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_70;
        public override string Descricao => @"Com redução de base de cálculo e cobrança do ICMS por substituição tributária";

        public override bool TemModalidadeDeterminacaoBC => true;

        public override bool TemPercentualReducaoBC => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => true;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => true;

        //ST
        public override bool TemModalidadeDeterminacaoBCST => true;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemValorBCST => true;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => true;

        public override bool TemPercentualMargemValorAdicionadoST => true;

        public override bool TemMotivoDesoneracaoIcms => false;

        public override bool TemSTRetidoAnteriormente => false;

        public override bool TemDesoneracao => true;

        /// <summary>
        /// Reports SubstituicaoTributaria like CST_10, whereas CST_20, with the same own-operation
        /// flags, reports Tributado.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
