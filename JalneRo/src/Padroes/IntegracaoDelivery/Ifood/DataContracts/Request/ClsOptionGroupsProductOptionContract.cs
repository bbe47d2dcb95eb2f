using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using Newtonsoft.Json;
using System.Runtime.Serialization;


namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{
    /// <summary>Dados do produto para o metodo option-groups option atualizar.
    /// </summary>
    [DataContract(Name = "OptionGroupsProductOption")]
    public class ClsOptionGroupsProductOptionContract : ClsIFoodContractBase
    {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="externalCode">Código de integração externa</param>
        /// <param name="optionGroupId">Código do adicional.</param>
        /// <param name="productId">Código universal do produto no catálogo.</param>
        /// <param name="status">Indica se o produto está disponível para venda. ['AVAILABLE', 'UNAVAILABLE']</param>
        /// <param name="price">Preço do produto no catálogo.</param>
        /// <param name="index">Posição de exibição do produto no grupo de adicionais</param>
        public ClsOptionGroupsProductOptionContract(string externalCode, string optionGroupId, string productId, string status, ClsPriceContract price, int index) : base(externalCode)
        {
            // OptionGroupId and ProductId are marked JsonIgnore, so they stay out of the body and
            // are left for the caller to use elsewhere, such as in the route.
            OptionGroupId = optionGroupId;
            ProductId = productId;
            Status = status;
            Price = price;
            // Index is the display position of the product in the add-on group, and the caller
            // chooses it.
            Index = index;
        }

        /// <summary>
        /// Código do adicional.
        /// </summary>
        [JsonIgnore]
        public string OptionGroupId { get; set; }

        /// <summary>
        /// Código universal do produto no catálogo.
        /// </summary>
        [JsonIgnore]
        public string ProductId { get; set; }

        /// <summary>
        /// Indica se o produto está disponível para venda. ['AVAILABLE', 'UNAVAILABLE']
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Código de integração externa
        /// </summary>
        [DataMember(Name = "externalCode")]
        public new string ExternalCode { get => base.ExternalCode; set => base.ExternalCode = value; }

        /// <summary>
        /// Retorna se o status está definido como AVAILABLE
        /// </summary>
        [JsonIgnore]
        public bool IsAvailable { get => Status.ToUpper() == "AVAILABLE"; }

        /// <summary>
        /// Informa o preço do produo
        /// </summary>
        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }

        /// <summary>
        /// Posição de exibição do produto no grupo de adicionais
        /// </summary>
        [DataMember(Name = "index")]
        public int Index { get; set; }
    }
}
