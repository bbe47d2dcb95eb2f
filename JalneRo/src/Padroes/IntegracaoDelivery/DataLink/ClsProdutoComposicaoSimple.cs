/*
 * Carries one composition row: the composite product, the item product it uses, the quantity and
 * the position, keyed by the IdLink passed to the base. The constructor only copies its arguments.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.DataLink
{
    /// <summary>
    /// Um item da composicao (prod_composicao) de um produto; IdLink e o id_prod_composicao.
    /// </summary>
    public class ClsProdutoComposicaoSimple : ClsSimpleBase
    {
        public ClsProdutoComposicaoSimple(string idLink, long idProdutoComposto, long idProdutoItem, decimal quantidade, long ordem, string idToppingPizzaIFood) : base(idLink)
        {
            this.IdProdutoComposto = idProdutoComposto;
            this.IdProdutoItem = idProdutoItem;
            this.Quantidade = quantidade;
            this.Ordem = ordem;
            this.IdToppingPizzaIFood = idToppingPizzaIFood;
        }

        public long IdProdutoComposto { get; set; }
        public long IdProdutoItem { get; set; }
        /// <summary>
        /// Decimal, so an item can take part in a fraction, such as 0.5.
        /// </summary>
        public decimal Quantidade { get; set; }
        public long Ordem { get; set; }
        /// <summary>
        /// Kept as text, unlike the product ids, which are long.
        /// </summary>
        public string IdToppingPizzaIFood { get; set; }
    }
}
