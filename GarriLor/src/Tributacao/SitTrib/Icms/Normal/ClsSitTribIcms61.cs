/*
 * Describes ICMS situation CST 61 to the ClsSitTribIcmsNormal base: a code and a description,
 * false from every boolean flag it overrides (the normal and ST field flags, diferimento,
 * desoneração and its reason, and previously retained ST), and a TipoTributacao of
 * SubstituicaoTributaria.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    /// <summary>
    /// CST 61 - Tributação monofásica sobre combustíveis cobrada anteriormente.
    /// </summary>
    public class ClsSitTribIcms61 : ClsSitTribIcmsNormal
    {
        #region Implementação das Propriedades Abstratas
            #region Grupo 4

            /// <summary>
            /// The code comes from the base's CST_61 constant.
            /// </summary>
            public override string Codigo => CST_61;

            public override string Descricao => "Tributação monofásica sobre combustíveis cobrada anteriormente";

            public override bool TemModalidadeDeterminacaoBCST => false;

            public override bool TemPercentualReducaoBCST => false;

            public override bool TemPercentualDiferimento => false;

            public override bool TemValorBCST => false;

            public override bool TemAliquotaST => false;

            public override bool TemValorIcmsST => false;

            public override bool TemPercentualMargemValorAdicionadoST => false;

            #endregion

        #region Grupo N10

        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => false;

        public override bool TemValorIcms => false;

        #endregion

            /// <summary>
            /// Fields for previously retained ST are not reported either.
            /// </summary>
            public override bool TemSTRetidoAnteriormente => false;

            /// <summary>
            /// This code is classed as SubstituicaoTributaria even though none of the ST field
            /// flags above is set.
            /// </summary>
            public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.SubstituicaoTributaria;
        #endregion

        #region Propriedades
        public override bool TemDesoneracao => false;

        public override bool TemMotivoDesoneracaoIcms => false;
        #endregion
    }
}
