/*
 * Describes the merchant-details response from iFood. It maps JSON field names to properties
 * through DataMember names, with nested types for the address and for each operation's sales
 * channel. GetMerchantUuid reads only Status from it, to pick an Available store.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    [DataContract(Name = "MerchantDetails")]
    public class ClsMerchantDetailsContract : ClsContractBase
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "corporateName")]
        public string CorporateName { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Held as decimal rather than double, so the amount is kept as an exact decimal value.
        /// </summary>
        [DataMember(Name = "averageTicket")]
        public decimal AverageTicket { get; set; }

        [DataMember(Name = "exclusive")]
        public bool Exclusive { get; set; }

        [DataMember(Name = "type")]
        public MerchantType Type { get; set; }

        /// <summary>
        /// Compared with MerchantStatus.Available when choosing which of several stores to use.
        /// </summary>
        [DataMember(Name = "status")]
        public MerchantStatus Status { get; set; }

        [DataMember(Name = "createdAt")]
        public DateTime CreatedAt { get; set; }

        [DataMember(Name = "address")]
        public AddressContract Address { get; set; }

        /// <summary>
        /// Each entry pairs an operation type with the sales channel it runs on.
        /// </summary>
        [DataMember(Name = "operations")]
        public List<OperationsContract> Operations { get; set; }
    }

    [DataContract(Name = "Address")]
    public class AddressContract
    {
        [DataMember(Name = "country")]
        public string Country { get; set; }

        [DataMember(Name = "state")]
        public string State { get; set; }

        [DataMember(Name = "city")]
        public string City { get; set; }

        [DataMember(Name = "postalCode")]
        public string PostalCode { get; set; }

        [DataMember(Name = "district")]
        public string District { get; set; }

        [DataMember(Name = "street")]
        public string Street { get; set; }

        [DataMember(Name = "number")]
        public string Number { get; set; }

        /// <summary>
        /// Latitude and longitude are kept as double values.
        /// </summary>
        [DataMember(Name = "latitude")]
        public double Latitude { get; set; }

        [DataMember(Name = "longitude")]
        public double Longitude { get; set; }
    }

    [DataContract(Name = "Operations")]
    public class OperationsContract
    {
        [DataMember(Name = "name")]
        public OperationType Name { get; set; }

        [DataMember(Name = "salesChannel")]
        public SalesChannelContract SalesChannel { get; set; }
    }

    [DataContract(Name = "SalesChannel")]
    public class SalesChannelContract
    {
        [DataMember(Name = "name")]
        public SalesChannelType Name { get; set; }

        /// <summary>
        /// Declared as string, not bool, so consumers must interpret the text themselves.
        /// </summary>
        [DataMember(Name = "enabled")]
        public string Enabled { get; set; }
    }
}
