/*
 * Describes COFINS situation CST 03 to the ClsSitTribCofins base. Unlike CST 01 and 02, every flag
 * it overrides is true, including rate in reais and sold quantity, and its group is built from the
 * Qtde CST value Item03.
 */
using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Operação Tributável (base de cálculo = quantidade vendida x alíquota por unidade de produto);
    /// CST 03
    /// </summary>
    public class ClsSitTribCofins03 : ClsSitTribCofins
    {
        public override string Codigo { get { return "03"; } }

        public override string Descricao { get { return "Operação Tributável (base de cálculo = quantidade vendida x alíquota por unidade de produto)"; } }

        protected override bool TemValorBCSitTribCofins { get { return true; } }

        /// <summary>
        /// The percentage rate flag stays true alongside the reais rate, so both rate fields are
        /// reported as present for this code.
        /// </summary>
        protected override bool TemAliquotaPercentualSitTribCofins { get { return true; } }

        protected override bool TemAliquotaReaisSitTribCofins { get { return true; } }

        protected override bool TemValorSitTribCofins { get { return true; } }

        protected override bool TemQuantidadeVendidaSitTribCofins { get { return true; } }

        /// <summary>
        /// The Qtde constructor sets Tipo to CofinsQtde.
        /// </summary>
        public override ClsGrupoCofins Grupo { get { return new ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST.Item03); } }

        /// <summary>
        /// Construtor simples.
        /// </summary>
        public ClsSitTribCofins03(DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria)
            : base(pIncidenciaTributaria)
        {
        }
    }
}
