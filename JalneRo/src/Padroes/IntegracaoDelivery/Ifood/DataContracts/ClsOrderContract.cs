/*
 * Models an order as a tree of data contracts, with ClsOrderContract at the root and the other
 * classes as its nested objects: handover details (delivery, takeout, indoor, dine-in, schedule),
 * items with their options, benefits with sponsorship shares, fees, totals and payment methods.
 * Each serialized member is mapped by its DataMember name. A few computed properties marked
 * JsonIgnore turn raw codes into Portuguese display text and are not serialized. Some dates are
 * kept as strings and others as DateTime, and item quantity is text. Values therefore arrive as
 * sent, and any parsing is left to the code that reads them.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

[DataContract(Name = "Order")]
public class ClsOrderContract : ClsIFoodContractBase
{
    /// <summary>
    /// The external code is passed to the ClsIFoodContractBase constructor; when the argument is
    /// omitted it is null.
    /// </summary>
    public ClsOrderContract(string? externalCode = null) : base(externalCode) { }

    [DataMember(Name = "id")]
    public string? Id { get; set; }

    /// <summary>
    /// Delivery, Takeout, Indoor and DineIn each describe one way of handing over the order. The
    /// type lets any of them be set or left null, and the reader of the object decides which one
    /// applies.
    /// </summary>
    [DataMember(Name = "delivery")]
    public Delivery? Delivery { get; set; }

    [DataMember(Name = "orderType")]
    public string? OrderType { get; set; }

    [DataMember(Name = "orderTiming")]
    public string? OrderTiming { get; set; }

    [DataMember(Name = "displayId")]
    public string? DisplayId { get; set; }

    [DataMember(Name = "createdAt")]
    public string? CreatedAt { get; set; }

    [DataMember(Name = "preparationStartDateTime")]
    public string? PreparationStartDateTime { get; set; }

    [DataMember(Name = "isTest")]
    public bool? IsTest { get; set; }

    [DataMember(Name = "merchant")]
    public Merchant? Merchant { get; set; }

    [DataMember(Name = "customer")]
    public Customer? Customer { get; set; }

    /// <summary>
    /// Each Item carries its own Options array, so prices can be read per item and per option.
    /// </summary>
    [DataMember(Name = "items")]
    public Item[]? Items { get; set; }

    [DataMember(Name = "schedule")]
    public Schedule? Schedule { get; set; }

    [DataMember(Name = "takeout")]
    public Takeout? Takeout { get; set; }

    [DataMember(Name = "indoor")]
    public Indoor? Indoor { get; set; }

    [DataMember(Name = "dineIn")]
    public DineIn? DineIn { get; set; }

    /// <summary>
    /// This is the list of individual benefits, while Total.Benefits holds a single decimal amount
    /// for the order.
    /// </summary>
    [DataMember(Name = "benefits")]
    public Benefits[]? Benefits { get; set; }

    [DataMember(Name = "salesChannel")]
    public string? SalesChannel { get; set; }

    [DataMember(Name = "additionalFees")]
    public AdditionalFees[]? AdditionalFees { get; set; }

    [DataMember(Name = "total")]
    public Total? Total { get; set; }

    /// <summary>
    /// Holds a single Payment object despite the plural JSON name; the individual ways of paying
    /// are in its Methods array.
    /// </summary>
    [DataMember(Name = "payments")]
    public Payment? Payments { get; set; }

    [DataMember(Name = "extraInfo")]
    public string? ExtraInfo { get; set; }
}

[DataContract(Name = "localizer")]
public class Localizer
{
    [DataMember(Name = "id")]
    public string? id { get; set; }
}

[DataContract(Name = "takeout")]
public class Takeout
{
    [DataMember(Name = "mode")]
    public string? Mode { get; set; }
    [DataMember(Name = "takeoutDateTime")]
    public string? TakeoutDateTime { get; set; }
    [DataMember(Name = "observations")]
    public string? Observations { get; set; }
}

/// <summary>
/// deliveryDateTime is a non-nullable DateTime, so when it is never set it keeps default(DateTime).
/// </summary>
[DataContract(Name = "dineIn")]
public class DineIn
{
    [DataMember(Name = "deliveryDateTime")]
    public DateTime deliveryDateTime { get; set; }
}

/// <summary>
/// Every amount is a non-nullable decimal, so a field that is never set reads as 0 rather than
/// null.
/// </summary>
[DataContract(Name = "total")]
public class Total
{
    [DataMember(Name = "subTotal")]
    public decimal SubTotal { get; set; }

    [DataMember(Name = "deliveryFee")]
    public decimal DeliveryFee { get; set; }

    [DataMember(Name = "benefits")]
    public decimal Benefits { get; set; }

    [DataMember(Name = "additionalFees")]
    public decimal AdditionalFees { get; set; }

    [DataMember(Name = "orderAmount")]
    public decimal OrderAmout { get; set; }
}

[DataContract(Name = "additionalFees")]
public class AdditionalFees
{
    [DataMember(Name = "type")]
    public string? Type { get; set; }

    [DataMember(Name = "value")]
    public decimal Value { get; set; }
}

[DataContract(Name = "indoor")]
public class Indoor
{
    [DataMember(Name = "mode")]
    public string? Mode { get; set; }

    [DataMember(Name = "table")]
    public string? Table { get; set; }

    [DataMember(Name = "deliverytDateTime")]
    public string? DeliveryDateTime { get; set; }
}

[DataContract(Name = "delivery")]
public class Delivery
{
    [DataMember(Name = "mode")]
    public string? Mode { get; set; }

    [DataMember(Name = "deliveredBy")]
    public string? DeliveredBy { get; set; }
    /// <summary>
    /// Uppercases DeliveredBy before matching, so "ifood" and "IFOOD" both give "logística iFood"
    /// and "Merchant" gives "entrega própria". Any other code, such as a new provider name, is
    /// returned unchanged.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string? DeliveredByDisplay
    {
        get
        {
            switch (DeliveredBy.ToUpper())
            {
                case "IFOOD":
                    return "logística iFood";
                case "MERCHANT":
                    return "entrega própria";
                default:
                    return DeliveredBy;
            }
        }
    }

    /// <summary>
    /// Unlike the string dates elsewhere in the order, this one is a DateTime and falls back to
    /// default(DateTime) when unset.
    /// </summary>
    [DataMember(Name = "deliveryDateTime")]
    public DateTime DeliveryDateTime { get; set; }

    [DataMember(Name = "observations")]
    public string? Observations { get; set; }

    [DataMember(Name = "deliveryAddress")]
    public DeliveryAddress? DeliveryAddress { get; set; }
}

[DataContract(Name = "deliveryAddress")]
public class DeliveryAddress
{
    [DataMember(Name = "streetName")]
    public string? StreetName { get; set; }

    [DataMember(Name = "streetNumber")]
    public string? StreetNumber { get; set; }

    [DataMember(Name = "formattedAddress")]
    public string? FormattedAddress { get; set; }

    [DataMember(Name = "neighborhood")]
    public string? Neighborhood { get; set; }

    [DataMember(Name = "complement")]
    public string? Complement { get; set; }

    [DataMember(Name = "reference")]
    public string? Reference { get; set; }

    [DataMember(Name = "postalCode")]
    public string? PostalCode { get; set; }

    [DataMember(Name = "city")]
    public string? City { get; set; }

    [DataMember(Name = "state")]
    public string? State { get; set; }

    [DataMember(Name = "country")]
    public string? Country { get; set; }

    [DataMember(Name = "coordinates")]
    public Coordinates? Coordinates { get; set; }
}

[DataContract(Name = "coordinates")]
public class Coordinates
{
    /// <summary>
    /// Latitude and longitude are decimals, so no floating-point rounding is added when they are
    /// stored.
    /// </summary>
    [DataMember(Name = "latitude")]
    public decimal Latitude { get; set; }

    [DataMember(Name = "longitude")]
    public decimal Longitude { get; set; }
}

[DataContract(Name = "phone")]
public class Phone
{
    [DataMember(Name = "number")]
    public string? Number { get; set; }

    [DataMember(Name = "localizer")]
    public string? Localizer { get; set; }

    [DataMember(Name = "localizerExpiration")]
    public string? LocalizerExpiration { get; set; }

    /// <summary>
    /// Interpolates the number and the localizer; for example, Number "A1" and Localizer "B2" give
    /// "A1 (B2)". A null part becomes empty text, so a missing localizer yields "A1 ()".
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string PhoneDisplay => $"{Number} ({this.Localizer})";
}

/// <summary>
/// Prepaid and Pending are separate amounts, and Methods breaks the payment down by each way of
/// paying.
/// </summary>
[DataContract(Name = "payments")]
public class Payment
{
    [DataMember(Name = "prepaid")]
    public decimal Prepaid { get; set; }

    [DataMember(Name = "pending")]
    public decimal Pending { get; set; }

    [DataMember(Name = "methods")]
    public Methods[]? Methods { get; set; }

    [DataMember(Name = "extraInfo")]
    public string? ExtraInfo { get; set; }
}

[DataContract(Name = "wallet")]
public class Wallet
{
    [DataMember(Name = "name")]
    public string? Name { get; set; }
}

[DataContract(Name = "card")]
public class Card
{
    [DataMember(Name = "brand")]
    public string? Brand { get; set; }
}

[DataContract(Name = "cash")]
public class Cash
{
    [DataMember(Name = "changeFor")]
    public decimal ChangeFor { get; set; }
}

[DataContract(Name = "methods")]
public class Methods
{
    [DataMember(Name = "value")]
    public decimal Value { get; set; }

    [DataMember(Name = "currency")]
    public string? Currency { get; set; }

    [DataMember(Name = "type")]
    public string? Type { get; set; }
    /// <summary>
    /// True only when Type, uppercased, equals ONLINE, so "online" and "Online" both count as paid.
    /// Any other type, for example OFFLINE, gives false.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public bool Pago { get => this.Type.ToUpper() == "ONLINE"; }

    [DataMember(Name = "method")]
    public string? Method { get; set; }
    /// <summary>
    /// Uppercases Method and maps it to a Portuguese label. CREDIT and DEBIT both give "cartão", so
    /// the label alone cannot tell them apart. An unlisted code is returned exactly as received.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string MethodDisplay {
        get
        {
            switch (this.Method.ToUpper())
            {
                case "MEAL_VOUCHER":
                    return "vale refeição";
                case "FOOD_VOUCHER":
                    return "vale alimentação";
                case "GIFT_CARD":
                    return "vale presente";
                case "DIGITAL_WALLET":
                    return "carteira digital";
                case "OTHER":
                    return "outros";
                case "CREDIT":
                case "DEBIT":
                    return "cartão";
                case "CASH":
                    return "dinheiro";
                case "PIX":
                    return "pix";
                default:
                    return this.Method;
            }
        }
    }

    /// <summary>
    /// Wallet, Card and Cash hold extra details per method, such as the wallet name, the card
    /// brand, or the amount ChangeFor that cash needs change for.
    /// </summary>
    [DataMember(Name = "wallet")]
    public Wallet? Wallet { get; set; }

    [DataMember(Name = "card")]
    public Card? Card { get; set; }

    [DataMember(Name = "cash")]
    public Cash? Cash { get; set; }
}

[DataContract(Name = "items")]
public class Item
{
    [DataMember(Name = "index")]
    public int Index { get; set; }

    [DataMember(Name = "id")]
    public string? Id { get; set; }

    [DataMember(Name = "name")]
    public string? Name { get; set; }

    [DataMember(Name = "externalCode")]
    public string? ExternalCode { get; set; }

    [DataMember(Name = "ean")]
    public string? Ean { get; set; }

    /// <summary>
    /// Quantity is kept as text here, unlike Options.Quantity, which is a decimal, so it must be
    /// parsed before any arithmetic.
    /// </summary>
    [DataMember(Name = "quantity")]
    public string? Quantity { get; set; }

    [DataMember(Name = "unit")]
    public string? Unit { get; set; }

    [DataMember(Name = "unitPrice")]
    public decimal UnitPrice { get; set; }

    [DataMember(Name = "price")]
    public decimal Price { get; set; }

    [DataMember(Name = "optionsPrice")]
    public decimal OptionsPrice { get; set; }

    [DataMember(Name = "totalPrice")]
    public decimal TotalPrice { get; set; }

    [DataMember(Name = "observations")]
    public string? Observations { get; set; }

    [DataMember(Name = "options")]
    public Options[]? Options { get; set; }
    [DataMember(Name = "imageUrl")]
    public string? ImageUrl { get; set; }
}

/// <summary>
/// Gives the delivery window as a start and an end; both are non-nullable DateTime.
/// </summary>
[DataContract(Name = "schedule")]
public class Schedule 
{
    [DataMember(Name = "deliveryDateTimeStart")]
    public DateTime DeliveryDateTimeStart { get; set; }

    [DataMember(Name = "deliveryDateTimeEnd")]
    public DateTime DeliveryDateTimeEnd { get; set; }
}

[DataContract(Name = "options")]
public class Options
{
    [DataMember(Name = "index")]
    public int Index { get; set; }

    [DataMember(Name = "id")]
    public string? Id { get; set; }

    [DataMember(Name = "name")]
    public string? Name { get; set; }

    [DataMember(Name = "externalCode")]
    public string? ExternalCode { get; set; }

    [DataMember(Name = "quantity")]
    public decimal Quantity { get; set; }

    [DataMember(Name = "unit")]
    public string? Unit { get; set; }

    [DataMember(Name = "unitPrice")]
    public decimal UnitPrice { get; set; }

    [DataMember(Name = "price")]
    public decimal Price { get; set; }

    [DataMember(Name = "addition")]
    public decimal Addition { get; set; }
}

/// <summary>
/// Value is the benefit amount, Target and TargetId name what it applies to, and SponsorshipValues
/// lists named shares, each with its own value.
/// </summary>
[DataContract(Name = "benefits")]
public class Benefits
{
    [DataMember(Name = "value")]
    public decimal Value { get; set; }

    [DataMember(Name = "target")]
    public string? Target { get; set; }

    [DataMember(Name = "targetId")]
    public string? TargetId { get; set; }

    [DataMember(Name = "sponsorshipValues")]
    public SponsorshipValues[]? SponsorshipValues { get; set; }
}

[DataContract(Name = "sponsorshipValues")]
public class SponsorshipValues
{
    [DataMember(Name = "name")]
    public string? Name { get; set; }
    /// <summary>
    /// Maps MERCHANT in any letter case to "RESTAURANTE". The null-conditional operator makes a
    /// null Name return null instead of throwing, and every other name comes back unchanged.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string NameDisplay
    {
        get
        {
            return Name?.ToUpper() == "MERCHANT" ? "RESTAURANTE" : Name;
        }
    }
    
    [DataMember(Name = "value")]
    public decimal Value { get; set; }
}
