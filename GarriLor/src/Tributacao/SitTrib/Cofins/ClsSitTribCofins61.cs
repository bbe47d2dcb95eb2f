/*
 * Represents COFINS situation code 61 in the ClsSitTribCofins hierarchy. It has a fixed code and
 * description, all five Tem flags return true, and its group comes from the COFINSOutr CST
 * enumeration.
 */
using GarriLor.DadosEmpresa;
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins61 : ClsSitTribCofins
    {
        public override string Codigo => "61";

        public override string Descricao => "Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno";

        protected override bool TemValorBCSitTribCofins => true;

        protected override bool TemAliquotaPercentualSitTribCofins => true;

        protected override bool TemAliquotaReaisSitTribCofins => true;

        protected override bool TemValorSitTribCofins => true;

        protected override bool TemQuantidadeVendidaSitTribCofins => true;

        /// <summary>
        /// Builds a new ClsGrupoCofins on every read, so two reads never return the same instance.
        /// </summary>
        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item61);

        public ClsSitTribCofins61(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
