// Schema classes of the MDF-e event (eventoMDFe_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.eventoMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("eventoMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TEvento
    {
        /// <summary>
        /// Serialized as the infEvento child of the eventoMDFe root.
        /// </summary>
        public TEventoInfEvento infEvento { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TEventoInfEvento
    {
        /// <summary>
        /// Written as the two-digit XmlEnum text of its member. This list has no Item99, unlike
        /// TCodUfIBGE_EX in evEncMDFe.cs.
        /// </summary>
        public TCOrgaoIBGE cOrgao { get; set; }

        public TAmb tpAmb { get; set; }

        /// <summary>
        /// One property covers two possible elements. XmlSerializer writes it as CNPJ or CPF
        /// according to ItemElementName, so that field must match the kind of number placed in
        /// Item.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Not written as an element itself; it only picks the element name for Item. On
        /// deserialization it receives which of the two names was read. CNPJ is its default, so
        /// Item is written as CNPJ unless this is set.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string chMDFe { get; set; }

        public string dhEvento { get; set; }

        public string tpEvento { get; set; }

        public string nSeqEvento { get; set; }

        public TEventoInfEventoDetEvento detEvento { get; set; }

        /// <summary>
        /// Written as the Id attribute of infEvento and typed as an XML Schema ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TEventoInfEventoDetEvento
    {
        /// <summary>
        /// Takes the event-specific detail as a raw XmlElement, so any element, such as a
        /// serialized evEncMDFe or evCancMDFe, can be placed here without a typed property.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }

        [XmlAttribute]
        public string versaoEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TCOrgaoIBGE
    {
        [XmlEnum("11")]
        Item11,
        [XmlEnum("12")]
        Item12,
        [XmlEnum("13")]
        Item13,
        [XmlEnum("14")]
        Item14,
        [XmlEnum("15")]
        Item15,
        [XmlEnum("16")]
        Item16,
        [XmlEnum("17")]
        Item17,
        [XmlEnum("21")]
        Item21,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("23")]
        Item23,
        [XmlEnum("24")]
        Item24,
        [XmlEnum("25")]
        Item25,
        [XmlEnum("26")]
        Item26,
        [XmlEnum("27")]
        Item27,
        [XmlEnum("28")]
        Item28,
        [XmlEnum("29")]
        Item29,
        [XmlEnum("31")]
        Item31,
        [XmlEnum("32")]
        Item32,
        [XmlEnum("33")]
        Item33,
        [XmlEnum("35")]
        Item35,
        [XmlEnum("41")]
        Item41,
        [XmlEnum("42")]
        Item42,
        [XmlEnum("43")]
        Item43,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("51")]
        Item51,
        [XmlEnum("52")]
        Item52,
        [XmlEnum("53")]
        Item53
    }

    /// <summary>
    /// IncludeInSchema false keeps this enum out of the schema. It only names the element used for
    /// infEvento.Item.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Has the same members as TAmb in mdfe.cs but is a separate type, so values need an explicit
    /// cast to move between the two namespaces.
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
