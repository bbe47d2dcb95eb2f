/*
 * Describes COFINS situation CST 05 to the ClsSitTribCofins base, with every field flag false and
 * a group built from the NT CST value Item05.
 */
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (Substituição Tributária);
    /// CST 05
    /// </summary>
    public class ClsSitTribCofins05 : ClsSitTribCofins
    {
        public override string Codigo { get { return "05"; } }

        public override string Descricao { get { return "Operação Tributável (Substituição Tributária)"; } }

        /// <summary>
        /// All five flags are false here, the same set as CST 04 and 06, so these codes differ only
        /// in code, description and NT item.
        /// </summary>
        protected override bool TemValorBCSitTribCofins { get { return false; } }

        protected override bool TemAliquotaPercentualSitTribCofins { get { return false; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return false; } }

        protected override bool TemValorSitTribCofins { get { return false; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return false; } }

        /// <summary>
        /// Tipo of the returned group is CofinsNT.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST.Item05); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins05(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            :base(pIncidenciaTributaria)
        {
        }
    }
}
