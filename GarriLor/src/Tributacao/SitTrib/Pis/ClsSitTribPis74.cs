/*
 * Binds PIS situation 74 to a fixed code and label, sets all five value flags to false, and maps
 * it to PISOutr CST member Item74.
 */
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib;

using GarriLor.NFe.XML;
using nfe = GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Pis
{
    // 74 - Operação de Aquisição sem Incidência da Contribuição
    public class ClsSitTribPis74 : ClsSitTribPis
    {
        public override string Codigo => "74";
        public override string Descricao => "Operação de Aquisição sem Incidência da Contribuição";
        /// <summary>
        /// These flags override ClsSitTribPis members, and all five return false for this code.
        /// </summary>
        protected override bool TemValorBCSitTribPis => false;
        protected override bool TemAliquotaEmPercentualSitTribPis => false;
        protected override bool TemAliquotaEmReaisSitTribPis => false;
        protected override bool TemValorSitTribPis => false;
        protected override bool TemQuantidadeVendidaSitTribPis => false;
        /// <summary>
        /// Each read builds a new ClsGrupoPis around Item74, even though every flag is false.
        /// </summary>
        public override ClsGrupoPis Grupo => new ClsGrupoPis(
            nfe.TNFeInfNFeDetImpostoPISPISOutrCST.Item74);

        /// <summary>
        /// The class holds no state of its own; the incidence value goes straight to the base.
        /// </summary>
        public ClsSitTribPis74(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        {
        }
    }
}
