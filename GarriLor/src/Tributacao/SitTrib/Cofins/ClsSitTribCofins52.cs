/*
 * Represents COFINS situation code 52 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description, all five Tem flags return true, and its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.DadosEmpresa;
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins52 : ClsSitTribCofins
    {
        public override string Codigo => "52";

        public override string Descricao => "Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação";

        protected override bool TemValorBCSitTribCofins => true;

        protected override bool TemAliquotaPercentualSitTribCofins => true;

        protected override bool TemAliquotaReaisSitTribCofins => true;

        protected override bool TemValorSitTribCofins => true;

        protected override bool TemQuantidadeVendidaSitTribCofins => true;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item52);

        /// <summary>
        /// Only forwards the incidence setting to the base, and the class declares no fields of its
        /// own.
        /// </summary>
        public ClsSitTribCofins52(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
