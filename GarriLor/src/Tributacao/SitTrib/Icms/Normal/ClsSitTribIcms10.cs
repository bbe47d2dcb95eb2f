/*
 * Describes CST_10, taxed with ICMS also collected by tax substitution, as fixed flag overrides.
 * The own-operation group (mode, base, rate, value) is on as in CST_00, and the whole ST group,
 * including ST base reduction and added-value margin, is on as well. Deferral, relief, relief
 * reason and previously retained ST are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms10 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_10;
        public override string Descricao => @"Tributada e com cobrança do ICMS por substituição tributária";

        public override bool TemModalidadeDeterminacaoBC => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemPercentualReducaoBC => false;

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

        public override bool TemDesoneracao => false;

        /// <summary>
        /// Reports SubstituicaoTributaria, not Tributado, although its own-operation flags are
        /// identical to CST_00's.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
