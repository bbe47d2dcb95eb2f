/*
 * Carries the settings of one product inside a category, matched by its external code. Status is a
 * string and the price is a nested contract. The full constructor fills all four serialized
 * properties, and the empty one leaves them at their defaults.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Situacao, preco e ordem de um produto dentro de uma categoria do iFood.
    /// </summary>
    [DataContract(Name = "ProductItemCategory")]
    public class ClsProductItemCategoryContract : ClsContractBase
    {
        public ClsProductItemCategoryContract()
        {
        }

        public ClsProductItemCategoryContract(string externalCode, string status, ClsPriceContract price, int index)
        {
            this.ExternalCode = externalCode;
            this.Status = status;
            this.Price = price;
            this.Index = index;
        }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }

        /// <summary>
        /// Non-nullable int, so an index that is never set holds 0.
        /// </summary>
        [DataMember(Name = "index")]
        public int Index { get; set; }
    }
}
