/*
 * Holds one product option item: description, price, two iFood identifiers and a nullable ordering
 * value. The link id goes to the base, and the constructor copies each value as given, with no
 * checks.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples
{
    public class ClsOpcaoProdutoItemSimple : ClsSimpleBase
    {
        public ClsOpcaoProdutoItemSimple(string idLink, string descricao, decimal preco, string idOpcaoProdutoItemIFood, string idEdgeCrustPizzaIFood, int? ordem) : base(idLink)
        {
            this.Descricao = descricao;
            this.Preco = preco;
            this.IdOpcaoProdutoItemIFood = idOpcaoProdutoItemIFood;
            this.IdEdgeCrustPizzaIFood = idEdgeCrustPizzaIFood;
            this.Ordem = ordem;
        }

        public string Descricao { get; set; }
        public decimal Preco { get; set; }
        public string IdOpcaoProdutoItemIFood { get; set; }
        public string IdEdgeCrustPizzaIFood { get; set; }
        /// <summary>
        /// Nullable, and no default is applied here, so callers that sort by it must handle null.
        /// </summary>
        public int? Ordem { get; set; }
    }
}
