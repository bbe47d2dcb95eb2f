/*
 * Builds option entries for a catalog, each with a status, an index, a product id, a price,
 * allowed fractions and a list of context modifiers. An abstract context modifier holds the
 * status, price, external code and catalog context that every modifier shares. Two subclasses each
 * add one link on top of that: a parent option id or an item context id. Options hold only the
 * parent-option kind. Every constructor assigns its fields straight from its arguments, so callers
 * supply the full state in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// The base constructor sets the four shared fields before ParentOptionId is assigned here.
    /// </summary>
    public class ClsOptionContextModifierContract : ClsContextModifierContract
    {
        public ClsOptionContextModifierContract(EnumIFoodStatus status, ClsPriceContract price, string externalCode,
            string catalogContext, string parentOptionId) : base(status, price, externalCode, catalogContext)
        {
            ParentOptionId = parentOptionId;
        }


        [DataMember(Name = "parentOptionId")]
        public string ParentOptionId { get; set; }
    }

    /// <summary>
    /// Same shared fields as the option modifier, but tied to an item context id instead of a
    /// parent option.
    /// </summary>
    public class ClsItemContextModifierContract : ClsContextModifierContract
    {
        public ClsItemContextModifierContract(EnumIFoodStatus status, ClsPriceContract price, string externalCode,
            string catalogContext, string itemContextId) : base(status, price, externalCode, catalogContext)
        {
            ItemContextId = itemContextId;
        }

        [DataMember(Name = "itemContextId")]
        public string ItemContextId { get; set; }
    }

    /// <summary>
    /// Abstract, so only the two subclasses above are ever created. Its protected constructor fills
    /// the fields they share.
    /// </summary>
    [DataContract(Name = "ContextModifier")]
    public abstract class ClsContextModifierContract
    {
        protected ClsContextModifierContract(EnumIFoodStatus status, ClsPriceContract price, string externalCode,
            string catalogContext)
        {
            Status = status;
            Price = price;
            ExternalCode = externalCode;
            CatalogContext = catalogContext;
        }

        [DataMember(Name = "status")]
        public EnumIFoodStatus Status { get; set; }

        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "catalogContext")]
        public string CatalogContext { get; set; }
    }

    [DataContract(Name = "Option")]
    public class ClsOptionContract : ClsContractBase
    {
        /// <summary>
        /// The empty-list initializer runs first, but the constructor then overwrites it with its
        /// argument, so passing null leaves Fractions null.
        /// </summary>
        [DataMember(Name = "fractions")]
        public List<int> Fractions { get; set; } = new List<int>();

        /// <summary>
        /// The same rule applies here: the constructor's argument replaces this initial empty list.
        /// </summary>
        [DataMember(Name = "contextModifiers")]
        public List<ClsOptionContextModifierContract> ContextModifiers { get; set; } =
            new List<ClsOptionContextModifierContract>();

        /// <summary>
        /// No argument is checked. Ids, the price and both lists are stored as given, including
        /// nulls.
        /// </summary>
        public ClsOptionContract(string id, EnumIFoodStatus status, int index, string productId, ClsPriceContract price,
            List<int> fractions, string externalCode, List<ClsOptionContextModifierContract> contextModifiers)
        {
            Id = id;
            Status = status;
            Index = index;
            ProductId = productId;
            Price = price;
            Fractions = fractions;
            ExternalCode = externalCode;
            ContextModifiers = contextModifiers;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "status")]
        public EnumIFoodStatus Status { get; set; }

        [DataMember(Name = "index")]
        public int Index { get; set; }

        [DataMember(Name = "productId")]
        public string ProductId { get; set; }

        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }
    }
}
