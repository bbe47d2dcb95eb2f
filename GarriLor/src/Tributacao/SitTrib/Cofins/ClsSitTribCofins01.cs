/*
 * Describes COFINS situation CST 01 to the ClsSitTribCofins base: a code and a description string,
 * flags saying the situation carries a base value, a percentage rate and a tax value but no rate
 * in reais and no sold quantity, and a group built from the Aliq CST value Item01.
 */
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (base de cálculo = valor da operação alíquota normal (cumulativo/não cumulativo));
    /// CST 01
    /// </summary>
    public class ClsSitTribCofins01 : ClsSitTribCofins
    {
        /// <summary>
        /// The code comes from the base's CST_01 constant rather than a literal.
        /// </summary>
        public override string Codigo { get { return CST_01; } }

        public override string Descricao { get { return "Operação Tributável (base de cálculo = valor da operação alíquota normal (cumulativo/não cumulativo))"; } }

        protected override bool TemValorBCSitTribCofins { get { return true; } }

        protected override bool TemAliquotaPercentualSitTribCofins { get { return true; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return false; } }

        protected override bool TemValorSitTribCofins { get { return true; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return false; } }

        /// <summary>
        /// A new ClsGrupoCofins is built on each read, and its Aliq constructor sets Tipo to
        /// CofinsAliq.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST.Item01); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins01(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            :base(pIncidenciaTributaria)
        {
        }
    }
}
