/*
 * Bundles one catalog item with the products, option groups and options that go with it into a
 * single contract serialized as Item. The constructor stores its four arguments as given. Because
 * the constructor body runs after the property initializers, passing a null list replaces the
 * empty list that property starts with.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Item")]
    public class ClsFullItemContract : ClsContractBase
    {
        public ClsFullItemContract(ClsItemContract item, List<ClsProductItemContract> products, List<ClsOptionGroupContract> optionGroups, List<ClsOptionContract> options)
        {
            this.Item = item;
            this.Products = products;
            this.OptionGroups = optionGroups;
            this.Options = options;
        }

        [DataMember(Name = "item")]
        public ClsItemContract? Item { get; set; }

        [DataMember(Name = "products")]
        public List<ClsProductItemContract> Products { get; set; } = new List<ClsProductItemContract>();

        [DataMember(Name = "optionGroups")]
        public List<ClsOptionGroupContract> OptionGroups { get; set; } = new List<ClsOptionGroupContract>();

        [DataMember(Name = "options")]
        public List<ClsOptionContract> Options { get; set; } = new List<ClsOptionContract>();
    }
}
