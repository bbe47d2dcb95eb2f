// Schema class of the MDF-e closing event detail (evEncMDFe_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.evEncMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("evEncMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class evEncMDFe
    {
        /// <summary>
        /// Serialized as the descEvento element. Its single member fixes the written text to
        /// Encerramento.
        /// </summary>
        public evEncMDFeDescEvento descEvento { get; set; }

        public string nProt { get; set; }

        /// <summary>
        /// Kept as text, so the caller must supply it already formatted as the schema requires.
        /// </summary>
        public string dtEnc { get; set; }

        /// <summary>
        /// Written as the XmlEnum text of the chosen member, not as its C# name.
        /// </summary>
        public TCodUfIBGE_EX cUF { get; set; }

        /// <summary>
        /// A plain string rather than an enum, so no value check happens when it is serialized.
        /// </summary>
        public string cMun { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum evEncMDFeDescEvento
    {
        Encerramento
    }

    /// <summary>
    /// Each member is written as the two-digit text in its XmlEnum attribute, and the ItemNN name
    /// repeats that text. Compared with TCodUfIBGE in mdfe.cs and TCOrgaoIBGE in eventoMDFe.cs,
    /// this type also has Item99.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TCodUfIBGE_EX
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
        Item53,
        [XmlEnum("99")]
        Item99
    }
}
