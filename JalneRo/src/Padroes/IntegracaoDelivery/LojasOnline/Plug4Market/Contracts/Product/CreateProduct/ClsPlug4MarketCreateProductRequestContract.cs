/*
 * Describes the body for creating a product. It can be filled through the parameterless
 * constructor with an object initializer, or through the long constructor, which sets all 23
 * properties from its arguments. The three list properties start as empty lists, so an initializer
 * that leaves them out still sends empty arrays, while the long constructor replaces them with
 * whatever it is given. Nested sales channel, metafield and custom category objects are written
 * inline under their keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
	public class ClsPlug4MarketCreateProductRequestContract
	{
		[JsonProperty("productId")]
		public string ProductId { get; set; }

		[JsonProperty("productName")]
		public string ProductName { get; set; }

		[JsonProperty("sku")]
		public string Sku { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
				
		[JsonProperty("announcementId")]
		public string AnnouncementId { get; set; }

		/// <summary>
		/// Nullable, so null and false differ in the JSON: false is sent as false, and null, under
		/// default settings, as JSON null.
		/// </summary>
		[JsonProperty("active")]
		public bool? Active { get; set; }

		[JsonProperty("brand")]
		public string Brand { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }
				
		/// <summary>
		/// Dimensions and weight are whole numbers here, so any fractional value has to be rounded
		/// before it is assigned.
		/// </summary>
		[JsonProperty("width")]
		public int? Width { get; set; }

		[JsonProperty("height")]
		public int? Height { get; set; }

		[JsonProperty("length")]
		public int? Length { get; set; }

		[JsonProperty("weight")]
		public int? Weight { get; set; }

		/// <summary>
		/// Stock and MinimumStock are decimals, unlike the int dimensions, so fractional quantities
		/// are sent unchanged.
		/// </summary>
		[JsonProperty("stock")]
		public decimal? Stock { get; set; }

		[JsonProperty("price")]
		public decimal? Price { get; set; }

		[JsonProperty("model")]
		public string Model { get; set; }
		
		/// <summary>
		/// The empty default is lost if the long constructor receives null for images; the property
		/// then holds null and, under default settings, is sent as null instead of an empty array.
		/// </summary>
		[JsonProperty("images")]
		public List<string> Images { get; set; } = new List<string>();

		[JsonProperty("ean")]
		public string Ean { get; set; }

		[JsonProperty("ncm")]
		public string Ncm { get; set; }

		[JsonProperty("minimumStock")]
		public decimal? MinimumStock { get; set; }

		[JsonProperty("costPrice")]
		public decimal? CostPrice { get; set; }

		[JsonProperty("salesChannels")]
		public List<ClsPlug4MarketCreateProductSalesChannelContract> SalesChannels { get; set; } = new List<ClsPlug4MarketCreateProductSalesChannelContract>();

		[JsonProperty("metafields")]
		public List<ClsPlug4MarketCreateProductMetafieldContract> Metafields { get; set; } = new List<ClsPlug4MarketCreateProductMetafieldContract>();

		[JsonProperty("customCategory")]
		public ClsPlug4MarketCreateProductCustomCategoryContract CustomCategory { get; set; }

		/// <summary>
		/// The constructor argument order differs from the property order (for example,
		/// minimumStock comes before price and costPrice after ncm), so check positional calls by
		/// name when you add or reorder parameters.
		/// </summary>
		/// <summary>
		/// For building with an object initializer (the product upload fills each field).
		/// </summary>
		public ClsPlug4MarketCreateProductRequestContract() { }

		/// <summary>
		/// Copies each argument into its property with no checks or defaults. The list arguments
		/// are stored as the same instances, so later changes to the caller's lists show up in this
		/// request.
		/// </summary>
		public ClsPlug4MarketCreateProductRequestContract(string productId, string productName, string sku, string name, bool? active, string brand, string description, string announcementId, int? width, int? height, int? length, int? weight, decimal? stock, decimal? minimumStock, decimal? price, string model, string ean, string ncm, decimal? costPrice, List<string> images, List<ClsPlug4MarketCreateProductMetafieldContract> metafields, ClsPlug4MarketCreateProductCustomCategoryContract customCategory, List<ClsPlug4MarketCreateProductSalesChannelContract> salesChannels)
		{
			this.ProductId = productId;
			this.ProductName = productName;
			this.Sku = sku;
			this.Name = name;
			this.SalesChannels = salesChannels;
			this.Active = active;
			this.Brand = brand;
			this.Description = description;
			this.AnnouncementId = announcementId;
			this.Width = width;
			this.Height = height;
			this.Length = length;
			this.Weight = weight;
			this.Metafields = metafields;
			this.Stock = stock;
			this.Price = price;
			this.Model = model;
			this.Images = images;
			this.Ean = ean;
			this.Ncm = ncm;
			this.MinimumStock = minimumStock;
			this.CostPrice = costPrice;
			this.CustomCategory = customCategory;
		}
	}
}
