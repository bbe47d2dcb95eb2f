/*
 * Short form of an order, as listed by ClsCatalogoHttpClient.GetNovosPedidos, with a long Id.
 */
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "PedidoResumo")]
    public class ClsPedidoResumoContract
    {
        [DataMember(Name = "Id")]
        public long Id { get; set; }

        [DataMember(Name = "Codigo")]
        public string Codigo { get; set; }

        [DataMember(Name = "DataHoraCriado")]
        public string DataHoraCriado { get; set; }

        /// <summary>
        /// The order payload is a plain string here, not a nested ClsPedidoContract.
        /// </summary>
        [DataMember(Name = "Pedido")]
        public string Pedido { get; set; }
    }
}
