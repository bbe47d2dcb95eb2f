/*
 * Models CST_60, ICMS already charged earlier by substitution. The own-operation group is off, and
 * only a narrow part of the ST group is on: the ST base reduction and the ST rate, together with
 * the previously retained ST flag. ST mode, base, value and margin, deferral and relief are all
 * off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms60 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_60;
        public override string Descricao => @"ICMS cobrado anteriormente por substituição tributária";

        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => false;

        public override bool TemValorIcms => false;

        //ST
        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => false;

        /// <summary>
        /// This flag is on only here and in CSOSN_500, which shares this exact ST subset.
        /// </summary>
        public override bool TemSTRetidoAnteriormente => true;

        public override bool TemDesoneracao => false;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
