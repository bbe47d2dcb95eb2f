using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// One page of products returned by a search; Page, Count and Limit describe the paging.
    /// </summary>
    [DataContract(Name = "Products")]
    public class ClsProductsContractResponse : ClsContractBase
    {
        /// <summary>
        /// Página atual da busca
        /// </summary>
        [DataMember(Name = "page")]
        public int Page { get; set; }

        /// <summary>
        /// Quantidade de elementos da página atual de busca
        /// </summary>
        [DataMember(Name = "count")]
        public int Count { get; set; }

        /// <summary>
        /// Tamanho máximo de itens por página de busca
        /// </summary>
        [DataMember(Name = "limit")]
        public int Limit { get; set; }

        /// <summary>
        /// Conjunto de itens da página
        /// </summary>
        [DataMember(Name = "elements")]
        public List<ClsProductsElementContractResponse> Elements { get; set; }
    }
    
    /// <summary>
    /// Product summary from a search page; DietaryRestrictions are plain strings here, not the enum
    /// used when sending products.
    /// </summary>
    [DataContract(Name = "Elementos")]
    public class ClsProductsElementContractResponse
    {
        /// <summary>
        /// Identificador do produto.
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Nome do produto.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Url da imagem do produto.
        /// </summary>
        [DataMember(Name = "image")]
        public string Image { get; set; }

        /// <summary>
        /// Descrição do produto.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Código externo do produto.
        /// </summary>
        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Tipo de serviço.
        /// </summary>
        [DataMember(Name = "serving")]
        public string Serving { get; set; }

        /// <summary>
        /// Restrição alimentar do produto.
        /// </summary>
        [DataMember(Name = "dietaryRestrictions")]
        public List<string> DietaryRestrictions { get; set; }
    }
}
