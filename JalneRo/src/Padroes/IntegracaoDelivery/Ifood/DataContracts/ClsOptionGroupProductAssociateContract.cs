/*
 * Carries min, max and index values for associating an option group with a product, and reuses the
 * external code held by its base class.
 */
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "OptionGroupProductAssociate")]
    public class ClsOptionGroupProductAssociateContract : ClsIFoodContractBase
    {
        /// <summary>
        /// The base constructor receives null. ExternalCode can still be set afterwards through the
        /// property below.
        /// </summary>
        public ClsOptionGroupProductAssociateContract(decimal min, decimal max, int index) : base(null)
        {
            Min = min;
            Max = max;
            Index = index;
        }
        [DataMember(Name = "min")]
        public decimal Min { get; set; }

        [DataMember(Name = "max")]
        public decimal Max { get; set; }

        /// <summary>
        /// Hides the base member with new to attach the externalCode DataMember name. Reads and
        /// writes go straight to the base value.
        /// </summary>
        [DataMember(Name = "externalCode")]
        public new string ExternalCode
        {
            get => base.ExternalCode;
            set => base.ExternalCode = value;
        }

        [DataMember(Name = "index")]
        public int Index { get; set; }
    }
}
