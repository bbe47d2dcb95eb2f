/*
 * Describes CSOSN_500, ICMS charged earlier by substitution or in advance. Only the ST base
 * reduction, ST rate and previously retained ST flags are on, the same subset as CST_60 in the
 * normal regime. ST mode, base, value and margin, the Simples credit flags, normal ICMS and the
 * rate flag are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples500 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_500;
        public override string Descricao => @"ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação";

        //ST
        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        //Simples Nacional
        public override bool TemAliquotaIcmsSimples => false;

        public override bool TemValorIcmsSimples => false;

        public override bool TemIcmsNormal => false;

        public override bool TemAliquota => false;

        public override bool TemSTRetidoAnteriormente => true;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
