/*
 * Carries an order's payment method code, name and transaction details, and maps the numeric code
 * to EnumFormasPagamento through a property excluded from the JSON.
 */
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts;
using System;
using System.Runtime.Serialization;
using JalneRo.Padroes.Componentes.Pagamento;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "FormaPagamento")]
    public class ClsPedidoFormaPagamentoContract
    {
        [DataMember(Name = "Codigo")]
        public int Codigo { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        /// <summary>
        /// The transaction details use a type from the DataContracts namespace.
        /// </summary>
        [DataMember(Name = "Transacao")]
        public ClsPedidoFormaPagamentoTransacaoContract Transacao { get; set; }

        [JsonIgnore]
        public EnumFormasPagamento FormaPagamento
        {
            get
            {
                // 0 maps to card, 1 to cash and 2 to Pix. An absent Codigo reads as card, and any
                // other value throws on access rather than during deserialization.
                switch (Codigo)
                {
                    case 0:
                        return EnumFormasPagamento.Cartao;
                    case 1:
                        return EnumFormasPagamento.Dinheiro;
                    case 2:
                        return EnumFormasPagamento.Pix;
                    default:
                        throw new Exception("Forma de pagamento não encontrada.");
                }
            }
        }
    }
}
