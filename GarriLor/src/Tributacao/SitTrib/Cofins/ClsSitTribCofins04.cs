/*
 * Describes COFINS situation CST 04 to the ClsSitTribCofins base. Every field flag is false, so no
 * base, rate, value or quantity is reported, and the group is built from the NT CST value Item04.
 */
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (tributação monofásica (alíquota zero));
    /// CST 04
    /// </summary>
    public class ClsSitTribCofins04 : ClsSitTribCofins
    {
        public override string Codigo { get { return "04"; } }

        public override string Descricao { get { return "Operação Tributável (tributação monofásica (alíquota zero))"; } }

        protected override bool TemValorBCSitTribCofins { get { return false; } }

        protected override bool TemAliquotaPercentualSitTribCofins { get { return false; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return false; } }

        protected override bool TemValorSitTribCofins { get { return false; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return false; } }

        /// <summary>
        /// The NT constructor sets Tipo to CofinsNT; CST 05 and 06 use the same group type with
        /// their own items.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST.Item04); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins04(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            :base(pIncidenciaTributaria)
        {
        }
    }
}
