/*
 * Describes CST_30, exempt or untaxed with ICMS collected by substitution. The own-operation group
 * (mode, base, rate, value) is off, and the full ST group, from determination mode through
 * added-value margin, is on. Deferral, relief reason and previously retained ST are off, while
 * relief is on.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms30 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_30;
        public override string Descricao => @"Isenta ou não tributada e com cobrança do ICMS por substituição tributária";

        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => false;

        public override bool TemValorIcms => false;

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
        /// Classed as Isencao rather than substitution, even though its ST flags match those of
        /// CST_10 and CST_70.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Isencao;
    }
}
