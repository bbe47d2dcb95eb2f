/*
 * Binds PIS situation 99 to a code constant and a label, sets all five value flags to true, and
 * maps it to PISOutr CST member Item99.
 */
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib;

using GarriLor.NFe.XML;
using nfe = GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Pis
{
    // 99 - Outras Operações
    public class ClsSitTribPis99 : ClsSitTribPis
    {
        /// <summary>
        /// Unlike the literal codes in the sibling classes, this code comes from CST_99, which is
        /// not declared in this class.
        /// </summary>
        public override string Codigo => CST_99;
        public override string Descricao => "Outras Operações";
        /// <summary>
        /// All five flags return true for this code.
        /// </summary>
        protected override bool TemValorBCSitTribPis => true;
        protected override bool TemAliquotaEmPercentualSitTribPis => true;
        protected override bool TemAliquotaEmReaisSitTribPis => true;
        protected override bool TemValorSitTribPis => true;
        protected override bool TemQuantidadeVendidaSitTribPis => true;
        /// <summary>
        /// Each read builds a new ClsGrupoPis around Item99.
        /// </summary>
        public override ClsGrupoPis Grupo => new ClsGrupoPis(
            nfe.TNFeInfNFeDetImpostoPISPISOutrCST.Item99);

        /// <summary>
        /// The incidence value is passed unchanged to the base.
        /// </summary>
        public ClsSitTribPis99(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        {
        }
    }
}
