/*
 * Describes CSOSN_203, a Simples Nacional exemption for a gross revenue band with substitution.
 * The whole ST group and the rate flag are on, while the Simples credit rate and value, normal
 * ICMS, deferral and previously retained ST are off. Flag for flag it equals CSOSN_202, so Codigo
 * and Descricao alone distinguish the two.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples203 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_203;
        public override string Descricao => @"Isenção do ICMS no Simples Nacional para faixa de receita bruta e com cobrança do ICMS por substituição tributária";

        //ST
        public override bool TemModalidadeDeterminacaoBCST => true;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => true;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => true;

        public override bool TemPercentualMargemValorAdicionadoST => true;

        //Simples Nacional
        public override bool TemAliquotaIcmsSimples => false;

        public override bool TemValorIcmsSimples => false;

        public override bool TemIcmsNormal => false;

        public override bool TemAliquota => true;

        public override bool TemSTRetidoAnteriormente => false;

        /// <summary>
        /// Although the description mentions the revenue-band exemption, the type is
        /// SubstituicaoTributaria, not the Isencao reported by CSOSN_103.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
