/*
 * Describes a pizza topping with product-style fields: id, name, external code, description,
 * image, EAN, serving and dietary restrictions. It also carries a status and a price. Owner fields
 * link it to an external code owner, a single owning size id and a list of size ids. The
 * constructor only copies values, so any consistency between these links depends on the caller.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Topping")]
    public class ClsPizzaToppingContract : ClsContractBase
    {
        /// <summary>
        /// The parameter order differs from the assignment order. Owner fields come first and
        /// status and price come last, so positional callers must follow the signature. Nothing is
        /// validated, and both lists are kept by reference.
        /// </summary>
        public ClsPizzaToppingContract(string externalCodeOwner, string idSizeOwner, List<string> idsSizes,
            string externalCode, string id,
            string name,
            string description, string image, string serving, List<EnumDietaryRestrictions> dietaryRestrictions,
            string ean, EnumIFoodStatus status, ClsPriceContract price)
        {
            Id = id;
            Name = name;
            ExternalCode = externalCode;
            Description = description;
            Image = image;
            Ean = ean;
            Serving = serving;
            DietaryRestrictions = dietaryRestrictions;
            ExternalCodeOwner = externalCodeOwner;
            IdSizeOwner = idSizeOwner;
            IdsSizes = idsSizes;
            Status = status;
            Price = price;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "image")]
        public string Image { get; set; }

        [DataMember(Name = "ean")]
        public string Ean { get; set; }

        [DataMember(Name = "serving")]
        public string Serving { get; set; }

        [DataMember(Name = "dietaryRestrictions")]
        public List<EnumDietaryRestrictions> DietaryRestrictions { get; set; }

        [DataMember(Name = "externalCodeOwner")]
        public string ExternalCodeOwner { get; set; }

        [DataMember(Name = "idSizeOwner")]
        public string IdSizeOwner { get; set; }


        /// <summary>
        /// Holds any number of size ids next to the single IdSizeOwner. This class does not check
        /// that the owner appears in the list.
        /// </summary>
        [DataMember(Name = "idsSizes")]
        public List<string> IdsSizes { get; set; }


        [DataMember(Name = "status")]
        public EnumIFoodStatus Status { get; set; }


        /// <summary>
        /// Stored as passed, so the same price object can be shared with other contracts.
        /// </summary>
        [DataMember(Name = "price")]
        public ClsPriceContract Price { get; set; }
    }
}
