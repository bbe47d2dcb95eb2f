/*
 * Models CSOSN_300, immune, with every flag of the Simples base set to false, covering
 * substitution, Simples credit, normal ICMS, rate and previously retained ST. It shares this flag
 * set and the Isencao type with CSOSN_103, so only the code and description tell the two apart.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples300 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_300;
        public override string Descricao => @"Imune";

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

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Isencao;

    }
}
