/*
 * Binds PIS situation 61 to a fixed code and a two-part label, sets all five value flags to true,
 * and maps it to PISOutr CST member Item61.
 */
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib;

using GarriLor.NFe.XML;
using nfe = GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Pis
{
    // 61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno
    public class ClsSitTribPis61 : ClsSitTribPis
    {
        public override string Codigo => "61";
        /// <summary>
        /// The two literals join as "Vinculada Exclusivamente", with the space supplied by the
        /// second piece.
        /// </summary>
        public override string Descricao => "Crédito Presumido - Operação de Aquisição Vinculada" +
            " Exclusivamente a Receita Não-Tributada no Mercado Interno";
        /// <summary>
        /// These flags override ClsSitTribPis members, and all five return true for this code.
        /// </summary>
        protected override bool TemValorBCSitTribPis => true;
        protected override bool TemAliquotaEmPercentualSitTribPis => true;
        protected override bool TemAliquotaEmReaisSitTribPis => true;
        protected override bool TemValorSitTribPis => true;
        protected override bool TemQuantidadeVendidaSitTribPis => true;
        /// <summary>
        /// Each read builds a new ClsGrupoPis around Item61.
        /// </summary>
        public override ClsGrupoPis Grupo => new ClsGrupoPis(
            nfe.TNFeInfNFeDetImpostoPISPISOutrCST.Item61);

        /// <summary>
        /// The incidence value is passed unchanged to the base.
        /// </summary>
        public ClsSitTribPis61(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        {
        }
    }
}
