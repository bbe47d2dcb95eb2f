// Schema classes of the number-range voiding request (inutNFe_v4.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.inutNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TInutNFe
    {
        /// <summary>
        /// A null group leaves infInut out and writes an empty root, since the serializer does not
        /// enforce required elements.
        /// </summary>
        public TInutNFeInfInut infInut { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TInutNFeInfInut
    {
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// One-member enum written by name, so the element always reads INUTILIZAR.
        /// </summary>
        public TInutNFeInfInutXServ xServ { get; set; }

        /// <summary>
        /// Always written; left unset it writes 11. Unlike TCOrgaoIBGE in the manifestation
        /// request, this enum has no 91 member.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        public string ano { get; set; }

        public string CNPJ { get; set; }

        /// <summary>
        /// Left unset it writes 55, the first member; reading any text other than 55 or 65 makes
        /// Deserialize throw.
        /// </summary>
        public TMod mod { get; set; }

        public string serie { get; set; }

        /// <summary>
        /// Both bounds are strings; the serializer neither pads them nor checks that the start is
        /// not above the end.
        /// </summary>
        public string nNFIni { get; set; }

        public string nNFFin { get; set; }

        public string xJust { get; set; }

        /// <summary>
        /// Typed as xs:ID, an NCName, so a value beginning with a digit is not a valid ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TInutNFeInfInutXServ
    {
        INUTILIZAR
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TMod
    {
        [XmlEnum("55")]
        Item55,
        [XmlEnum("65")]
        Item65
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

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TCodUfIBGE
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
}
