// Schema classes of the MDF-e road modal (mdfeModalRodoviario_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.mdfeModalRodoviario
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("rodo", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class rodo
    {
        /// <summary>
        /// Serialized as the infANTT child of the rodo root, followed by veicTracao.
        /// </summary>
        public rodoInfANTT infANTT { get; set; }

        public rodoVeicTracao veicTracao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTT
    {
        /// <summary>
        /// Each entry is written as its own infCIOT element directly under infANTT. infContratante
        /// and infPag repeat the same way, and a null array writes nothing.
        /// </summary>
        [XmlElement("infCIOT")]
        public rodoInfANTTInfCIOT[] infCIOT { get; set; }

        [XmlElement("infContratante")]
        public rodoInfANTTInfContratante[] infContratante { get; set; }

        [XmlElement("infPag")]
        public rodoInfANTTInfPag[] infPag { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfCIOT
    {
        public string CIOT { get; set; }

        /// <summary>
        /// The element name comes from ItemElementName, not from the order of these attributes. In
        /// this namespace ItemChoiceType lists CPF first, so an unset ItemElementName writes the
        /// value as CPF.
        /// </summary>
        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfContratante
    {
        /// <summary>
        /// Three possible elements. ItemChoiceType2 names the one used, and its default is CPF.
        /// </summary>
        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("idEstrangeiro", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType2 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfPag
    {
        public string xNome { get; set; }

        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("idEstrangeiro", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// ItemChoiceType3 has the same members as ItemChoiceType2 but is a separate type tied to
        /// this property only.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType3 ItemElementName { get; set; }

        /// <summary>
        /// One Comp element is written per entry. vComp is a string, so a decimal component value
        /// has to be formatted as text before it is placed here.
        /// </summary>
        [XmlElement("Comp")]
        public rodoInfANTTInfPagComp[] Comp { get; set; }

        public string vContrato { get; set; }

        /// <summary>
        /// Item0 is the default and writes 0; the other value needs explicit assignment.
        /// </summary>
        public rodoInfANTTInfPagIndPag indPag { get; set; }

        /// <summary>
        /// One infPrazo is written per instalment. nParcela, dVenc and vParcela are strings, so the
        /// int, DateTime and decimal held by ClsMDFePagamentoParcela need converting to text first.
        /// </summary>
        [XmlElement("infPrazo")]
        public rodoInfANTTInfPagInfPrazo[] infPrazo { get; set; }

        public rodoInfANTTInfPagInfBanc infBanc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfPagComp
    {
        public rodoInfANTTInfPagCompTpComp tpComp { get; set; }

        public string vComp { get; set; }

        public string xComp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfPagInfPrazo
    {
        public string nParcela { get; set; }

        public string dVenc { get; set; }

        public string vParcela { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoInfANTTInfPagInfBanc
    {
        /// <summary>
        /// Items and ItemsElementName form parallel arrays: entry i of Items is written under the
        /// name at entry i of ItemsElementName. For example, names {codBanco, codAgencia} with two
        /// values write those two elements in that order. Both arrays need equal length.
        /// </summary>
        [XmlElement("codBanco", typeof(string))]
        [XmlElement("codAgencia", typeof(string))]
        [XmlElement("CNPJIPEF", typeof(string))]
        [XmlElement("PIX", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoVeicTracao
    {
        public string cInt { get; set; }

        public string placa { get; set; }

        public string RENAVAM { get; set; }

        public string tara { get; set; }

        public string capKG { get; set; }

        public string capM3 { get; set; }

        public rodoVeicTracaoProp prop { get; set; }

        [XmlElement("condutor")]
        public rodoVeicTracaoCondutor[] condutor { get; set; }

        public rodoVeicTracaoTpRod tpRod { get; set; }

        public rodoVeicTracaoTpCar tpCar { get; set; }

        /// <summary>
        /// Written only when UFSpecified is true. Otherwise the UF element is dropped, whatever its
        /// value.
        /// </summary>
        public TUf UF { get; set; }

        [XmlIgnore]
        public bool UFSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoVeicTracaoProp
    {
        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType4 ItemElementName { get; set; }

        public string RNTRC { get; set; }

        public string xNome { get; set; }

        public string IE { get; set; }

        /// <summary>
        /// Unlike veicTracao.UF, this has no Specified flag, so it is always written, as AC when
        /// unset.
        /// </summary>
        public TUf UF { get; set; }

        public rodoVeicTracaoPropTpProp tpProp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class rodoVeicTracaoCondutor
    {
        public string xNome { get; set; }

        /// <summary>
        /// A plain element here, not a choice between CPF and CNPJ.
        /// </summary>
        public string CPF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoInfANTTInfPagIndPag
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoInfANTTInfPagCompTpComp
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("99")]
        Item99
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoVeicTracaoTpRod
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
        Item06
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoVeicTracaoTpCar
    {
        /// <summary>
        /// XmlEnum keeps both digits, so Item00 is written as 00.
        /// </summary>
        [XmlEnum("00")]
        Item00,
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoVeicTracaoPropTpProp
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    /// <summary>
    /// A separate type from TUf in mdfe.cs even though the members are identical, so values need an
    /// explicit cast to move between them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum TUf
    {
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
    /// Member order CPF, CNPJ makes CPF the default, the reverse of the CNPJ-first ItemChoiceType
    /// in mdfe.cs and eventoMDFe.cs.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CPF,
        CNPJ
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType2
    {
        CPF,
        CNPJ,
        idEstrangeiro
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType3
    {
        CPF,
        CNPJ,
        idEstrangeiro
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemChoiceType4
    {
        CPF,
        CNPJ
    }

    /// <summary>
    /// Member names match the XmlElement names on rodoInfANTTInfPagInfBanc.Items so the serializer
    /// can pair them. It shares its name with the ItemsChoiceType in mdfe.cs only because the two
    /// live in different namespaces.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        codBanco,
        codAgencia,
        CNPJIPEF,
        PIX
    }
}
