/*
 * Represents COFINS situation code 71 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description and all five Tem flags return false, while its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins71: ClsSitTribCofins
    {
        public override string Codigo => "71";

        public override string Descricao => "Operação de Aquisição com Isenção";

        protected override bool TemValorBCSitTribCofins => false;

        protected override bool TemAliquotaPercentualSitTribCofins => false;

        protected override bool TemAliquotaReaisSitTribCofins => false;

        protected override bool TemValorSitTribCofins => false;

        protected override bool TemQuantidadeVendidaSitTribCofins => false;

        /// <summary>
        /// Builds a new ClsGrupoCofins on every read, so callers never share one instance.
        /// </summary>
        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item71);

        public ClsSitTribCofins71(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
