/*
 * Holds an option group reference inside a product item: its id plus integer min and max bounds.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "optionGroups")]
    public class ClsOptionGroupsProductItemContract : ClsContractBase
    {
        /// <summary>
        /// System.Text.Json uses this empty constructor when deserializing, then fills the
        /// properties through their setters.
        /// </summary>
        [JsonConstructor]
        public ClsOptionGroupsProductItemContract()
        {
        }

        public ClsOptionGroupsProductItemContract(string id, int min, int max)
        {
            Id = id;
            Min = min;
            Max = max;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "min")]
        public int Min { get; set; }

        [DataMember(Name = "max")]
        public int Max { get; set; }
    }
}
