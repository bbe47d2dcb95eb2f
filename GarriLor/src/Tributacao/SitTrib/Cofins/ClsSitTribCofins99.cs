/*
 * Represents COFINS situation 99 in the ClsSitTribCofins hierarchy. All five Tem flags return
 * true, and its group comes from the COFINSOutr CST enumeration.
 */
using GarriLor.NFe.XML.nfe;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    public class ClsSitTribCofins99: ClsSitTribCofins
    {
        /// <summary>
        /// The code is taken from the inherited CST_99 member rather than a literal, so it follows
        /// whatever the hierarchy defines there.
        /// </summary>
        public override string Codigo => CST_99;

        public override string Descricao => "Outras Operações";

        protected override bool TemValorBCSitTribCofins => true;

        protected override bool TemAliquotaPercentualSitTribCofins => true;

        protected override bool TemAliquotaReaisSitTribCofins => true;

        protected override bool TemValorSitTribCofins => true;

        protected override bool TemQuantidadeVendidaSitTribCofins => true;

        public override ClsGrupoCofins Grupo => new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST.Item99);

        public ClsSitTribCofins99(EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
        { }
    }
}
