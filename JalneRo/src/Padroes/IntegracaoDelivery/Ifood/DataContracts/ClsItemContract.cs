/*
 * Describes one catalog item that ties a product id to a category id, with its type and status
 * held as enums. The full constructor assigns all six serialized properties without checks.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Item do catalogo do iFood: liga um produto a uma categoria.
    /// </summary>
    [DataContract(Name = "Item")]
    public class ClsItemContract : ClsContractBase
    {
        public ClsItemContract()
        {
        }

        public ClsItemContract(string id, EnumType type, string categoryId, EnumIFoodStatus status, string externalCode, string productId)
        {
            this.Id = id;
            this.Type = type;
            this.CategoryId = categoryId;
            this.Status = status;
            this.ExternalCode = externalCode;
            this.ProductId = productId;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "type")]
        public EnumType Type { get; set; }

        [DataMember(Name = "categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// Typed as EnumIFoodStatus, so it cannot hold a status outside that enum, unlike the free
        /// string Status of the category contract.
        /// </summary>
        [DataMember(Name = "status")]
        public EnumIFoodStatus Status { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "productId")]
        public string ProductId { get; set; }
    }
}
