using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

/// <summary>
/// Loja que recebeu o pedido.
/// </summary>
[DataContract(Name = "merchant")]
public class Merchant
{
    [DataMember(Name = "id")]
    public string? Id { get; set; }

    [DataMember(Name = "name")]
    public string? Name { get; set; }
}
