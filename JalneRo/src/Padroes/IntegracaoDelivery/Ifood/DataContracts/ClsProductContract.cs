using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Catalogue product. ExternalCode is forwarded to the base contract so that both share one
    /// value.
    /// </summary>
    [DataContract(Name = "Product")]
    public class ClsProductContract : ClsIFoodContractBase
    {
        /// <summary>
        /// externalCode is given to the base constructor. All other fields are stored as passed.
        /// </summary>
        public ClsProductContract(string externalCode, string id, string name, string description, string image, string serving, List<string> dietaryRestrictions, string ean, string status, ClsPriceContract price) : base(externalCode)
        {
            this.Id = id;
            this.Name = name;
            this.Description = description;
            this.Image = image;
            this.Serving = serving;
            this.DietaryRestrictions = dietaryRestrictions;
            this.Ean = ean;
            this.Status = status;
            this.Price = price;
        }

        /// <param name="id"> Id do produto na plataforma do iFood </param>

        [DataMember(Name = "id")]
        public string? Id { get; set; }

        /// <param name="externalCode"> Codigo para gestao do produto na aplicacao do parceiro </param>

        [DataMember(Name = "externalCode", IsRequired = false)]
        public new string? ExternalCode
        {
            // Hides the base member with "new" but reads and writes the same stored value, so the
            // two can never disagree.
            get { return base.ExternalCode; }
            set { base.ExternalCode = value; }
        }

        /// <param name="name"> Nome do produto que sera exibido para o cliente </param>

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <param name="description"> Descricao do produto que sera exibida para o cliente </param>

        [DataMember(Name = "description")]
        public string? Description { get; set; }

        /// <param name="image"> Caminho da imagem </param>

        [DataMember(Name = "image")]
        public string? Image { get; set; }

        /// <param name="serving"> Informacao do rendimento do produto em porcoes </param>

        [DataMember(Name = "serving")]
        public string? Serving { get; set; }

        /// <param name="dietaryRestrictions"> Restricoes alimentares aplicavel ao produto </param>

        [DataMember(Name = "dietaryRestrictions")]
        public List<string>? DietaryRestrictions { get; set; }

        /// <param name="ean">Codigo EAN do produto</param>

        [DataMember(Name = "ean")]
        public string? Ean { get; set; }

        /// <param name="status">Status do produto. Produtos com indisponibilidade temporaria estarao com a flag UNAVAILABLE. Produtos com disponibilidade imediata estarao com a flag AVAILABLE</param>

        [DataMember(Name = "status")]
        public string Status { get; set; }
        /// <summary>
        /// True only for AVAILABLE in any letter case. Any other status, including UNAVAILABLE,
        /// counts as not available.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsAvailable => (this.Status.ToUpper() == "AVAILABLE");

        /// <param name="price">Preco do produto</param>

        [DataMember(Name = "price")]
        public ClsPriceContract? Price { get; set; }
    }
}
