// Schema classes of the MDF-e status query reply (retConsSitMDFe_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.retConsSitMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("retConsSitMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TRetConsSitMDFe
    {
        public TAmb tpAmb { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// Null when absent; otherwise it holds the protocol unparsed, so it can be used as the XML
        /// received.
        /// </summary>
        public TRetConsSitMDFeProtMDFe protMDFe { get; set; }

        /// <summary>
        /// Each procEventoMDFe child fills one array entry, with no wrapper element; null when the
        /// reply has none.
        /// </summary>
        [XmlElement("procEventoMDFe")]
        public TRetConsSitMDFeProcEventoMDFe[] procEventoMDFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TRetConsSitMDFeProtMDFe
    {
        /// <summary>
        /// The child element of protMDFe is kept as a DOM node instead of being mapped to typed
        /// members.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TRetConsSitMDFeProcEventoMDFe
    {
        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }

        /// <summary>
        /// Only "3.00" is accepted; any other value throws on deserialization, and a missing
        /// attribute leaves Item300, the enum default.
        /// </summary>
        [XmlAttribute]
        public TRetConsSitMDFeProcEventoMDFeVersao versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TRetConsSitMDFeProcEventoMDFeVersao
    {
        [XmlEnum("3.00")]
        Item300
    }

    /// <summary>
    /// Separate from the TAmb of the other reply namespaces, so values do not convert between them
    /// directly.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TAmb
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }
}
