/*
 * Maps a store category with an id, a name and a nested Pizza that holds only an id. The lowercase
 * property names already match their serialized names.
 */
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "categorie")]
    public class ClsCategoryFromStoreContract : ClsContractBase
    {
        [DataMember(Name = "id")]
        public string id { get; set; }
        [DataMember(Name = "name")]
        public string name { get; set; }
        [DataMember(Name = "pizza")]
        public Pizza pizza { get; set; }
    }
    public class Pizza
    {
        [DataMember(Name = "id")]
        public string id { get; set; }
    }

}
