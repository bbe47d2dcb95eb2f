/*
 * Describes CSOSN_103, a Simples Nacional exemption for a gross revenue band, as overrides of the
 * Simples base class. Every ST flag, both Simples credit flags, the normal ICMS flag and the rate
 * flag are false. These flags match CSOSN_300 and CSOSN_400 exactly.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples103 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_103;
        public override string Descricao => @"Isenção do ICMS no Simples Nacional para faixa de receita bruta";

        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemAliquotaIcmsSimples => false;

        public override bool TemValorIcmsSimples => false;

        public override bool TemIcmsNormal => false;

        public override bool TemAliquota => false;

        public override bool TemSTRetidoAnteriormente => false;

        /// <summary>
        /// Shares Isencao with CSOSN_300, so only the code and description separate the two.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Isencao;
    }
}
