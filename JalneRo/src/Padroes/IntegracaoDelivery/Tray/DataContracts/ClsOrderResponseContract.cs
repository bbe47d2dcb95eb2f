/*
 * Shapes the order reply: the whole payload sits under an Order key. Order carries the header,
 * totals, shipping, payment and note fields, plus nested customer, product, invoice, payment,
 * marketplace and pickup data. Several collections follow a wrapper pattern in which each list
 * element is an object holding one record under a key, so MlOrders, OrderPayments and
 * OrderInvoices unwrap one level before the real record. Money amounts use decimal?, while dates,
 * hours and similar stamps are kept as raw strings for callers to parse.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsOrderResponseContract
    {
        /// <summary>
        /// Deserialization fills only this property, and a missing Order key leaves it null, so
        /// callers must test it before reading.
        /// </summary>
        [JsonProperty("Order")]
        public Order Order { get; set; }
    }
    public class Order
    {
        [JsonProperty("status")]
        public String Status { get; set; }
        [JsonProperty("id")]
        public long? Id { get; set; }
        /// <summary>
        /// Date and Hour arrive as separate text values, and they are neither combined nor parsed
        /// here.
        /// </summary>
        [JsonProperty("date")]
        public String Date { get; set; }
        [JsonProperty("hour")]
        public String Hour { get; set; }
        [JsonProperty("customer_id")]
        public long? CustomerId { get; set; }
        /// <summary>
        /// Amounts are decimal, so a value such as 19.90 keeps its exact cents instead of picking
        /// up binary floating-point error.
        /// </summary>
        [JsonProperty("partial_total")]
        public decimal? PartialTotal { get; set; }
        [JsonProperty("taxes")]
        public decimal? Taxes { get; set; }
        [JsonProperty("discount")]
        public decimal? Discount { get; set; }
        [JsonProperty("point_sale")]
        public String PointSale { get; set; }
        [JsonProperty("shipment")]
        public String Shipment { get; set; }
        [JsonProperty("shipment_value")]
        public decimal? ShipmentValue { get; set; }
        [JsonProperty("shipment_date")]
        public String ShipmentDate { get; set; }
        /// <summary>
        /// Delivered, Printed and the Has* fields are numeric flags read as long? rather than
        /// bools, so testing one means comparing it against a number.
        /// </summary>
        [JsonProperty("delivered")]
        public long? Delivered { get; set; }
        [JsonProperty("store_note")]
        public String StoreNote { get; set; }
        [JsonProperty("customer_note")]
        public String CustomerNote { get; set; }
        [JsonProperty("partner_id")]
        public long? PartnerId { get; set; }
        [JsonProperty("partner_name")]
        public String PartnerName { get; set; }
        /// <summary>
        /// DiscountCoupon is a plain string, while Coupon below is the structured object with code,
        /// discount and type; the two are mapped independently.
        /// </summary>
        [JsonProperty("discount_coupon")]
        public String DiscountCoupon { get; set; }

        [JsonProperty("coupon")]
        public OrderCoupon Coupon { get; set; }

        [JsonProperty("payment_method_rate")]
        public decimal? PaymentMethodRate { get; set; }
        [JsonProperty("installment")]
        public long? Installment { get; set; }
        [JsonProperty("value_1")]
        public decimal? Value1 { get; set; }
        [JsonProperty("sending_code")]
        public String SendingCode { get; set; }
        [JsonProperty("sending_date")]
        public String SendingDate { get; set; }
        /// <summary>
        /// BillingAddress maps a numeric value, not an address object.
        /// </summary>
        [JsonProperty("billing_address")]
        public long? BillingAddress { get; set; }
        [JsonProperty("delivery_time")]
        public String DeliveryTime { get; set; }
        [JsonProperty("payment_method_id")]
        public long? PaymentMethodId { get; set; }
        [JsonProperty("payment_method")]
        public String PaymentMethod { get; set; }
        [JsonProperty("session_id")]
        public String SessionId { get; set; }
        /// <summary>
        /// Total is read as sent; nothing here recomputes it from PartialTotal, Taxes, Discount and
        /// ShipmentValue.
        /// </summary>
        [JsonProperty("total")]
        public decimal? Total { get; set; }
        [JsonProperty("payment_date")]
        public String PaymentDate { get; set; }
        [JsonProperty("access_code")]
        public String AccessCode { get; set; }
        [JsonProperty("shipment_integrator")]
        public String ShipmentIntegrator { get; set; }
        /// <summary>
        /// Modified is a raw timestamp string, like the other date fields.
        /// </summary>
        [JsonProperty("modified")]
        public String Modified { get; set; }
        [JsonProperty("printed")]
        public long? Printed { get; set; }
        [JsonProperty("id_quotation")]
        public long? IdQuotation { get; set; }
        [JsonProperty("estimated_delivery_date")]
        public String EstimatedDeliveryDate { get; set; }
        /// <summary>
        /// IsTraceable is kept as a string even though its name reads like a flag.
        /// </summary>
        [JsonProperty("is_traceable")]
        public String IsTraceable { get; set; }
        [JsonProperty("external_code")]
        public String ExternalCode { get; set; }
        [JsonProperty("tracking_url")]
        public String TrackingUrl { get; set; }
        [JsonProperty("has_payment")]
        public long? HasPayment { get; set; }
        [JsonProperty("has_shipment")]
        public long? HasShipment { get; set; }
        [JsonProperty("has_invoice")]
        public long? HasInvoice { get; set; }
        [JsonProperty("total_comission_user")]
        public decimal? TotalComissionUser { get; set; }
        [JsonProperty("total_comission")]
        public decimal? TotalComission { get; set; }
        [JsonProperty("OrderStatus")]
        public OrderStatus OrderStatus { get; set; }
        /// <summary>
        /// PickupLocation is a list even though its key is singular, and a JSON object in this
        /// place instead of an array fails to deserialize.
        /// </summary>
        [JsonProperty("PickupLocation")]
        public List<PickupLocation> PickupLocation { get; set; }
        [JsonProperty("cost")]
        public decimal? Cost { get; set; }
        [JsonProperty("urls")]
        public OrderUrls Urls { get; set; }
        [JsonProperty("payment_method_type")]
        public String PaymentMethodType { get; set; }
        [JsonProperty("Customer")]
        public OrderCustomer Customer { get; set; }
        [JsonProperty("ProductsSold")]
        public List<ProductsSold> ProductsSold { get; set; }
        /// <summary>
        /// The C# name is plural while the JSON key is OrderInvoice, and each element is itself an
        /// OrderInvoices wrapper.
        /// </summary>
        [JsonProperty("OrderInvoice")]
        public List<OrderInvoices> OrderInvoices { get; set; }
        /// <summary>
        /// Each Payment element holds a nested Payment object, which OrderPayments matches by
        /// property name because no JsonProperty is set there.
        /// </summary>
        [JsonProperty("Payment")]
        public List<OrderPayments> Payments { get; set; }
        [JsonProperty("MlOrder")]
        public List<MlOrders> MlOrders { get; set; }

        /// <summary>
        /// Only the payment URL is read from each transaction; default deserialization ignores the
        /// other keys in those objects.
        /// </summary>
        [JsonProperty("OrderTransactions")]
        public List<OrderTransaction> OrderTransactions { get; set; }

        /// <summary>
        /// PaymentsNotification is mapped as a single object and MarketplaceOrder as a list, each
        /// straight from its own key.
        /// </summary>
        [JsonProperty("payments_notification")]
        public PaymentsNotification PaymentsNotification { get; set; }

        [JsonProperty("MarketplaceOrder")]
        public List<MarketplacesOrder> MarketplaceOrder { get; set; }
    }

    public class OrderTransaction
    {
        [JsonProperty("url_payment")]
        public string UrlPayment { get; set; }

    }
    /// <summary>
    /// Coupon detail: Discount is a decimal amount and Type is left as text, so the caller decides
    /// how the discount applies.
    /// </summary>
    public class OrderCoupon
    {
        [JsonProperty("code")]
        public String Code { get; set; }
        [JsonProperty("discount")]
        public decimal? Discount { get; set; }
        [JsonProperty("type")]
        public String Type { get; set; }
    }

    /// <summary>
    /// Wrapper for one marketplace order record, nested under the MlOrder key inside each array
    /// element.
    /// </summary>
    public class MlOrders
    {
        [JsonProperty("MlOrder")]
        public MlOrder MlOrder { get; set; }
    }
    /// <summary>
    /// Mixes identifiers for the order, shipment, pack and pickup with shipping status text and
    /// timestamps kept as strings; ItemId is text, while most other ids are numeric.
    /// </summary>
    public class MlOrder
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("created")]
        public String Created { get; set; }
        [JsonProperty("updated")]
        public String Updated { get; set; }
        /// <summary>
        /// PedidoId and OrderId map different keys and are filled separately, and nothing here ties
        /// them together.
        /// </summary>
        [JsonProperty("pedido_id")]
        public long? PedidoId { get; set; }
        [JsonProperty("cliente_id")]
        public long? ClienteId { get; set; }
        [JsonProperty("codigo")]
        public long? Codigo { get; set; }
        [JsonProperty("item_id")]
        public String ItemId { get; set; }
        [JsonProperty("item_quantity")]
        public long? ItemQuantity { get; set; }
        [JsonProperty("item_title")]
        public String ItemTitle { get; set; }
        [JsonProperty("user_id")]
        public long? UserId { get; set; }
        [JsonProperty("nickname")]
        public String Nickname { get; set; }
        [JsonProperty("mercado_envio")]
        public String MercadoEnvio { get; set; }
        [JsonProperty("shipment_id")]
        public long? ShipmentId { get; set; }
        [JsonProperty("pack_id")]
        public long? PackId { get; set; }
        [JsonProperty("status_frete_ml")]
        public String StatusFreteMl { get; set; }
        [JsonProperty("substatus_frete_ml")]
        public String SubstatusFreteMl { get; set; }
        [JsonProperty("ml_coleta")]
        public long? MlColeta { get; set; }
        [JsonProperty("romaneio_id")]
        public long? RomaneioId { get; set; }
        [JsonProperty("invoice_data_id")]
        public long? InvoiceDataId { get; set; }
        [JsonProperty("service_id")]
        public long? ServiceId { get; set; }
        [JsonProperty("logistic_type")]
        public String LogisticType { get; set; }
        [JsonProperty("messages_locked_by")]
        public String MessagesLockedBy { get; set; }
        [JsonProperty("date_delivered")]
        public String DateDelivered { get; set; }
        [JsonProperty("estimated_delivery_time")]
        public String EstimatedDeliveryTime { get; set; }
        [JsonProperty("estimated_handling_limit")]
        public String EstimatedHandlingLimit { get; set; }
        [JsonProperty("shipping_option_id")]
        public long? ShippingOptionId { get; set; }
        [JsonProperty("pickup_id")]
        public long? PickupId { get; set; }
        [JsonProperty("order_id")]
        public long? OrderId { get; set; }
        /// <summary>
        /// MlColeta and MlCollect are separate keys and are mapped independently.
        /// </summary>
        [JsonProperty("ml_collect")]
        public long? MlCollect { get; set; }
        [JsonProperty("shipping_mode")]
        public String ShippingMode { get; set; }
        [JsonProperty("shipping_status")]
        public String ShippingStatus { get; set; }
        [JsonProperty("shipping_substatus")]
        public String ShippingSubstatus { get; set; }
    }

    public class OrderPayments
    {
        /// <summary>
        /// Without a JsonProperty attribute, Newtonsoft uses the property name and matches the key
        /// case-insensitively when reading, so either payment or Payment fills it.
        /// </summary>
        public OrderPayment Payment { get; set; }
    }
    /// <summary>
    /// One payment line: Value is the decimal amount, while Date, Created and Modified stay as
    /// unparsed strings.
    /// </summary>
    public class OrderPayment
    {
        [JsonProperty("created")]
        public String Created { get; set; }
        [JsonProperty("modified")]
        public String Modified { get; set; }
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("order_id")]
        public long? OrderId { get; set; }
        [JsonProperty("payment_method_id")]
        public long? PaymentMethodId { get; set; }
        [JsonProperty("method")]
        public String Method { get; set; }
        [JsonProperty("payment_place")]
        public String PaymentPlace { get; set; }
        [JsonProperty("value")]
        public decimal? Value { get; set; }
        [JsonProperty("date")]
        public String Date { get; set; }
        [JsonProperty("note")]
        public String Note { get; set; }
    }

    /// <summary>
    /// A pickup point with its address and a values block; Values holds its value and information
    /// as strings, not numbers.
    /// </summary>
    public class PickupLocation
    {
        [JsonProperty("shipping_id")]
        public long? ShippingId { get; set; }
        [JsonProperty("code")]
        public String Code { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
        [JsonProperty("address")]
        public PickupLocationAddress Address { get; set; }
        [JsonProperty("values")]
        public PickupLocationValues Values { get; set; }
        [JsonProperty("cellphone")]
        public String Cellphone { get; set; }
    }

    public class PickupLocationAddress
    {
        /// <summary>
        /// ZipCode and Number are numeric: a JSON string for either is converted when it holds only
        /// digits, and otherwise deserialization throws.
        /// </summary>
        [JsonProperty("zip_code")]
        public long? ZipCode { get; set; }
        [JsonProperty("street")]
        public String Street { get; set; }
        [JsonProperty("number")]
        public long? Number { get; set; }
        [JsonProperty("neighborhood")]
        public String Neighborhood { get; set; }
        [JsonProperty("complement")]
        public String Complement { get; set; }
        [JsonProperty("city")]
        public String City { get; set; }
        [JsonProperty("uf")]
        public String Uf { get; set; }
    }
    public class PickupLocationValues
    {
        [JsonProperty("value")]
        public String Value { get; set; }
        [JsonProperty("information")]
        public String Information { get; set; }
    }

    /// <summary>
    /// Each invoice element pairs the invoice record with its product CFOP list as sibling keys in
    /// one object.
    /// </summary>
    public class OrderInvoices
    {
        [JsonProperty("OrderInvoice")]
        public OrderInvoice OrderInvoice { get; set; }
        [JsonProperty("ProductCfop")]
        public List<ProductCfop> ProductCfop { get; set; }
    }

    /// <summary>
    /// Unlike InvoiceProductCfop, which is used when sending invoices, this read-side entry has no
    /// variation id but carries the id of the invoice it belongs to.
    /// </summary>
    public class ProductCfop
    {
        [JsonProperty("product_id")]
        public long? ProductId { get; set; }
        [JsonProperty("cfop")]
        public long? Cfop { get; set; }
        [JsonProperty("order_invoice_id")]
        public long? OrderInvoiceId { get; set; }
    }
}
