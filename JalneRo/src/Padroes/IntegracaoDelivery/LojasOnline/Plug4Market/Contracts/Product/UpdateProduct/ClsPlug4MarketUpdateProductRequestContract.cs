/*
 * Gives the product update request its own type while keeping the create request's data and JSON
 * shape unchanged: it declares no members, and its only constructor forwards every argument to the
 * base constructor. A caller building an update payload therefore fills the same fields as for a
 * create, and the serialized body comes entirely from how the base class maps them.
 */
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.UpdateProduct
{
    public class ClsPlug4MarketUpdateProductRequestContract : ClsPlug4MarketCreateProductRequestContract
    {
        /// <summary>
        /// The 23 arguments go to the base in the order they are declared, so each position must
        /// match the base signature. Several neighbours share a type: width, height, length and
        /// weight are all int?, and stock, minimumStock and price are all decimal?. Swapping two of
        /// them still compiles but sends the values under the wrong fields. The product resource
        /// sets productId and sku from the same id, and the update path addresses products by sku.
        /// </summary>
        public ClsPlug4MarketUpdateProductRequestContract(string productId, 
                                                          string productName, 
                                                          string sku, 
                                                          string name, 
                                                          bool? active, 
                                                          string brand, 
                                                          string description, 
                                                          string announcementId,
                                                          int? width, 
                                                          int? height, 
                                                          int? length,
                                                          int? weight, 
                                                          decimal? stock, 
                                                          decimal? minimumStock,
                                                          decimal? price, 
                                                          string model, 
                                                          string ean, 
                                                          string ncm, 
                                                          decimal? costPrice,
                                                          List<string> images, 
                                                          List<ClsPlug4MarketCreateProductMetafieldContract> metafields, 
                                                          ClsPlug4MarketCreateProductCustomCategoryContract customCategory,
                                                          List<ClsPlug4MarketCreateProductSalesChannelContract> salesChannels) : base(productId, productName, sku, name, active, brand, description, announcementId, width, height, length, weight,
                                                                                                                                                                                    stock, minimumStock, price, model, ean, ncm, costPrice, images,
                                                                                                                                                                                    metafields, customCategory, salesChannels)
        {

        } 
    }
}
