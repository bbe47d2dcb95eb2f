/*
 * Brand list reply: the paging block comes from the base class, and each list entry is an object
 * that holds one brand under the Brand key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsBrandsResponseContract : ClsDefaultListResponseContract
    {
        [JsonProperty("Brands")]
        public List<BrandElement<ClsBrandSimpleResponseContract>> Brands { get; set; }
    }

    public class BrandElement<TListObject>
    {
        [JsonProperty("Brand", NullValueHandling = NullValueHandling.Ignore)]
        public TListObject Brand { get; set; }
    }

}
