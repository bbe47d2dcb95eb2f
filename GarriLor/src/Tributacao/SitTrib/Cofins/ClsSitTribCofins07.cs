/*
 * Represents COFINS situation code 07 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description, all five Tem flags return false, and its group comes from the COFINSNT CST
 * enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins07 : ClsSitTribCofins
    {
        public override string Codigo => "07";

        public override string Descricao => "Operação Isenta da Contribuição";

        protected override bool TemValorBCSitTribCofins => false;

        protected override bool TemAliquotaPercentualSitTribCofins => false;

        protected override bool TemAliquotaReaisSitTribCofins => false;

        protected override bool TemValorSitTribCofins => false;

        protected override bool TemQuantidadeVendidaSitTribCofins => false;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST.Item07);

        /// <summary>
        /// Keeps no state of its own and passes the incidence value to the base unchanged.
        /// </summary>
        public ClsSitTribCofins07(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
