/*
 * Represents COFINS situation code 67 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description, all five Tem flags return true, and its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.DadosEmpresa;
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins67 : ClsSitTribCofins
    {
        public override string Codigo => "67";

        public override string Descricao => "Crédito Presumido - Outras Operações";

        protected override bool TemValorBCSitTribCofins => true;

        protected override bool TemAliquotaPercentualSitTribCofins => true;

        protected override bool TemAliquotaReaisSitTribCofins => true;

        protected override bool TemValorSitTribCofins => true;

        protected override bool TemQuantidadeVendidaSitTribCofins => true;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item67);

        /// <summary>
        /// Only forwards the incidence setting to the base, and the class declares no fields.
        /// </summary>
        public ClsSitTribCofins67(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
