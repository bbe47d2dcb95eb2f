/*
 * Describes a pizza size with an id, external code, name, status, three counters and a list of
 * accepted fraction counts. The full constructor zeroes the counters. It also expands a single
 * maximum-fractions number into the explicit list 1..n through GetAcceptedFractions.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Size")]
    public class ClsPizzaSizeContract : ClsContractBase
    {
        /// <summary>
        /// Newtonsoft.Json uses this constructor when deserializing. AcceptedFractions stays null
        /// unless the JSON supplies it.
        /// </summary>
        [JsonConstructor]
        public ClsPizzaSizeContract()
        {
        }

        public ClsPizzaSizeContract(string id, string externalCode, string name, int? acceptedFractions, string status)
        {
            Id = id;
            ExternalCode = externalCode;
            Name = name;
            // Slices, Index and Sequence start at 0 rather than null, so a freshly built size
            // serializes them as numbers.
            Slices = 0;
            Index = 0;
            Sequence = 0;
            AcceptedFractions = GetAcceptedFractions(acceptedFractions);
            Status = status;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "externalCode")]
        public string ExternalCode { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "slices")]
        public int? Slices { get; set; }

        [DataMember(Name = "index")]
        public int? Index { get; set; }

        [DataMember(Name = "sequence")]
        public int? Sequence { get; set; }

        [DataMember(Name = "acceptedFractions")]
        public List<int> AcceptedFractions { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        private List<int> GetAcceptedFractions(int? acceptedFractions)
        {
            // Clamps the count to the range 1 to 4. Null or anything above 4 becomes 4, and zero
            // or a negative number becomes 1. For example, 2 gives [1, 2], null gives [1, 2, 3, 4]
            // and -3 gives [1].
            if (acceptedFractions == null || acceptedFractions > 4)
                acceptedFractions = 4;
            else if (acceptedFractions <= 0)
                acceptedFractions = 1;

            return Enumerable
                .Range(1, (int) acceptedFractions)
                .ToList();
        }
    }
}
