/*
 * Declares the JSON shapes exchanged with the online store: parts of orders read from it, the
 * product request sent to it, and the list responses for products, categories and brands. Each
 * member maps to its key through a Newtonsoft.Json JsonProperty attribute, and most scalars are
 * nullable, so absent keys stay null. The lists arrive as arrays of wrapper objects whose single
 * key names the element, which is the role of ProductsSold, ProductElement, MarketplacesOrder and
 * CategoryElement. StringContent and its converter let a request body be written as the bare
 * object, with no wrapper key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    #region Pedido

    /// <summary>
    /// Situacao do pedido na loja.
    /// </summary>
    public class OrderStatus
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("status")]
        public String Status { get; set; }
    }

    /// <summary>
    /// Enderecos (URLs) ligados ao pedido.
    /// </summary>
    public class OrderUrls
    {
        [JsonProperty("payment")]
        public String Payment { get; set; }
    }

    /// <summary>
    /// Cliente do pedido. Type 0 e pessoa fisica (Cpf), qualquer outro valor pessoa juridica
    /// (Cnpj). Datas ficam como o texto recebido.
    /// </summary>
    public class OrderCustomer
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
        /// <summary>
        /// Nullable, so a missing type matches neither case of the Cpf/Cnpj rule.
        /// </summary>
        [JsonProperty("type")]
        public long? Type { get; set; }
        [JsonProperty("cpf")]
        public String Cpf { get; set; }
        [JsonProperty("cnpj")]
        public String Cnpj { get; set; }
        [JsonProperty("rg")]
        public String Rg { get; set; }
        [JsonProperty("company_name")]
        public String CompanyName { get; set; }
        [JsonProperty("state_inscription")]
        public String StateInscription { get; set; }
        [JsonProperty("email")]
        public String Email { get; set; }
        [JsonProperty("cellphone")]
        public String Cellphone { get; set; }
        /// <summary>
        /// Because it stays text, an empty or malformed birth date cannot make deserialization of
        /// the customer fail.
        /// </summary>
        [JsonProperty("birth_date")]
        public String BirthDate { get; set; }
        [JsonProperty("registration_date")]
        public String RegistrationDate { get; set; }
        [JsonProperty("observation")]
        public String Observation { get; set; }
        [JsonProperty("address")]
        public String Address { get; set; }
        [JsonProperty("number")]
        public String Number { get; set; }
        [JsonProperty("complement")]
        public String Complement { get; set; }
        [JsonProperty("neighborhood")]
        public String Neighborhood { get; set; }
        [JsonProperty("city")]
        public String City { get; set; }
        [JsonProperty("state")]
        public String State { get; set; }
        [JsonProperty("zip_code")]
        public String ZipCode { get; set; }
    }

    /// <summary>
    /// Elemento da lista de produtos vendidos; o produto vem sob a chave "ProductsSold".
    /// </summary>
    public class ProductsSold
    {
        /// <summary>
        /// The wrapper type is plural and the inner type singular, yet the JSON key is the plural
        /// "ProductsSold"; keep the key, not the C# name, in line with the payload.
        /// </summary>
        [JsonProperty("ProductsSold")]
        public ProductSold ProductSold { get; set; }
    }

    /// <summary>
    /// Produto vendido no pedido; VariantId maior que zero indica uma variacao.
    /// </summary>
    public class ProductSold
    {
        [JsonProperty("product_id")]
        public long? ProductId { get; set; }
        /// <summary>
        /// By the rule of the class, both null and 0 mean the base product was sold rather than a
        /// variation.
        /// </summary>
        [JsonProperty("variant_id")]
        public long? VariantId { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
        [JsonProperty("original_name")]
        public String OriginalName { get; set; }
        /// <summary>
        /// Decimal, so amounts such as 12.90 are read without binary rounding.
        /// </summary>
        [JsonProperty("price")]
        public decimal? Price { get; set; }
        [JsonProperty("quantity")]
        public decimal? Quantity { get; set; }
    }

    /// <summary>
    /// Nota fiscal ligada ao pedido.
    /// </summary>
    public class OrderInvoice
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("number")]
        public String Number { get; set; }
        /// <summary>
        /// Kept as text, so leading zeros in the key are not lost.
        /// </summary>
        [JsonProperty("key")]
        public String Key { get; set; }
    }

    /// <summary>
    /// Aviso de pagamento do pedido.
    /// </summary>
    public class PaymentsNotification
    {
        [JsonProperty("status")]
        public String Status { get; set; }
    }

    /// <summary>
    /// Elemento da lista de marketplaces (intermediadores) do pedido.
    /// </summary>
    public class MarketplacesOrder
    {
        /// <summary>
        /// Same wrapper pattern as ProductsSold: each array element holds one marketplace under
        /// this key.
        /// </summary>
        [JsonProperty("MarketplaceOrder")]
        public MarketplaceOrder MarketplaceOrder { get; set; }
    }

    /// <summary>
    /// Marketplace (intermediador) pelo qual o pedido foi feito.
    /// </summary>
    public class MarketplaceOrder
    {
        [JsonProperty("marketplace_name")]
        public String MarketplaceName { get; set; }
        [JsonProperty("marketplace_document")]
        public String MarketplaceDocument { get; set; }
        [JsonProperty("payment_responsible_document")]
        public String PaymentResponsibleDocument { get; set; }
    }

    #endregion

    #region Produto

    /// <summary>
    /// Produto enviado a loja. LinkId, TrayId, VariantTrayId e Images nao vao no corpo: sao o
    /// vinculo com o cadastro local e as fotos, enviadas a parte.
    /// </summary>
    public class ClsProductRequestContract
    {
        /// <summary>
        /// Ignored by Newtonsoft.Json whatever its value, so it can be null or set without changing
        /// the JSON that is sent.
        /// </summary>
        [JsonIgnore]
        public long? LinkId { get; set; }
        [JsonIgnore]
        public long? TrayId { get; set; }
        [JsonIgnore]
        public long? VariantTrayId { get; set; }
        /// <summary>
        /// Starts as an empty set of pictures, so a new instance has a non-null Images whose
        /// PictureSource slots can be filled directly.
        /// </summary>
        [JsonIgnore]
        public ClsProductImages Images { get; set; } = new ClsProductImages();

        [JsonProperty("ean")]
        public String Ean { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
        [JsonProperty("description")]
        public String Description { get; set; }
        [JsonProperty("description_small")]
        public String DescriptionSmall { get; set; }
        [JsonProperty("brand")]
        public String Brand { get; set; }
        [JsonProperty("category_id")]
        public long? CategoryId { get; set; }
        /// <summary>
        /// A numeric flag typed as long? rather than bool, so it is written as a number, e.g. 1,
        /// not true.
        /// </summary>
        [JsonProperty("available")]
        public long? Available { get; set; }
        [JsonProperty("availability")]
        public String Availability { get; set; }
        [JsonProperty("price")]
        public decimal? Price { get; set; }
        [JsonProperty("cost_price")]
        public decimal? CostPrice { get; set; }
        [JsonProperty("promotional_price")]
        public decimal? PromotionalPrice { get; set; }
        /// <summary>
        /// No converter is set on it, so the date is written with the serializer's own date
        /// settings.
        /// </summary>
        [JsonProperty("start_promotion")]
        public DateTime? StartPromotion { get; set; }
        [JsonProperty("end_promotion")]
        public DateTime? EndPromotion { get; set; }
        /// <summary>
        /// Decimal, so a fractional stock such as 2.5 can be sent.
        /// </summary>
        [JsonProperty("stock")]
        public decimal? Stock { get; set; }
        [JsonProperty("reference")]
        public String Reference { get; set; }
        [JsonProperty("ncm")]
        public String Ncm { get; set; }
        [JsonProperty("virtual_product")]
        public long? VirtualProduct { get; set; }
        /// <summary>
        /// Weight and the three dimensions are long?, so fractional values cannot be expressed in
        /// this contract.
        /// </summary>
        [JsonProperty("weight")]
        public long? Weight { get; set; }
        [JsonProperty("length")]
        public long? Length { get; set; }
        [JsonProperty("width")]
        public long? Width { get; set; }
        [JsonProperty("height")]
        public long? Height { get; set; }
    }

    /// <summary>
    /// Fotos de um produto ou variacao (ate 15, pelo endereco de cada imagem).
    /// </summary>
    public class ClsProductImages
    {
        /// <summary>
        /// Each slot is separate, and nothing here requires the slots to be filled in order.
        /// </summary>
        [JsonProperty("picture_source_1")]
        public String PictureSource1 { get; set; }
        [JsonProperty("picture_source_2")]
        public String PictureSource2 { get; set; }
        [JsonProperty("picture_source_3")]
        public String PictureSource3 { get; set; }
        [JsonProperty("picture_source_4")]
        public String PictureSource4 { get; set; }
        [JsonProperty("picture_source_5")]
        public String PictureSource5 { get; set; }
        [JsonProperty("picture_source_6")]
        public String PictureSource6 { get; set; }
        [JsonProperty("picture_source_7")]
        public String PictureSource7 { get; set; }
        [JsonProperty("picture_source_8")]
        public String PictureSource8 { get; set; }
        [JsonProperty("picture_source_9")]
        public String PictureSource9 { get; set; }
        [JsonProperty("picture_source_10")]
        public String PictureSource10 { get; set; }
        [JsonProperty("picture_source_11")]
        public String PictureSource11 { get; set; }
        [JsonProperty("picture_source_12")]
        public String PictureSource12 { get; set; }
        [JsonProperty("picture_source_13")]
        public String PictureSource13 { get; set; }
        [JsonProperty("picture_source_14")]
        public String PictureSource14 { get; set; }
        /// <summary>
        /// The fifteenth and last slot; there is no list, so a sixteenth image has no place in this
        /// contract.
        /// </summary>
        [JsonProperty("picture_source_15")]
        public String PictureSource15 { get; set; }
    }

    /// <summary>
    /// Variacao com dois tipos (por exemplo cor e tamanho).
    /// </summary>
    public class ClsVariantDoubleRequestContract : ClsVariantRequestContract
    {
        /// <summary>
        /// Adds a second type/value pair on top of the inherited variant fields, under keys ending
        /// in "_2".
        /// </summary>
        [JsonProperty("type_2")]
        public string Type2 { get; set; }
        [JsonProperty("value_2")]
        public string Value2 { get; set; }
    }

    /// <summary>
    /// Produto como vem nas listas da loja.
    /// </summary>
    public class ClsProductSimpleResponseContract
    {
        /// <summary>
        /// Non-nullable, so an element without an "id" key reads as 0.
        /// </summary>
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("is_kit")]
        public bool IsKit { get; set; }
    }

    /// <summary>
    /// Products arrive as an array of wrappers, each holding one product under the key "Product".
    /// </summary>
    public class ClsProductsResponseContract : ClsDefaultListResponseContract
    {
        [JsonProperty("Products")]
        public List<ProductElement> Products { get; set; }
    }

    public class ProductElement
    {
        /// <summary>
        /// NullValueHandling.Ignore leaves out a null Product when writing, and on reading a JSON
        /// null just leaves the property null.
        /// </summary>
        [JsonProperty("Product", NullValueHandling = NullValueHandling.Ignore)]
        public ClsProductSimpleResponseContract Product { get; set; }
    }

    /// <summary>
    /// Corpo JSON formado so pelo objeto informado (sem chave que o envolva).
    /// </summary>
    [JsonConverter(typeof(StringContentJsonConverter))]
    public class StringContent<T> : IStringContent
    {
        /// <summary>
        /// Whatever is passed becomes the whole request body once the converter writes it.
        /// </summary>
        public StringContent(T content)
        {
            this.Content = content;
        }

        public T Content { get; }

        /// <summary>
        /// This explicit implementation exposes the content as object, which lets one non-generic
        /// converter handle every T.
        /// </summary>
        object IStringContent.Content => Content;
    }

    public interface IStringContent
    {
        object Content { get; }
    }

    /// <summary>
    /// Attached through the attribute on StringContent&lt;T&gt;, it writes the wrapped object in
    /// place of the wrapper, e.g. a StringContent&lt;ClsProductRequestContract&gt; holding p
    /// serializes as p's own JSON object, with no "Content" key around it.
    /// </summary>
    internal class StringContentJsonConverter : JsonConverter
    {
        /// <summary>
        /// Accepts any type that implements IStringContent, so every closed type such as
        /// StringContent&lt;long&gt; is handled.
        /// </summary>
        public override bool CanConvert(Type objectType) => typeof(IStringContent).IsAssignableFrom(objectType);

        /// <summary>
        /// With CanRead false, Newtonsoft.Json does not use this converter when reading, so
        /// ReadJson is not reached during normal deserialization.
        /// </summary>
        public override bool CanRead => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => throw new NotSupportedException();

        /// <summary>
        /// Serializes the inner content with the same serializer, so its settings and the content's
        /// own attributes, such as JsonProperty and JsonIgnore, still apply.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => serializer.Serialize(writer, ((IStringContent)value).Content);
    }

    #endregion

    #region Categoria e marca

    /// <summary>
    /// Categoria como vem nas listas da loja.
    /// </summary>
    public class ClsCategorySimpleResponseContract
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
    }

    /// <summary>
    /// Categories arrive as wrappers keyed "Category", and the generic wrapper lets the same
    /// element type carry other category shapes.
    /// </summary>
    public class ClsCategoriesResponseContract : ClsDefaultListResponseContract
    {
        [JsonProperty("Categories")]
        public List<CategoryElement<ClsCategorySimpleResponseContract>> Categories { get; set; }
    }

    public class CategoryElement<TListObject>
    {
        /// <summary>
        /// As with ProductElement, a JSON null leaves Category null, and a null Category is left
        /// out when writing.
        /// </summary>
        [JsonProperty("Category", NullValueHandling = NullValueHandling.Ignore)]
        public TListObject Category { get; set; }
    }

    /// <summary>
    /// Marca como vem nas listas da loja.
    /// </summary>
    public class ClsBrandSimpleResponseContract
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        /// <summary>
        /// The brand name comes under the key "brand", not "name" as it does for categories.
        /// </summary>
        [JsonProperty("brand")]
        public String Brand { get; set; }
    }

    #endregion
}
