using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Loja (merchant) da conta no iFood, como devolvida na lista de lojas.
    /// </summary>
    [DataContract(Name = "Merchant")]
    public class ClsMerchantContract : ClsContractBase
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "corporateName")]
        public string CorporateName { get; set; }
    }
}
