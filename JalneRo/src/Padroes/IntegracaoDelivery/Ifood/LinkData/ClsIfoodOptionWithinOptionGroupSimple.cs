/*
 * Describes one option inside an iFood option group: the group and product it belongs to, status,
 * price, external code and position. The constructor can be called with no arguments, giving null
 * strings and zero price and sequence, and it passes null to the shared base.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

// https://developer.ifood.com.br/pt-BR/docs/restaurant/menu/options/#option-create

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIfoodOptionWithinOptionGroupSimple : ClsSimpleBase
    {
        private string optionGroupId;
        private string productId;
        private string status;
        private decimal value;
        private decimal originalValue;
        private string externalCode;
        private long sequence;

        public string OptionGroupId { get => optionGroupId; set => optionGroupId = value; }
        public string ProductId { get => productId; set => productId = value; }
        public string Status { get => status; set => status = value; }
        /// <summary>
        /// Inside the setter the bare name means the incoming value, so this.value is needed to
        /// reach the field; the getter has no such parameter and reads the field directly.
        /// </summary>
        public decimal Value { get => value; set => this.value = value; }
        public string ExternalCode { get => externalCode; set => externalCode = value; }
        public long Sequence { get => sequence; set => sequence = value; }

        /// <summary>
        /// Every parameter is optional, so new ClsIfoodOptionWithinOptionGroupSimple(status:
        /// "AVAILABLE") leaves OptionGroupId and ProductId null, Value 0 and Sequence 0.
        /// </summary>
        public ClsIfoodOptionWithinOptionGroupSimple(string optionGroupId = null, string productId = null, string status = null, decimal _value = 0, string externalCode = null, long sequence = 0)
            : base(null)
        {
            OptionGroupId = optionGroupId;
            ProductId = productId;
            Status = status;
            Value = _value;
            ExternalCode = externalCode;
            Sequence = sequence;
        }
    }
}
