/*
 * Represents COFINS situation code 74 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description and all five Tem flags return false, while its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins74: ClsSitTribCofins
    {
        public override string Codigo => "74";

        public override string Descricao => "Operação de Aquisição sem Incidência da Contribuição";

        protected override bool TemValorBCSitTribCofins => false;

        protected override bool TemAliquotaPercentualSitTribCofins => false;

        protected override bool TemAliquotaReaisSitTribCofins => false;

        protected override bool TemValorSitTribCofins => false;

        protected override bool TemQuantidadeVendidaSitTribCofins => false;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item74);

        /// <summary>
        /// Keeps no state of its own and passes the incidence value to the base unchanged.
        /// </summary>
        public ClsSitTribCofins74(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
