using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Borda de pizza do catalogo do iFood; Name leva o codigo "B" + id da opcao local.
    /// </summary>
    [DataContract(Name = "Edge")]
    public class ClsPizzaEdgeContract : ClsContractBase
    {
        public ClsPizzaEdgeContract()
        {
        }

        public ClsPizzaEdgeContract(string id, string name, string description, long? ordem, string status, ClsPriceContract prices)
        {
            this.Id = id;
            this.Name = name;
            // The code in Name ("B"/"M" + local id) is also the external code used to match the
            // products the service returns.
            this.ExternalCode = name;
            this.Description = description;
            this.Index = ordem;
            this.Status = status;
            this.Price = prices;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "index")]
        public long? Index { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }
    }
}
