/*
 * Describes ICMS situation CST 90 to the ClsSitTribIcmsNormal base. Every normal-group and ST flag
 * it overrides is true except diferimento. Desoneração is flagged without a reason field,
 * previously retained ST is off, and TipoTributacao is Tributado.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    /// <summary>
    /// Ret-> CST 90 - Outros.
    /// </summary>
    public class ClsSitTribIcms90 : ClsSitTribIcmsNormal
    {
        #region Implementação das Propriedades Abstratas
            #region Grupo 4

            public override string Codigo { get { return CST_90; } }

            public override string Descricao => "Outras";

            public override bool TemModalidadeDeterminacaoBC => true;

            public override bool TemPercentualReducaoBC => true;

            /// <summary>
            /// Diferimento is the only flag in this group left false.
            /// </summary>
            public override bool TemPercentualDiferimento => false;

            public override bool TemValorBC => true;

            public override bool TemAliquota => true;

            public override bool TemValorIcms => true;

            #endregion

            #region Grupo 10 b

            public override bool TemModalidadeDeterminacaoBCST => true;

            public override bool TemPercentualReducaoBCST => true;

            public override bool TemValorBCST => true;

            public override bool TemAliquotaST => true;

            public override bool TemValorIcmsST => true;

            public override bool TemPercentualMargemValorAdicionadoST => true;

            #endregion

            /// <summary>
            /// The reason flag is false while TemDesoneracao below is true, so a desonerated amount
            /// is reported without a reason field.
            /// </summary>
            public override bool TemMotivoDesoneracaoIcms => false;

            public override bool TemSTRetidoAnteriormente => false;

            /// <summary>
            /// This code is classed as Tributado even though all the ST flags above are true.
            /// </summary>
            public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Tributado;
        #endregion

        #region Propriedades
        public override bool TemDesoneracao => true;
        #endregion
    }
}
