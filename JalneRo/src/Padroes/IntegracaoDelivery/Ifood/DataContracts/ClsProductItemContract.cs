/*
 * Describes a catalog product with an id, name, external code, descriptive text, image, EAN,
 * serving, dietary restrictions, quantity and attached option groups. ClsScalePriceContract pairs
 * a minimum quantity with an integer price. The full constructor requires only id, name and
 * external code and gives every other parameter a default. A missing serving is filled with the
 * text NOT_APPLICABLE.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Product")]
    public class ClsProductItemContract : ClsContractBase
    {
        /// <summary>
        /// System.Text.Json calls this empty constructor when deserializing. DietaryRestrictions
        /// therefore keeps its empty-list initializer when the JSON has no such field.
        /// </summary>
        [JsonConstructor]
        public ClsProductItemContract()
        {
        }

        public ClsProductItemContract(string id, string name, string externalCode, string description = null,
            string additionalInformation = null, string image = null, string ean = null, string serving = null,
            List<EnumDietaryRestrictions> dietaryRestrictions = null, int? quantity = null,
            List<ClsOptionGroupsProductItemContract> optionGroupIds = null)
        {
            Id = id;
            Name = name;
            ExternalCode = externalCode;
            Description = description;
            AdditionalInformation = additionalInformation;
            Image = image;
            Ean = ean;
            // A null serving becomes the enum name NOT_APPLICABLE as a string. Any non-null string
            // is kept unchanged.
            Serving = serving ?? EnumServing.NOT_APPLICABLE.ToString();
            // This overwrites the empty-list initializer, so leaving dietaryRestrictions out of
            // the call makes the property null, unlike the parameterless path.
            DietaryRestrictions = dietaryRestrictions;
            Quantity = quantity;
            // Despite its name, optionGroupIds holds full option group entries with id, min and
            // max, stored by reference.
            OptionGroups = optionGroupIds;
        }

        [DataMember(Name = "dietaryRestrictions")]
        public List<EnumDietaryRestrictions> DietaryRestrictions { get; set; } =
            new List<EnumDietaryRestrictions>();


        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "additionalInformation")]
        public string AdditionalInformation { get; set; }

        [DataMember(Name = "image")]
        public string Image { get; set; }

        [DataMember(Name = "ean")]
        public string Ean { get; set; }

        [DataMember(Name = "serving")]
        public string Serving { get; set; }

        [DataMember(Name = "quantity")]
        public int? Quantity { get; set; }

        [DataMember(Name = "optionGroups")]
        public List<ClsOptionGroupsProductItemContract> OptionGroups { get; set; }
    }

    /// <summary>
    /// A stand-alone pair of minimum quantity and integer price. The default constructor leaves
    /// both at 0.
    /// </summary>
    public class ClsScalePriceContract
    {
        public ClsScalePriceContract()
        {
        }

        [DataMember(Name = "minQuantity")]
        public int MinQuantity { get; set; }

        [DataMember(Name = "price")]
        public int Price { get; set; }
    }
}
