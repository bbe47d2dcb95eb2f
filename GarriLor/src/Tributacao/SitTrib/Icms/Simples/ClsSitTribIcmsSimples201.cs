/*
 * Models CSOSN_201, taxed under Simples Nacional with credit permission and with substitution. The
 * full ST group is on, and so are the Simples credit rate and value flags, which sets it apart
 * from CSOSN_202 and CSOSN_203, whose credit flags are off. Normal ICMS, deferral and previously
 * retained ST are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    public class ClsSitTribIcmsSimples201 : ClsSitTribIcmsSimples
    {
        public override string Codigo => CSOSN_201;
        public override string Descricao => @"Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária";

        //ST
        public override bool TemModalidadeDeterminacaoBCST => true;

        public override bool TemPercentualReducaoBCST => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBCST => true;

        public override bool TemAliquotaST => true;

        public override bool TemValorIcmsST => true;

        public override bool TemPercentualMargemValorAdicionadoST => true;

        //Simples Nacional
        public override bool TemAliquotaIcmsSimples => true;

        public override bool TemValorIcmsSimples => true;

        public override bool TemIcmsNormal => false;

        /// <summary>
        /// The rate flag is on in every one of these CSOSN classes whose ST determination mode flag
        /// is on.
        /// </summary>
        public override bool TemAliquota => true;

        public override bool TemSTRetidoAnteriormente => false;

        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
    }
}
