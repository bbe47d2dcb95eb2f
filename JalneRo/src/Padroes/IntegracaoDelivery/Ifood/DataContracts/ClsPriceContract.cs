/*
 * Holds two contracts. ClsPriceContract carries a sale value, an optional value before discount
 * and optional scale prices. ClsItemsOrderContract describes an order line whose amounts are all
 * strings. SubItems holds a single ClsItemsOrderContract rather than a list, so sub-items form a
 * chain that ends where SubItems is null.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Price")]
    public class ClsPriceContract
    {
        public ClsPriceContract(decimal value, decimal? originalValue, List<ClsScalePriceContract> scalePrices)
        {
            this.Value = value;
            // OriginalValue is nullable, so a price can be stored with no pre-discount amount. For
            // example, value 2.99 with originalValue 3.49 records a reduction of 0.50.
            this.OriginalValue = originalValue;
            this.ScalePrices = scalePrices;
        }

        /// <param name="value"> Preco base ou de venda do item. Valor em reais com 2 casas decimais (Ex. para ‘R$ 2,99’ >> 2.99) </param>

        [DataMember(Name = "value")]
        public decimal Value { get; set; }

        /// <param name="originalValue"> Preco antes da aplicacao de desconto. Valor em reais com 2 casas decimais (Ex. para ‘R$ 1,99’ >> 1.99) </param>

        [DataMember(Name = "originalValue")]
        public decimal? OriginalValue { get; set; }

        /// <summary>
        /// ScalePrices may be null as well as empty, so readers should handle both.
        /// </summary>
        [DataMember(Name = "scalePrices")]
        public List<ClsScalePriceContract>? ScalePrices { get; set; }
    }

    [DataContract(Name = "ItemsOrder")]
    public class ClsItemsOrderContract
    {
        /// <summary>
        /// Every amount arrives as a string, so a caller comparing price, discount and addition
        /// must parse them first. The subItems argument is stored as given, including null.
        /// </summary>
        public ClsItemsOrderContract(string name, string quantity, string price, string subItemsPrice, string totalPrice, string discount, string addition, string externalCode, ClsItemsOrderContract subItems)
        {
            this.Name = name;
            this.Quantity = quantity;
            this.Price = price;
            this.SubItemsPrice = subItemsPrice;
            this.TotalPrice = totalPrice;
            this.Discount = discount;
            this.Addition = addition;
            this.ExternalCode = externalCode;
            this.SubItems = subItems;
        }

        /// <summary>
        /// Name is the only member not declared nullable.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "quantity")]
        public string? Quantity { get; set; }

        [DataMember(Name = "price")]
        public string? Price { get; set; }

        [DataMember(Name = "subItemsPrice")]
        public string? SubItemsPrice { get; set; }

        [DataMember(Name = "totalPrice")]
        public string? TotalPrice { get; set; }

        [DataMember(Name = "discount")]
        public string? Discount { get; set; }

        [DataMember(Name = "addition")]
        public string? Addition { get; set; }

        [DataMember(Name = "externalCode")]
        public string? ExternalCode { get; set; }

        [DataMember(Name = "subItems")]
        public ClsItemsOrderContract? SubItems { get; set; }
    }
}
