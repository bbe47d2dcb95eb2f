/*
 * Represents CSOSN_400, not taxed under Simples Nacional, with every flag set to false, just like
 * CSOSN_103 and CSOSN_300. No ST, Simples credit, normal ICMS or rate field is switched on.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples400 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_400;
        public override string Descricao => @"Não tributada pelo Simples Nacional";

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
        /// NaoIncidencia is the one answer that distinguishes this class from those two, which
        /// report Isencao.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.NaoIncidencia;

    }
}
