/*
 * Carries an order's delivery method code and name, and translates the numeric code into the
 * application's EnumTipoEntrega through a property kept out of the JSON.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "FormaEntrega")]
    public class ClsPedidoFormaEntregaContract
    {
        [DataMember(Name = "Codigo")]
        public int Codigo { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [JsonIgnore]
        public Comercial.Delivery.EnumTipoEntrega TipoEntrega
        {
            get
            {
                // 0 is deliver to address, 1 pick up, 2 consume on site. A missing Codigo
                // deserializes to 0 and reads as delivery, and any other code throws only when
                // this property is read.
                switch (Codigo)
                {
                    case 0:
                        return Comercial.Delivery.EnumTipoEntrega.EntregarNoEndereco;
                    case 1:
                        return Comercial.Delivery.EnumTipoEntrega.RetirarNoLocal;
                    case 2:
                        return Comercial.Delivery.EnumTipoEntrega.ConsumirNoLocal;
                    default:
                        throw new Exception("Tipo de entrega não encontrada.");
                }
            }
        }
    }
}
