/*
 * Holds a merchant's status for one operation and sales channel: an availability flag, a state
 * string, optional reopen details, a list of validations and a display message. Each validation
 * carries its own state and message. The status and each validation turn their state into a
 * display colour through the same four-way mapping. That colour is marked JsonIgnore, so
 * Newtonsoft.Json leaves it out of serialized output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "MerchantStatus")]
    public class ClsMerchantStatusContract
    {
        [DataMember(Name = "operation")]
        public string Operation { get; set; }

        [DataMember(Name = "salesChannel")]
        public string SalesChannel { get; set; }

        [DataMember(Name = "available")]
        public bool Available { get; set; }

        [DataMember(Name = "state")]
        public string State { get; set; }

        /// <summary>
        /// Unlike its siblings, this property name is lowercase, but serialization uses the
        /// DataMember name in both cases.
        /// </summary>
        [DataMember(Name = "reopenable")]
        public ClsMerchantStatusReopenableContract reopenable { get; set; }

        [DataMember(Name = "validations")]
        public List<ClsMerchantStatusValidationContract> Validations { get; set; }

        [DataMember(Name = "message")]
        public ClsMerchantStatusMessageContract Message { get; set; }

        /// <summary>
        /// Computed from State on every read. It has no DataMember attribute and is marked
        /// JsonIgnore, so neither serializer writes it.
        /// </summary>
        [JsonIgnore]
        public Color Color
        {
            get
            {
                // State must be non-null before Color is read, because every comparison calls
                // ToUpper on it. Comparing upper-cased text makes the match ignore case, so
                // "warning" and "Warning" both give DarkOrange.
                if (State.ToUpper() == "OK")
                    return Color.Green;
                if (State.ToUpper() == "WARNING")
                    return Color.DarkOrange;
                if (State.ToUpper() == "CLOSED")
                    return Color.Gray;
                if (State.ToUpper() == "ERROR")
                    return Color.Red;
                // Any state outside OK, WARNING, CLOSED and ERROR falls through to black.
                return Color.Black;
            }
        }
    }

    [DataContract(Name = "MerchantStatusMessage")]
    public class ClsMerchantStatusMessageContract
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "subtitle")]
        public string Subtitle { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a message without a priority reads as null rather than 0.
        /// </summary>
        [DataMember(Name = "priority")]
        public int? Priority { get; set; }
    }

    [DataContract(Name = "MerchantStatusValidation")]
    public class ClsMerchantStatusValidationContract
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "state")]
        public string State { get; set; }

        [DataMember(Name = "message")]
        public ClsMerchantStatusMessageContract Message { get; set; }

        /// <summary>
        /// Applies the same state-to-colour mapping as the merchant status, but to this
        /// validation's own State, with the same non-null precondition.
        /// </summary>
        [JsonIgnore]
        public Color Color
        {
            get
            {
                if (State.ToUpper() == "OK")
                    return Color.Green;
                if (State.ToUpper() == "WARNING")
                    return Color.DarkOrange;
                if (State.ToUpper() == "CLOSED")
                    return Color.Gray;
                if (State.ToUpper() == "ERROR")
                    return Color.Red;
                return Color.Black;
            }
        }
    }
}
