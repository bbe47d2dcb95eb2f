/*
 * Models the ICMS situation named by the inherited CST_00 constant, described as fully taxed, as a
 * set of fixed answers to the base class's questions about which fields an item carries. Only the
 * own-operation group is on: determination mode, base value, rate and tax value. Base reduction,
 * deferral, relief, relief reason and every substitution field are off.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms00 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_00;
        public override string Descricao => @"Tributada integralmente";

        public override bool TemModalidadeDeterminacaoBC => true;

        public override bool TemPercentualDiferimento => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemValorBC => true;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => true;

        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => false;

        public override bool TemSTRetidoAnteriormente => false;

        public override bool TemDesoneracao => false;

        /// <summary>
        /// Classed as Tributado, unlike CST_10, which adds the ST group to these same own-operation
        /// flags and reports substitution.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.Tributado;

    }
}
