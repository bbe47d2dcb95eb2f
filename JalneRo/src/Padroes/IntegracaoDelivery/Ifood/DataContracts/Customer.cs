/*
 * Holds the customer of an order as read from the service. Every member is nullable, so any of
 * them may be missing.
 */
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

/// <summary>
/// Cliente que fez o pedido.
/// </summary>
[DataContract(Name = "customer")]
public class Customer
{
    [DataMember(Name = "id")]
    public string? Id { get; set; }

    [DataMember(Name = "name")]
    public string? Name { get; set; }

    [DataMember(Name = "documentNumber")]
    public string? DocumentNumber { get; set; }

    [DataMember(Name = "phone")]
    public Phone? Phone { get; set; }
}
