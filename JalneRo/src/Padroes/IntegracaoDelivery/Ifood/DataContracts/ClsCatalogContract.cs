/*
 * Describes one catalog in a contract named Catalog. The constructor copies its five arguments
 * into properties, and each property is serialized under the camelCase name in its DataMember
 * attribute.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Catalog")]
    public class ClsCatalogContract : ClsContractBase
    {
        /// <summary>
        /// The context list is kept by reference, so later changes to the caller's list show here,
        /// and a null argument leaves Context null.
        /// </summary>
        public ClsCatalogContract(string catalogId, string status, List<string> context, string modifiedAt,
            string groupId)
        {
            CatalogId = catalogId;
            Status = status;
            Context = context;
            ModifiedAt = modifiedAt;
            GroupId = groupId;
        }

        [DataMember(Name = "catalogId")]
        public string CatalogId { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "context")]
        public List<string> Context { get; set; }

        [DataMember(Name = "modifiedAt")]
        public string ModifiedAt { get; set; }

        [DataMember(Name = "groupId")]
        public string GroupId { get; set; }
    }
}
