/*
 * Groups a pizza definition: its own id, the id of the item it belongs to, and lists of toppings,
 * edges, crusts and sizes. Each of these is serialized under its DataMember name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "Pizza")]
    public class ClsPizzaContract : ClsContractBase
    {
        /// <summary>
        /// There is no parameterless constructor, so every value comes in here. The lists are kept
        /// by reference as passed: null lists stay null, and later changes to the caller's lists
        /// show in this contract.
        /// </summary>
        public ClsPizzaContract(string id, string idItem, List<ClsPizzaToppingContract> toppings,
            List<ClsPizzaEdgeContract> edges, List<ClsPizzaCrustContract> crusts,
            List<ClsPizzaSizeContract> sizes)
        {
            Id = id;
            IdItem = idItem;
            Toppings = toppings;
            Edges = edges;
            Crusts = crusts;
            Sizes = sizes;
        }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "idItem")]
        public string IdItem { get; set; }


        [DataMember(Name = "toppings")]
        public List<ClsPizzaToppingContract> Toppings { get; set; }


        [DataMember(Name = "edges")]
        public List<ClsPizzaEdgeContract> Edges { get; set; }


        [DataMember(Name = "crusts")]
        public List<ClsPizzaCrustContract> Crusts { get; set; }


        [DataMember(Name = "sizes")]
        public List<ClsPizzaSizeContract> Sizes { get; set; }
    }
}
