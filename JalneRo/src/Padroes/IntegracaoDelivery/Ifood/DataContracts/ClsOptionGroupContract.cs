/*
 * Describes one option group in a contract serialized as OptionGroup: its id, name, status,
 * external code, position and group type. It refers to its options only by id through OptionIds.
 * This matches the separate Options list that ClsFullItemContract carries next to its
 * OptionGroups.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "OptionGroup")]
    public class ClsOptionGroupContract : ClsContractBase
    {
        public ClsOptionGroupContract(string id, string name, EnumIFoodStatus status, string externalCode, int? index, EnumOptionGroupType optionGroupType, List<string> optionIds)
        {
            this.Id = id;
            this.Name = name;
            this.Status = status;
            this.ExternalCode = externalCode;
            // Index is nullable, so a group can be stored with no position at all.
            this.Index = index;
            this.OptionGroupType = optionGroupType;
            // The list is stored as given, so a null argument replaces the empty list the property
            // is initialized with.
            this.OptionIds = optionIds;
        }
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "status")]
        public EnumIFoodStatus Status { get; set; }

        [DataMember(Name = "externalCode")]
        public string? ExternalCode { get; set; }

        [DataMember(Name = "index")]
        public int? Index { get; set; }

        [DataMember(Name = "optionGroupType")]
        public EnumOptionGroupType OptionGroupType { get; set; }

        [DataMember(Name = "optionIds")]
        public List<string> OptionIds { get; set; } = new List<string>();
    }
}
