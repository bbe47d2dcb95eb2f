/*
 * Models CSOSN_900, others, as the broadest Simples case. Every ST flag, both Simples credit
 * flags, normal ICMS and the rate flag are on, leaving only deferral and previously retained ST
 * off. It is also the only one of these CSOSN classes that reports Tributado and turns on
 * TemIcmsNormal.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples900 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_900;
        public override string Descricao => @"Outros";

        public override bool TemModalidadeDeterminacaoBCST => true;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => true;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => true;

        public override bool TemPercentualMargemValorAdicionadoST => true;

        public override bool TemAliquotaIcmsSimples => true;

        public override bool TemValorIcmsSimples => true;

        public override bool TemIcmsNormal => true;

        public override bool TemAliquota => true;

        public override bool TemSTRetidoAnteriormente => false;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Tributado;

    }
}
