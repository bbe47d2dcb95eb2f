/*
 * Describes COFINS situation CST 06 to the ClsSitTribCofins base: a code, a description, every
 * field flag false, and a group built from the NT CST value Item06.
 */
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (alíquota zero);
    /// CST 06
    /// </summary>
    public class ClsSitTribCofins06 : ClsSitTribCofins
    {
        public override string Codigo { get { return "06"; } }

        public override string Descricao { get { return "Operação Tributável (alíquota zero)"; } }

        /// <summary>
        /// No base value is flagged for this zero-rate code, and neither is any rate, value or
        /// quantity.
        /// </summary>
        protected override bool TemValorBCSitTribCofins { get { return false; } }

        protected override bool TemAliquotaPercentualSitTribCofins { get { return false; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return false; } }

        protected override bool TemValorSitTribCofins { get { return false; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return false; } }

        /// <summary>
        /// The NT constructor sets Tipo to CofinsNT.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST.Item06); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins06(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            :base(pIncidenciaTributaria)
        {
        }
    }
}
