using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    /// <summary>
    /// Body sent to the store when creating or updating a variant. Null-valued nullable fields are
    /// dropped by the base controller's serializer settings, so leaving CostPrice,
    /// PromotionalPrice, dimensions or promotion dates null omits them rather than clearing them.
    /// </summary>
    public class ClsVariantRequestContract
    {
        /// <summary>
        /// (integer, optional): Código identificador único na Tray do produto ao qual o variante pertence
        /// </summary>
        [JsonProperty("product_id")]
        public long ProductId { get; set; }

        /// <summary>
        /// (string, optional): EAN do variante
        /// </summary>
        [JsonProperty("ean")]
        public string Ean { get; set; }

        /// <summary>
        /// (integer, optional): Valor de ordenação/exibição do variante
        /// </summary>    
        [JsonProperty("order")]
        public int Order { get; set; }

        /// <summary>
        /// (integer, optional): Preço do variante
        /// </summary>
        [JsonProperty("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// (number, optional): Preço de custo do variante
        /// </summary>
        [JsonProperty("cost_price")]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// (integer, optional): Quantidade em estoque do variante
        /// </summary>
        [JsonProperty("stock")]
        public decimal Stock { get; set; }

        /// <summary>
        /// (integer, optional): Estoque mínimo do variante
        /// </summary>
        [JsonProperty("minimum_stock")]
        public decimal MinimumStock { get; set; }

        /// <summary>
        /// (string, optional): Referência do variante
        /// </summary>
        [JsonProperty("reference")]
        public string Reference { get; set; }

        /// <summary>
        /// (float, optional): Peso do variante (gramas)
        /// </summary>
        [JsonProperty("weight")]
        public long? Weight { get; set; }

        /// <summary>
        /// (float, optional): Comprimento do variante (cm)
        /// </summary>
        [JsonProperty("length")]
        public long? Length { get; set; }

        /// <summary>
        /// (float, optional): Largura do variante (cm)
        /// </summary>
        [JsonProperty("width")]
        public long? Width { get; set; }

        /// <summary>
        /// (float, optional): Altura do variante (cm)
        /// </summary>
        [JsonProperty("height")]
        public long? Height { get; set; }

        /// <summary>
        /// (datetime, optional): Data de início da promoção. Formatos aceitos: "YYYY-MM-DD" ou "YYYY-MM-DD HH:mm:ss"
        /// </summary>
        [JsonProperty("start_promotion")]
        public DateTime? StartPromotion { get; set; }

        /// <summary>
        /// (datetime, optional): Data de término da promoção. Formatos aceitos: "YYYY-MM-DD" ou "YYYY-MM-DD HH:mm:ss"
        /// </summary>
        [JsonProperty("end_promotion")]
        public DateTime? EndPromotion { get; set; }

        /// <summary>
        /// (datetime, optional): O preço promocional é válido somente na data atual, porém, caso não queira limitar o preço promocional em determinado período de tempo, é possível informar as datas de início e fim da promoção
        /// </summary>
        [JsonProperty("promotional_price")]
        public decimal? PromotionalPrice { get; set; }

        /// <summary>
        /// (string, optional): Nome da 1º listagem
        /// </summary>
        [JsonProperty("type_1")]
        public string Type1 { get; set; }

        /// <summary>
        /// (integer, optional): Nome do valor da 1º listagem
        /// </summary>
        [JsonProperty("value_1")]
        public string Value1 { get; set; }

        /// <summary>
        /// (number, optional): Quantidade vendida do produto
        /// </summary>
        [JsonProperty("quantity_sold")]
        public decimal? QuantitySold { get; set; }

        /// <summary>
        /// Kept out of the JSON body, so images never travel with the variant payload and must be
        /// sent separately; initialized so callers can add images without a null check.
        /// </summary>
        [JsonIgnore]
        public ClsProductImages Images { get; set; } = new ClsProductImages();

    }

    /// <summary>
    /// Minimal variant shape read back from list responses: only the store id and the owning
    /// product id are mapped.
    /// </summary>
    public class ClsVariantSimpleResponseContract
    {
        /// <summary>
        /// (integer): Código identificador único do variante no sistema
        /// </summary>  
        [JsonProperty("id")]
        public long Id { get; set; }

        /// <summary>
        /// (integer): Código identificador único na Tray do produto ao qual o variante pertence
        /// </summary>
        [JsonProperty("product_id")]
        public long ProductId { get; set; }
    }

    /// <summary>
    /// Paged list of variants; each item arrives wrapped in an object keyed "Variant", hence the
    /// VariantElement layer.
    /// </summary>
    public class ClsVariantsResponseContract : ClsDefaultListResponseContract
    {
        /// <summary>
        /// Key is capitalized as the response delivers it, unlike the snake_case request fields.
        /// </summary>
        [JsonProperty("Variants")]
        public List<VariantElement> Variants { get; set; }
    }

    /// <summary>
    /// Wrapper matching the per-item envelope of the variants list.
    /// </summary>
    public class VariantElement
    {
        [JsonProperty("Variant")]
        public ClsVariantSimpleResponseContract Variant { get; set; }
    }

}
