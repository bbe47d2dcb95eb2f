/*
 * Describes one catalog category and its items. A parameterless constructor sits beside one that
 * fills every serialized property. Status is kept as a string, and IsAvailable compares it with
 * the name of an enum member.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Categoria do catalogo do iFood (um grupo de produtos local).
    /// </summary>
    [DataContract(Name = "Category")]
    public class ClsCategoryContract : ClsContractBase
    {
        /// <summary>
        /// Lets the type be created empty and filled property by property.
        /// </summary>
        public ClsCategoryContract()
        {
        }

        /// <summary>
        /// Sets all seven serialized properties exactly as passed, with no checks, so a null items
        /// list stays null.
        /// </summary>
        public ClsCategoryContract(string externalCode, string id, int index, string name, string status, List<ClsItemContract> items, string template)
        {
            this.ExternalCode = externalCode;
            this.Id = id;
            this.Index = index;
            this.Name = name;
            this.Status = status;
            this.Items = items;
            this.Template = template;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// The comparison in IsAvailable is exact and case-sensitive, so a value such as
        /// "available" counts as not available.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "index")]
        public int Index { get; set; }

        [DataMember(Name = "template")]
        public string Template { get; set; }

        [DataMember(Name = "items")]
        public List<ClsItemContract> Items { get; set; }

        /// <summary>
        /// Verdadeiro quando a categoria esta disponivel (status AVAILABLE).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsAvailable => this.Status == EnumIFoodStatus.AVAILABLE.ToString();
    }
}
