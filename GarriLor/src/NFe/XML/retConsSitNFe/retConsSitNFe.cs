// Schema classes of the status query reply (retConsSitNFe_v4.00.xsd), only the members the code uses (the protocol whole: it is stored and joined to the NF-e in its nfeProc).
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.retConsSitNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetConsSitNFe
    {
        /// <summary>
        /// XmlEnum maps the element text "1" or "2" to TAmb; any other text makes deserialization
        /// fail, and a missing element leaves the enum default, Item1.
        /// </summary>
        public TAmb tpAmb { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// Unlike the receipt reply, protNFe is a single element here, not an array, and it is null
        /// when absent.
        /// </summary>
        public TProtNFe protNFe { get; set; }

        /// <summary>
        /// Every procEventoNFe child becomes one entry, and each entry pairs the sent event with
        /// its reply.
        /// </summary>
        [XmlElement("procEventoNFe")]
        public TProcEvento[] procEventoNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TProcEvento
    {
        public TEvento evento { get; set; }

        public TRetEvento retEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEvento
    {
        public TEventoInfEvento infEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEvento
    {
        public string tpEvento { get; set; }

        public TEventoInfEventoDetEvento detEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEventoDetEvento
    {
        /// <summary>
        /// XmlAnyElement keeps every child of detEvento as a raw XmlElement, since no other member
        /// maps them, so the details of any event type can be read without a class per type.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEvento
    {
        public TRetEventoInfEvento infEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEventoInfEvento
    {
        public string tpEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("protNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TProtNFe
    {
        /// <summary>
        /// This TProtNFe is separate from the same-named classes of the other replies; its infProt
        /// has no cMsg or xMsg and reads dhRecbto as a DateTime.
        /// </summary>
        public TProtNFeInfProt infProt { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TProtNFeInfProt
    {
        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        public string chNFe { get; set; }

        /// <summary>
        /// Unlike the string dhRecbto of the other replies, this one is parsed as an xs:dateTime
        /// while reading, and text that doesn't parse makes deserialization fail.
        /// </summary>
        public DateTime dhRecbto { get; set; }

        public string nProt { get; set; }

        public byte[] digVal { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }
}
