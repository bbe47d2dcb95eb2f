/*
 * Describes COFINS situation CST 02 to the ClsSitTribCofins base with the same flags as CST 01
 * (base value, percentage rate and tax value; no rate in reais, no quantity) and a group built
 * from the Aliq CST value Item02.
 */
using System.Xml.Serialization;
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (base de cálculo = valor da operação (alíquota diferenciada));
    /// CST 02
    /// </summary>
    public class ClsSitTribCofins02 : ClsSitTribCofins
    {
        /// <summary>
        /// Preselection in the search form matches items by comparing this string with Equals, so
        /// it must stay exactly "02".
        /// </summary>
        public override string Codigo { get { return "02"; } }

        public override string Descricao { get { return "Operação Tributável (base de cálculo = valor da operação (alíquota diferenciada))"; } }

        protected override bool TemValorBCSitTribCofins { get { return true; } }

        protected override bool TemAliquotaPercentualSitTribCofins { get { return true; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return false; } }

        protected override bool TemValorSitTribCofins { get { return true; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return false; } }

        /// <summary>
        /// This is the same Aliq group type as CST 01, so Tipo is CofinsAliq and only the enum item
        /// differs.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST.Item02); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins02(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            : base(pIncidenciaTributaria)
        {
        }
    }
}
