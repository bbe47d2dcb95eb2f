/*
 * Data holder for a product linked to an option group: six plain properties, all filled by the
 * constructor, which passes null to the ClsSimpleBase constructor.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;
using Npgsql;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsIFoodOptionGroupProductSimple : ClsSimpleBase
    {
        private string optionGroupId;
        private string productId;
        private bool status;
        private decimal value;
        private string externalCode;
        private long sequence;

        public string ProductId { get => productId; set => productId = value; }
        public bool Status { get => status; set => status = value; }
        /// <summary>
        /// The field must be qualified with this because, inside a setter, the bare name value
        /// refers to the incoming value, not the field.
        /// </summary>
        public decimal Value { get => value; set => this.value = value; }
        public string ExternalCode { get => externalCode; set => externalCode = value; }
        public long Sequence { get => sequence; set => sequence = value; }
        public string OptionGroupId { get => optionGroupId; set => optionGroupId = value; }

        /// <summary>
        /// The parameter order (productId second) differs from the assignment order below, so
        /// positional callers must follow this signature.
        /// </summary>
        public ClsIFoodOptionGroupProductSimple(string optionGroupId, string productId, bool status, decimal value, string externalCode, long sequence) : base(null)
        {
            OptionGroupId = optionGroupId;
            Status = status;
            Value = value;
            ExternalCode = externalCode;
            Sequence = sequence;
            ProductId = productId;
        }

    }

}
