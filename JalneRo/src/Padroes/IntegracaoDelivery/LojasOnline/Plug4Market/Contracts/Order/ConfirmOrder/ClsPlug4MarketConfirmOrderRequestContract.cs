/*
 * Body for confirming an order; the store-side order identifier is its only field and is set
 * through the constructor.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.ConfirmOrder
{
	public class ClsPlug4MarketConfirmOrderRequestContract
	{
		/// <summary>
		/// Identificador de pedido na loja virtual
		/// </summary>
		[JsonProperty("orderIdStore")]
		public string OrderIdStore { get; set; }

		public ClsPlug4MarketConfirmOrderRequestContract(string orderIdStore)
		{
			this.OrderIdStore = orderIdStore;
		}
	}
}
