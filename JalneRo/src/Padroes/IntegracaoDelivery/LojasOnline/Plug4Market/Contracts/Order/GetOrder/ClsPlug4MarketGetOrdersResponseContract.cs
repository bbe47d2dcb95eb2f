/*
 * Describes the paged order listing read from the API. A wrapper holds the page of orders in Data,
 * the paging links in Links and the counts in Meta. Each order nests its payment methods, items,
 * shipping address, billing party, shipment and status history, each in its own class below. Most
 * scalar fields are nullable, so a missing key or JSON null leaves null; the non-nullable numbers,
 * SaleChannel and every Meta count, behave differently, as noted on them. Several fields that look
 * like dates or structures are typed as string and kept as raw text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder
{
	/// <summary>
	/// Top-level shape of one listing page. If the reply omits data, Data stays null rather than
	/// empty, so iterating it needs a null check.
	/// </summary>
	public class ClsPlug4MarketGetOrdersResponseContract
	{
		[JsonProperty("data")]
		public List<ClsPlug4MarketGetOrderResponseContract> Data { get; set; }

		[JsonProperty("links")]
		public ClsPlug4MarketGetOrderLinksResponseContract Links { get; set; }

		[JsonProperty("meta")]
		public ClsPlug4MarketGetOrderMetaResponseContract Meta { get; set; }
	}

	/// <summary>
	/// Paging links are kept as plain strings; nothing here parses or follows them, and an absent
	/// link stays null.
	/// </summary>
	public class ClsPlug4MarketGetOrderLinksResponseContract
	{
		[JsonProperty("first")]
		public string First { get; set; }

		[JsonProperty("previous")]
		public string Previous { get; set; }

		[JsonProperty("next")]
		public string Next { get; set; }

		[JsonProperty("last")]
		public string Last { get; set; }
	}

	/// <summary>
	/// Counts are non-nullable ints: a missing key leaves 0, while an explicit JSON null makes
	/// Newtonsoft throw during deserialization. None of these values is computed here; TotalPages
	/// and CurrentPage are taken as sent.
	/// </summary>
	public class ClsPlug4MarketGetOrderMetaResponseContract
	{
		[JsonProperty("totalItems")]
		public int TotalItems { get; set; }

		[JsonProperty("itemsPerPage")]
		public int ItemsPerPage { get; set; }

		[JsonProperty("itemCount")]
		public int ItemCount { get; set; }

		[JsonProperty("totalPages")]
		public int TotalPages { get; set; }

		[JsonProperty("currentPage")]
		public int CurrentPage { get; set; }
	}

	/// <summary>
	/// One order. Its JSON id lands in IdExterno, which is separate from the orderId, storeOrderId
	/// and orderIdCustom fields; these are four distinct keys, and none is filled from another.
	/// </summary>
	public class ClsPlug4MarketGetOrderResponseContract
	{
		[JsonProperty("id")]
		public string IdExterno { get; set; }

		[JsonProperty("subChannel")]
		public string SubChannel { get; set; }

		[JsonProperty("orderType")]
		public int? OrderType { get; set; }

		[JsonProperty("orderIdCustom")]
		public string OrderIdCustom { get; set; }

		/// <summary>
		/// Holds JSON text as a plain string; reading what it contains needs a second
		/// deserialization call.
		/// </summary>
		[JsonProperty("originalObjectJson")]
		public string OriginalObjectJson { get; set; }

		[JsonProperty("estimatedDeliveredAt")]
		public DateTime? EstimatedDeliveredAt { get; set; }

		/// <summary>
		/// Money amounts are nullable decimals, so an absent amount is null, not zero, and any sum
		/// over them must decide how to treat null.
		/// </summary>
		[JsonProperty("totalAmount")]
		public decimal? TotalAmount { get; set; }

		[JsonProperty("totalCommission")]
		public decimal? TotalCommission { get; set; }

		[JsonProperty("shippingCost")]
		public decimal? ShippingCost { get; set; }

		[JsonProperty("interest")]
		public decimal? Interest { get; set; }

		/// <summary>
		/// PaymentMethods and OrderItems stay null, not empty, when their keys are absent.
		/// </summary>
		[JsonProperty("paymentMethods")]
		public List<ClsPlug4MarketPaymentMethodResponseContract> PaymentMethods { get; set; }

		[JsonProperty("orderItems")]
		public List<ClsPlug4MarketOrderItemResponseContract> OrderItems { get; set; }

		[JsonProperty("shipping")]
		public ClsPlug4MarketShippingResponseContract Shipping { get; set; }

		[JsonProperty("billing")]
		public ClsPlug4MarketGetBillingResponseContract Billing { get; set; }

		[JsonProperty("note")]
		public string Note { get; set; }

		[JsonProperty("orderId")]
		public int? OrderId { get; set; }

		[JsonProperty("generateLabel")]
		public int? GenerateLabel { get; set; }

		/// <summary>
		/// Because the element type is object, Newtonsoft fills these lists with JToken values such
		/// as JObject for objects and plain values for primitives; reading fields from them needs
		/// JToken access or a cast.
		/// </summary>
		[JsonProperty("errors")]
		public List<object> Errors { get; set; }

		[JsonProperty("metafields")]
		public List<object> Metafields { get; set; }

		/// <summary>
		/// invoices, deliveries and invoice are strings, so the reply must carry a JSON string or
		/// null at these keys; an object or array there cannot be read into a string, and
		/// deserialization fails.
		/// </summary>
		[JsonProperty("invoices")]
		public string Invoices { get; set; }

		[JsonProperty("deliveries")]
		public string Deliveries { get; set; }

		[JsonProperty("invoice")]
		public string Invoice { get; set; }

		[JsonProperty("shipment")]
		public ClsPlug4MarketShipmentResponseContract Shipment { get; set; }

		/// <summary>
		/// Unlike the other timestamps, deliveredAt is a string, so it is not parsed into a
		/// DateTime and must be converted by whoever reads it.
		/// </summary>
		[JsonProperty("deliveredAt")]
		public string DeliveredAt { get; set; }

		[JsonProperty("marketplacePrefix")]
		public string MarketplacePrefix { get; set; }

		[JsonProperty("hasError")]
		public bool? HasError { get; set; }

		[JsonProperty("fulfillmentRefId")]
		public string FulfillmentRefId { get; set; }

		[JsonProperty("totalIPI")]
		public decimal? TotalIPI { get; set; }

		/// <summary>
		/// The only non-nullable field of the order: a missing saleChannel leaves 0, and a JSON
		/// null throws. A number beyond the range of long also fails.
		/// </summary>
		[JsonProperty("saleChannel")]
		public long SaleChannel { get; set; }

		[JsonProperty("integratedSaleChannelStatus")]
		public bool? IntegratedSaleChannelStatus { get; set; }

		[JsonProperty("saleChannelCreated")]
		public DateTime? SaleChannelCreated { get; set; }

		[JsonProperty("saleChannelDocumentId")]
		public string SaleChannelDocumentId { get; set; }

		[JsonProperty("saleChannelOrderId")]
		public string SaleChannelOrderId { get; set; }

		[JsonProperty("saleChannelName")]
		public string SaleChannelName { get; set; }

		[JsonProperty("saleChannelSellerId")]
		public string SaleChannelSellerId { get; set; }

		[JsonProperty("updatedAt")]
		public DateTime? UpdatedAt { get; set; }

		[JsonProperty("createdAt")]
		public DateTime? CreatedAt { get; set; }

		/// <summary>
		/// Current status as raw text; the list of status and date pairs is held separately in
		/// StatusUpdateDate.
		/// </summary>
		[JsonProperty("status")]
		public string Status { get; set; }

		[JsonProperty("storeOrderId")]
		public string StoreOrderId { get; set; }

		[JsonProperty("statusUpdateDate")]
		public List<ClsPlug4MarketStatusUpdateDateResponseContract> StatusUpdateDate { get; set; }
	}

	/// <summary>
	/// Billing party. DateOfBirth is a string and is not parsed, and TaxPayer has three states,
	/// with null when the key is absent.
	/// </summary>
	public class ClsPlug4MarketGetBillingResponseContract
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("documentId")]
		public string DocumentId { get; set; }

		[JsonProperty("stateRegistrationId")]
		public string StateRegistrationId { get; set; }

		[JsonProperty("street")]
		public string Street { get; set; }

		[JsonProperty("streetNumber")]
		public string StreetNumber { get; set; }

		[JsonProperty("streetComplement")]
		public string StreetComplement { get; set; }

		[JsonProperty("district")]
		public string District { get; set; }

		[JsonProperty("city")]
		public string City { get; set; }

		[JsonProperty("state")]
		public string State { get; set; }

		[JsonProperty("country")]
		public string Country { get; set; }

		[JsonProperty("zipCode")]
		public string ZipCode { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }

		[JsonProperty("gender")]
		public string Gender { get; set; }

		[JsonProperty("dateOfBirth")]
		public string DateOfBirth { get; set; }

		[JsonProperty("taxPayer")]
		public bool? TaxPayer { get; set; }

		[JsonProperty("ibge")]
		public string Ibge { get; set; }
	}

	/// <summary>
	/// One order line. Quantity is a nullable int, so a fractional quantity in the JSON cannot be
	/// read and fails deserialization; prices, discounts and IPI values are nullable decimals.
	/// </summary>
	public class ClsPlug4MarketOrderItemResponseContract
	{
		[JsonProperty("storeId")]
		public string StoreId { get; set; }

		[JsonProperty("sku")]
		public string Sku { get; set; }

		[JsonProperty("orderItemId")]
		public string OrderItemId { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("mainImage")]
		public string MainImage { get; set; }

		[JsonProperty("quantity")]
		public int? Quantity { get; set; }

		[JsonProperty("warehouseId")]
		public string WarehouseId { get; set; }

		[JsonProperty("total")]
		public decimal? Total { get; set; }

		[JsonProperty("price")]
		public decimal? Price { get; set; }

		[JsonProperty("discount")]
		public decimal? Discount { get; set; }

		[JsonProperty("freight")]
		public decimal? Freight { get; set; }

		[JsonProperty("unitDiscount")]
		public decimal? UnitDiscount { get; set; }

		[JsonProperty("originalTotal")]
		public decimal? OriginalTotal { get; set; }

		[JsonProperty("originalPrice")]
		public decimal? OriginalPrice { get; set; }

		[JsonProperty("productId")]
		public string ProductId { get; set; }

		[JsonProperty("customId")]
		public string CustomId { get; set; }

		[JsonProperty("isKit")]
		public bool? IsKit { get; set; }

		[JsonProperty("kitDetails")]
		public string KitDetails { get; set; }

		[JsonProperty("aliquotaIPI")]
		public decimal? AliquotaIPI { get; set; }

		[JsonProperty("baseAliquotaIPI")]
		public decimal? BaseAliquotaIPI { get; set; }

		[JsonProperty("valueIPI")]
		public decimal? ValueIPI { get; set; }

		[JsonProperty("includeIPIFreight")]
		public bool? IncludeIPIFreight { get; set; }

		[JsonProperty("salePrice")]
		public decimal? SalePrice { get; set; }
	}

	/// <summary>
	/// One payment entry. Value and Installments are nullable, so an entry without installments
	/// yields null rather than any default count.
	/// </summary>
	public class ClsPlug4MarketPaymentMethodResponseContract
	{
		[JsonProperty("method")]
		public string Method { get; set; }

		[JsonProperty("value")]
		public decimal? Value { get; set; }

		[JsonProperty("installments")]
		public int? Installments { get; set; }

		[JsonProperty("sequential")]
		public int? Sequential { get; set; }

		[JsonProperty("cardBrand")]
		public string CardBrand { get; set; }

		[JsonProperty("authorization")]
		public string Authorization { get; set; }

		[JsonProperty("authorizationCode")]
		public string AuthorizationCode { get; set; }
	}

	/// <summary>
	/// Shipment details. Total is a nullable decimal, but SellerShippingFee is kept as text, so
	/// arithmetic with it needs parsing first.
	/// </summary>
	public class ClsPlug4MarketShipmentResponseContract
	{
		[JsonProperty("shipmentId")]
		public string ShipmentId { get; set; }

		[JsonProperty("shippingName")]
		public string ShippingName { get; set; }

		[JsonProperty("shippingType")]
		public string ShippingType { get; set; }

		[JsonProperty("shippingCarrier")]
		public string ShippingCarrier { get; set; }

		[JsonProperty("trackingNumber")]
		public string TrackingNumber { get; set; }

		[JsonProperty("trackingUrl")]
		public string TrackingUrl { get; set; }

		[JsonProperty("total")]
		public decimal? Total { get; set; }

		[JsonProperty("carrierId")]
		public string CarrierId { get; set; }

		[JsonProperty("carrierGroupId")]
		public string CarrierGroupId { get; set; }

		[JsonProperty("sellerShippingFee")]
		public string SellerShippingFee { get; set; }
	}

	/// <summary>
	/// Delivery address. Every field, including the street number and zip code, is a string, so a
	/// zip code sent as a string keeps its leading zeros.
	/// </summary>
	public class ClsPlug4MarketShippingResponseContract
	{
		[JsonProperty("recipientName")]
		public string RecipientName { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }

		[JsonProperty("street")]
		public string Street { get; set; }

		[JsonProperty("streetNumber")]
		public string StreetNumber { get; set; }

		[JsonProperty("city")]
		public string City { get; set; }

		[JsonProperty("streetComplement")]
		public string StreetComplement { get; set; }

		[JsonProperty("country")]
		public string Country { get; set; }

		[JsonProperty("district")]
		public string District { get; set; }

		[JsonProperty("state")]
		public string State { get; set; }

		[JsonProperty("zipCode")]
		public string ZipCode { get; set; }

		[JsonProperty("ibge")]
		public string Ibge { get; set; }
	}

	/// <summary>
	/// One entry of the status history: a status string and its nullable updateDate.
	/// </summary>
	public class ClsPlug4MarketStatusUpdateDateResponseContract
	{
		[JsonProperty("updateDate")]
		public DateTime? UpdateDate { get; set; }

		[JsonProperty("status")]
		public string Status { get; set; }
	}
}
