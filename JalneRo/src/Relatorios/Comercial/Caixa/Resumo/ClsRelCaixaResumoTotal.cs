/*
 * Holds one named total line of the cash summary, together with an item from the chart-of-accounts
 * namespace. All values are set once in the constructor.
 */
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoTotal : IRelCaixaResumoTotal
    {
        #region Propriedades
        public string TipoTotal { get; private set; }
        public string Descricao { get; private set; }
        public decimal Valor { get; private set; }
        /// <summary>
        /// Private, so the only way out is GetPcItem, which lets the interface expose the item as a
        /// method.
        /// </summary>
        private ClsPlanoDeContasItem PcItem { get; set; }
        #endregion

        #region Construtores
        public ClsRelCaixaResumoTotal(string pTipoTotal, string pDescricao, decimal pValor, ClsPlanoDeContasItem pPcItem)
        {
            TipoTotal = pTipoTotal;
            Descricao = pDescricao;
            Valor = pValor;
            PcItem = pPcItem;
        }
        #endregion

        #region Métodos
        public ClsPlanoDeContasItem GetPcItem()
        {
            return PcItem;
        }
        #endregion
    }
}
