/*
 * Represents COFINS situation code 72 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description and all five Tem flags return false, while its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins72: ClsSitTribCofins
    {
        public override string Codigo => "72";

        public override string Descricao => "Operação de Aquisição com Suspensão";

        protected override bool TemValorBCSitTribCofins => false;

        protected override bool TemAliquotaPercentualSitTribCofins => false;

        protected override bool TemAliquotaReaisSitTribCofins => false;

        protected override bool TemValorSitTribCofins => false;

        protected override bool TemQuantidadeVendidaSitTribCofins => false;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item72);

        /// <summary>
        /// Keeps no state of its own and passes the incidence value to the base unchanged.
        /// </summary>
        public ClsSitTribCofins72(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
