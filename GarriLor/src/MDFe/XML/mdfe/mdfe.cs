// Schema classes of the MDF-e 3.00 layout (mdfe_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.mdfe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("MDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TMDFe
    {
        /// <summary>
        /// Serialized as the infMDFe child of the MDFe root.
        /// </summary>
        public TMDFeInfMDFe infMDFe { get; set; }

        /// <summary>
        /// The supplementary group. In this class it carries only the QR code text.
        /// </summary>
        public TMDFeInfMDFeSupl infMDFeSupl { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFe
    {
        public TMDFeInfMDFeIde ide { get; set; }

        public TMDFeInfMDFeEmit emit { get; set; }

        public TMDFeInfMDFeInfModal infModal { get; set; }

        /// <summary>
        /// XmlArrayItem makes infDoc one wrapper element with an infMunDescarga child per array
        /// entry. infMunCarrega and infPercurso in ide, by contrast, repeat directly with no
        /// wrapper.
        /// </summary>
        [XmlArrayItem("infMunDescarga", IsNullable = false)]
        public TMDFeInfMDFeInfMunDescarga[] infDoc { get; set; }

        public TMDFeInfMDFeProdPred prodPred { get; set; }

        public TMDFeInfMDFeTot tot { get; set; }

        public TMDFeInfMDFeInfAdic infAdic { get; set; }

        [XmlAttribute]
        public string versao { get; set; }

        /// <summary>
        /// Typed as an XML Schema ID and written as an attribute of infMDFe.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeIde
    {
        /// <summary>
        /// The enums in this file are written as the text in each member's XmlEnum attribute, not
        /// as the C# name or ordinal. For example, Item11 is written as 11.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        /// <summary>
        /// Item1 is the first member and so the enum default, which means an unset tpAmb is written
        /// as 1 rather than left out.
        /// </summary>
        public TAmb tpAmb { get; set; }

        public TEmit tpEmit { get; set; }

        public TTransp tpTransp { get; set; }

        /// <summary>
        /// XmlSerializer writes tpTransp only when this flag is true. While it is false, the
        /// element is omitted even if tpTransp holds a value.
        /// </summary>
        [XmlIgnore]
        public bool tpTranspSpecified { get; set; }

        /// <summary>
        /// Item58 is the only member and therefore the default, so a new ide writes 58 here even if
        /// mod is never assigned.
        /// </summary>
        public TModMD mod { get; set; }

        public string serie { get; set; }

        /// <summary>
        /// serie, nMDF, cMDF and cDV are strings, so padding and digit count are left to whoever
        /// fills them.
        /// </summary>
        public string nMDF { get; set; }

        public string cMDF { get; set; }

        public string cDV { get; set; }

        public TModalMD modal { get; set; }

        /// <summary>
        /// Kept as a preformatted string rather than a DateTime, so the serializer writes it
        /// unchanged.
        /// </summary>
        public string dhEmi { get; set; }

        public TMDFeInfMDFeIdeTpEmis tpEmis { get; set; }

        public string verProc { get; set; }

        /// <summary>
        /// TUf has no XmlEnum attributes, so each state is written as its member name, for example
        /// SP.
        /// </summary>
        public TUf UFIni { get; set; }

        public TUf UFFim { get; set; }

        /// <summary>
        /// XmlElement on an array writes one infMunCarrega element per entry directly inside ide,
        /// with no wrapper. A null array writes none.
        /// </summary>
        [XmlElement("infMunCarrega")]
        public TMDFeInfMDFeIdeInfMunCarrega[] infMunCarrega { get; set; }

        [XmlElement("infPercurso")]
        public TMDFeInfMDFeIdeInfPercurso[] infPercurso { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeIdeInfMunCarrega
    {
        public string cMunCarrega { get; set; }

        public string xMunCarrega { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeIdeInfPercurso
    {
        public TUf UFPer { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeEmit
    {
        /// <summary>
        /// Written as CNPJ or CPF depending on ItemElementName, so the two must be set together. If
        /// ItemElementName is left at its default, the value goes out as CNPJ.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string IE { get; set; }

        public string xNome { get; set; }

        public string xFant { get; set; }

        public TEndeEmi enderEmit { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TEndeEmi
    {
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        public string CEP { get; set; }

        public TUf UF { get; set; }

        public string fone { get; set; }

        public string email { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeInfModal
    {
        /// <summary>
        /// Takes the modal-specific XML as a raw element, so a serialized rodo from
        /// mdfeModalRodoviario.cs can sit here without a typed property.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }

        [XmlAttribute]
        public string versaoModal { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeInfMunDescarga
    {
        public string cMunDescarga { get; set; }

        public string xMunDescarga { get; set; }

        /// <summary>
        /// Repeated directly inside each infMunDescarga, with one infNFe per entry.
        /// </summary>
        [XmlElement("infNFe")]
        public TMDFeInfMDFeInfMunDescargaInfNFe[] infNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeInfMunDescargaInfNFe
    {
        public string chNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeProdPred
    {
        public TMDFeInfMDFeProdPredTpCarga tpCarga { get; set; }

        public string xProd { get; set; }

        public string cEAN { get; set; }

        public string NCM { get; set; }

        public TMDFeInfMDFeProdPredInfLotacao infLotacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeProdPredInfLotacao
    {
        public TMDFeInfMDFeProdPredInfLotacaoInfLocalCarrega infLocalCarrega { get; set; }

        public TMDFeInfMDFeProdPredInfLotacaoInfLocalDescarrega infLocalDescarrega { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeProdPredInfLotacaoInfLocalCarrega
    {
        /// <summary>
        /// Items and ItemsElementName work as parallel arrays: the string at each index of Items is
        /// written under the name at the same index of ItemsElementName. For example, values {a, b}
        /// with names {latitude, longitude} write a latitude element then a longitude element. Both
        /// arrays need the same length and order.
        /// </summary>
        [XmlElement("CEP", typeof(string))]
        [XmlElement("latitude", typeof(string))]
        [XmlElement("longitude", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeProdPredInfLotacaoInfLocalDescarrega
    {
        [XmlElement("CEP", typeof(string))]
        [XmlElement("latitude", typeof(string))]
        [XmlElement("longitude", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Pairs with Items in the same way as in infLocalCarrega, but uses its own choice enum,
        /// ItemsChoiceType1, whose members match ItemsChoiceType.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeTot
    {
        public string qNFe { get; set; }

        /// <summary>
        /// The totals are strings, so decimal formatting, such as the separator and the number of
        /// places, is up to the caller.
        /// </summary>
        public string vCarga { get; set; }

        public TMDFeInfMDFeTotCUnid cUnid { get; set; }

        public string qCarga { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeInfAdic
    {
        public string infAdFisco { get; set; }

        public string infCpl { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TMDFeInfMDFeSupl
    {
        public string qrCodMDFe { get; set; }
    }

    /// <summary>
    /// Uses the same two-digit values as TCOrgaoIBGE in eventoMDFe.cs but is a separate type in
    /// this namespace. Like that list, it has no Item99.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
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

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TEmit
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TTransp
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    /// <summary>
    /// A single-member enum, so every TModMD value is Item58 and serializes as 58.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TModMD
    {
        [XmlEnum("58")]
        Item58
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TModalMD
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeIdeTpEmis
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    /// <summary>
    /// XmlEnum keeps the leading zero, so Item01 is written as 01, which a plain number would not
    /// give.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeProdPredTpCarga
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06,
        [XmlEnum("07")]
        Item07,
        [XmlEnum("08")]
        Item08,
        [XmlEnum("09")]
        Item09,
        [XmlEnum("10")]
        Item10,
        [XmlEnum("11")]
        Item11
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeTotCUnid
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TUf
    {
        /// <summary>
        /// AC is the first member and thus the default, so an unset TUf property such as UFIni is
        /// written as AC rather than omitted.
        /// </summary>
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO,
        EX
    }

    /// <summary>
    /// IncludeInSchema false keeps this enum out of the schema. Its members must match the element
    /// names on emit.Item so the serializer can pair them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Member names must equal the XmlElement names on
    /// TMDFeInfMDFeProdPredInfLotacaoInfLocalCarrega.Items, because the serializer pairs each array
    /// entry with its element by that name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        CEP,
        latitude,
        longitude
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        CEP,
        latitude,
        longitude
    }

    /// <summary>
    /// Has the same members as TAmb in eventoMDFe.cs but is a distinct type, so copying a value
    /// between them needs an explicit cast.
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
