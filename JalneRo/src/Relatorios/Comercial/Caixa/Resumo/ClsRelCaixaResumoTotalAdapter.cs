/*
 * Forwards the total's type, description, value and chart-of-accounts item to the wrapped total on
 * each read.
 */
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoTotalAdapter : IRelCaixaResumoTotal
    {
        #region Atributos
        private IRelCaixaResumoTotal _relCaixaResumoTotal;
        #endregion

        #region Propriedades
        public string TipoTotal { get { return _relCaixaResumoTotal.TipoTotal; } }
        public string Descricao { get { return _relCaixaResumoTotal.Descricao; } }
        public decimal Valor { get { return _relCaixaResumoTotal.Valor; } }
        #endregion

        #region Construtor
        /// <summary>
        /// No null check, so a null argument fails on the first property read or GetPcItem call.
        /// </summary>
        public ClsRelCaixaResumoTotalAdapter(IRelCaixaResumoTotal pRelCaixaResumoTotal)
        {
            _relCaixaResumoTotal = pRelCaixaResumoTotal;
        }
        #endregion

        #region Métodos
        public ClsPlanoDeContasItem GetPcItem()
        {
            return _relCaixaResumoTotal.GetPcItem();
        }
        #endregion
    }
}
