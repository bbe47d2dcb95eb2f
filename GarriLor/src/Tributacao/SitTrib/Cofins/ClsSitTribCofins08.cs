/*
 * Represents COFINS situation code 08 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description, all five Tem flags return false, and its group comes from the COFINSNT CST
 * enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins08 : ClsSitTribCofins
    {
        public override string Codigo => "08";

        public override string Descricao => "Operação Sem Incidência da Contribuição";

        protected override bool TemValorBCSitTribCofins => false;

        protected override bool TemAliquotaPercentualSitTribCofins => false;

        protected override bool TemAliquotaReaisSitTribCofins => false;

        protected override bool TemValorSitTribCofins => false;

        protected override bool TemQuantidadeVendidaSitTribCofins => false;

        /// <summary>
        /// Builds a new ClsGrupoCofins on every read, so callers never share one instance.
        /// </summary>
        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST.Item08);

        public ClsSitTribCofins08(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
