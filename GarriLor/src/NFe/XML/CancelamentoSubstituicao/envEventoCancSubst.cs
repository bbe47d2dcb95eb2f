// Schema classes of the cancellation-by-substitution event request (envEventoCancSubst_v1.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.CancelamentoSubstituicao.envEventoCancSubst
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("envEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TEnvEvento
    {
        /// <summary>
        /// Null strings here and below are left out of the output. Enum members have no Specified
        /// flag, so they are always written.
        /// </summary>
        public string idLote { get; set; }

        /// <summary>
        /// Each event becomes its own evento element directly under envEvento, with no wrapper
        /// element. A null array writes no evento elements.
        /// </summary>
        [XmlElement("evento")]
        public TEvento[] evento { get; set; }

        /// <summary>
        /// Free text written as-is; nothing restricts it to a version format.
        /// </summary>
        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEvento
    {
        public TEventoInfEvento infEvento { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEvento
    {
        /// <summary>
        /// Children of infEvento are written in the order the properties are declared, cOrgao
        /// first, so moving a property moves its element. Left unset, this holds Item11 and writes
        /// "11".
        /// </summary>
        public TCOrgaoIBGE cOrgao { get; set; }

        /// <summary>
        /// Left unset, this holds Item1 and writes "1".
        /// </summary>
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// The element name follows ItemElementName, not the text. A CPF number with
        /// ItemElementName left at its default CNPJ is still written inside a CNPJ element.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string chNFe { get; set; }

        /// <summary>
        /// Written verbatim; the serializer does no date formatting or checking on this string.
        /// </summary>
        public string dhEvento { get; set; }

        /// <summary>
        /// Single-member enum, so this element always holds "110112".
        /// </summary>
        public TEventoInfEventoTpEvento tpEvento { get; set; }

        public string nSeqEvento { get; set; }

        /// <summary>
        /// Single-member enum, so this always writes "1.00".
        /// </summary>
        public TEventoInfEventoVerEvento verEvento { get; set; }

        /// <summary>
        /// A null detEvento leaves the whole element out.
        /// </summary>
        public TEventoInfEventoDetEvento detEvento { get; set; }

        /// <summary>
        /// Serialized as an Id attribute on infEvento, not as a child element.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEventoDetEvento
    {
        /// <summary>
        /// Always writes the XmlEnum text "Cancelamento por substituicao", not the member name.
        /// </summary>
        public TEventoInfEventoDetEventoDescEvento descEvento { get; set; }

        /// <summary>
        /// TCodUfIBGE has no "91" member. Casting TCOrgaoIBGE.Item91 (value 27) gives an undefined
        /// TCodUfIBGE, which the serializer rejects when writing. Other members cast cleanly
        /// because their order matches: Item35 is value 19 in both enums.
        /// </summary>
        public TCodUfIBGE cOrgaoAutor { get; set; }

        public string verAplic { get; set; }

        public string nProt { get; set; }

        public string xJust { get; set; }

        /// <summary>
        /// Last in declaration order, so it is written after xJust.
        /// </summary>
        public string chNFeRef { get; set; }

        /// <summary>
        /// Attribute on detEvento that always writes "1.00".
        /// </summary>
        [XmlAttribute]
        public TEventoInfEventoDetEventoVersao versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoDetEventoDescEvento
    {
        [XmlEnum("Cancelamento por substituicao")]
        Cancelamentoporsubstituicao
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoDetEventoVersao
    {
        [XmlEnum("1.00")]
        Item100
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoTpEvento
    {
        [XmlEnum("110112")]
        Item110112
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoVerEvento
    {
        [XmlEnum("1.00")]
        Item100
    }

    /// <summary>
    /// The default member is CNPJ (value 0), so an instance that never sets ItemElementName writes
    /// a CNPJ element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// A separate type from the TAmb of the other namespaces. Values cross between them only by
    /// cast, which keeps the text because the member order is the same.
    /// </summary>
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
        Item53,
        [XmlEnum("91")]
        Item91
    }

    /// <summary>
    /// 27 members ending at Item53; unlike TCOrgaoIBGE there is no 91.
    /// </summary>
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
