/*
 * Request bodies for creating or updating a category, with an optional nested metatag object that
 * holds keywords and a description.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsCategoryMetatagContract
    {
        [JsonProperty("keywords")]
        public String Keywords { get; set; }
        [JsonProperty("description")]
        public String Description { get; set; }
    }
    public class ClsCategoryRequestContract
    {
        [JsonProperty("name")]
        public String Name { get; set; }
        [JsonProperty("description")]
        public String Description { get; set; }
        [JsonProperty("slug")]
        public String Slug { get; set; }
        /// <summary>
        /// Numeric and flag fields are nullable, so an unset value stays null, and with default
        /// serializer settings it is still written as null rather than left out.
        /// </summary>
        [JsonProperty("order")]
        public long? Order { get; set; }

        [JsonProperty("title")]
        public String Title { get; set; }
        [JsonProperty("small_description")]
        public String SmallDescription { get; set; }
        [JsonProperty("has_acceptance_term")]
        public Boolean? HasAcceptanceTerm { get; set; }
        [JsonProperty("acceptance_term")]
        public String AcceptanceTerm { get; set; }
        [JsonProperty("metatag")]
        public ClsCategoryMetatagContract Metatag { get; set; }
        [JsonProperty("property")]
        public List<String> Property { get; set; }
        [JsonProperty("parent_id")]
        public long? ParentId { get; set; }
        /// <summary>
        /// Active is a number, unlike HasAcceptanceTerm which is a Boolean, so the caller has to
        /// supply the numeric value that the JSON expects.
        /// </summary>
        [JsonProperty("active")]
        public long? Active { get; set; }
    }
}
