using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Indica se a loja fechada pode ser reaberta pelo lojista.
    /// </summary>
    [DataContract(Name = "MerchantStatusReopenable")]
    public class ClsMerchantStatusReopenableContract
    {
        [DataMember(Name = "identifier")]
        public string Identifier { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "reopenable")]
        public bool Reopenable { get; set; }
    }
}
