/*
 * Models CST_41, not taxed, with the same flag set as CST_40 and CST_50. Rate, relief and relief
 * reason are on, and every base, tax value, deferral and substitution flag is off. It differs from
 * those two only in its code, description and the tax type it reports.
 */
namespace GarriLor.Tributacao.SitTrib.Icms.Normal
{
    public class ClsSitTribIcms41 : ClsSitTribIcmsNormal
    {
        public override string Codigo => CST_41;
        public override string Descricao => @"Não tributada";

        public override bool TemModalidadeDeterminacaoBC => false;

        public override bool TemPercentualReducaoBC => false;

        public override bool TemPercentualDiferimento => false;

        public override bool TemValorBC => false;

        public override bool TemAliquota => true;

        public override bool TemValorIcms => false;

        //ST
        public override bool TemModalidadeDeterminacaoBCST => false;

        public override bool TemPercentualReducaoBCST => false;

        public override bool TemValorBCST => false;

        public override bool TemAliquotaST => false;

        public override bool TemValorIcmsST => false;

        public override bool TemPercentualMargemValorAdicionadoST => false;

        public override bool TemMotivoDesoneracaoIcms => true;

        public override bool TemSTRetidoAnteriormente => false;

        public override bool TemDesoneracao => true;

        /// <summary>
        /// NaoIncidencia is the one answer that sets this class apart from CST_40, which reports
        /// Isencao.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao => TipoTributacaoIcms.NaoIncidencia;
    }
}
