// Schema classes of the NF-e 4.00 layout (nfe_v4.00.xsd, with the IBS/CBS groups), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.nfe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TNFe
    {
        /// <summary>
        /// The root holds only infNFe; a null writes an empty NFe element rather than failing.
        /// </summary>
        public TNFeInfNFe infNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFe
    {
        /// <summary>
        /// Child groups are written in the order the properties are declared below, and any group
        /// left null is simply omitted.
        /// </summary>
        public TNFeInfNFeIde ide { get; set; }

        public TNFeInfNFeEmit emit { get; set; }

        /// <summary>
        /// A null leaves dest out; when present, its address uses TEndereco rather than the
        /// emitter's TEnderEmi.
        /// </summary>
        public TNFeInfNFeDest dest { get; set; }

        /// <summary>
        /// A null leaves entrega out; its UF is a TUf with no Specified flag, so it is written
        /// whenever the group exists.
        /// </summary>
        public TLocal entrega { get; set; }

        /// <summary>
        /// Written as repeated autXML siblings with no wrapper; each entry picks CNPJ or CPF
        /// through its own ItemElementName.
        /// </summary>
        [XmlElement("autXML")]
        public TNFeInfNFeAutXML[] autXML { get; set; }

        /// <summary>
        /// Each entry becomes one det element in array order; the serializer does not number them,
        /// so nItem must be set on every entry by the caller.
        /// </summary>
        [XmlElement("det")]
        public TNFeInfNFeDet[] det { get; set; }

        /// <summary>
        /// Holds only totals the caller supplies; nothing here sums the det entries.
        /// </summary>
        public TNFeInfNFeTotal total { get; set; }

        public TNFeInfNFeTransp transp { get; set; }

        public TNFeInfNFeCobr cobr { get; set; }

        /// <summary>
        /// A null leaves pag out of the document.
        /// </summary>
        public TNFeInfNFePag pag { get; set; }

        public TNFeInfNFeInfIntermed infIntermed { get; set; }

        public TNFeInfNFeInfAdic infAdic { get; set; }

        public TInfRespTec infRespTec { get; set; }

        /// <summary>
        /// A null leaves agropecuario out; when present its Items hold only defensivo entries.
        /// </summary>
        public TNFeInfNFeAgropecuario agropecuario { get; set; }

        /// <summary>
        /// A string attribute, so the serializer writes whatever version text is given and a null
        /// omits it.
        /// </summary>
        [XmlAttribute]
        public string versao { get; set; }

        /// <summary>
        /// Typed as xs:ID, an NCName, so a value that starts with a digit is not a valid ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeIde
    {
        /// <summary>
        /// Value-type enum with no Specified flag: always written, and left unset it writes 11.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        /// <summary>
        /// Written verbatim, so leading zeros survive only if the caller keeps them in the string.
        /// </summary>
        public string cNF { get; set; }

        public string natOp { get; set; }

        /// <summary>
        /// Left unset it writes 55, the first of its two members.
        /// </summary>
        public TMod mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }

        /// <summary>
        /// The serializer writes date-time text unchanged; no parsing, time zone handling or format
        /// check happens here.
        /// </summary>
        public string dhEmi { get; set; }

        /// <summary>
        /// Null leaves the element out, since string members need no Specified flag.
        /// </summary>
        public string dhSaiEnt { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeIdeTpNF tpNF { get; set; }

        /// <summary>
        /// Always written; left unset it writes 1.
        /// </summary>
        public TNFeInfNFeIdeIdDest idDest { get; set; }

        public string cMunFG { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeIdeTpImp tpImp { get; set; }

        public TNFeInfNFeIdeTpEmis tpEmis { get; set; }

        /// <summary>
        /// Written as given; the serializer does not derive it from the other identification
        /// fields.
        /// </summary>
        public string cDV { get; set; }

        /// <summary>
        /// Always written; left unset it writes 1.
        /// </summary>
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// Always written; left unset it writes 1, the first of six members.
        /// </summary>
        public TFinNFe finNFe { get; set; }

        /// <summary>
        /// Written only when tpNFDebitoSpecified is true; on read the serializer sets that flag
        /// when the element is present.
        /// </summary>
        public TTpNFDebito tpNFDebito { get; set; }

        /// <summary>
        /// The caller must set this to true for tpNFDebito to appear; leaving it false drops the
        /// element even when a value was assigned.
        /// </summary>
        [XmlIgnore]
        public bool tpNFDebitoSpecified { get; set; }

        /// <summary>
        /// Same pairing as tpNFDebito: written only when tpNFCreditoSpecified is true.
        /// </summary>
        public TTpNFCredito tpNFCredito { get; set; }

        [XmlIgnore]
        public bool tpNFCreditoSpecified { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeIdeIndFinal indFinal { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0, and only 0 to 5 and 9 are accepted on read.
        /// </summary>
        public TNFeInfNFeIdeIndPres indPres { get; set; }

        /// <summary>
        /// Optional through indIntermedSpecified; with the flag false the element is omitted even
        /// if the value is Item1.
        /// </summary>
        public TNFeInfNFeIdeIndIntermed indIntermed { get; set; }

        [XmlIgnore]
        public bool indIntermedSpecified { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TProcEmi procEmi { get; set; }

        public string verProc { get; set; }

        /// <summary>
        /// dhCont and xJust are plain strings, each written only when non-null; nothing here ties
        /// one to the other.
        /// </summary>
        public string dhCont { get; set; }

        public string xJust { get; set; }

        /// <summary>
        /// Repeated NFref siblings without a wrapper; each entry holds exactly one reference in its
        /// Item.
        /// </summary>
        [XmlElement("NFref")]
        public TNFeInfNFeIdeNFref[] NFref { get; set; }

        /// <summary>
        /// With no XmlElement this array gets a wrapper gPagAntecipado element, and each string is
        /// written inside it as a refNFe child; a null array writes no wrapper.
        /// </summary>
        [XmlArrayItem("refNFe", IsNullable = false)]
        public string[] gPagAntecipado { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeIdeNFref
    {
        /// <summary>
        /// refNFe and refCTe both carry strings, so type alone cannot pick the element;
        /// ItemElementName decides, and for the class-typed choices it must match the object's type
        /// or Serialize throws.
        /// </summary>
        [XmlElement("refNFe", typeof(string))]
        [XmlElement("refNF", typeof(TNFeInfNFeIdeNFrefRefNF))]
        [XmlElement("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP))]
        [XmlElement("refCTe", typeof(string))]
        [XmlElement("refECF", typeof(TNFeInfNFeIdeNFrefRefECF))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }

        /// <summary>
        /// Defaults to refNFe; set it to refCTe to write a string as refCTe, or to the matching
        /// member when Item is a refNF, refNFP or refECF object.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeIdeNFrefRefNF
    {
        /// <summary>
        /// Always written; left unset it writes 11.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        /// <summary>
        /// Written as given; the serializer does not check the year-month shape of the text.
        /// </summary>
        public string AAMM { get; set; }

        public string CNPJ { get; set; }

        /// <summary>
        /// Only 01 and 02 are members, so reading any other model text makes Deserialize throw.
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFMod mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeIdeNFrefRefNFP
    {
        /// <summary>
        /// Always written; left unset it writes 11.
        /// </summary>
        public TCodUfIBGE cUF { get; set; }

        public string AAMM { get; set; }

        /// <summary>
        /// CNPJ and CPF both carry strings, so ItemElementName chooses the element name.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ, so a CPF value needs this set to CPF or it is written under CNPJ.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string IE { get; set; }

        /// <summary>
        /// Members 01 and 04 only; left unset it writes 01.
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFPMod mod { get; set; }

        public string serie { get; set; }

        public string nNF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeIdeNFrefRefECF
    {
        /// <summary>
        /// Written as 2B, 2C or 2D; left unset it writes 2B.
        /// </summary>
        public TNFeInfNFeIdeNFrefRefECFMod mod { get; set; }

        public string nECF { get; set; }

        public string nCOO { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeEmit
    {
        /// <summary>
        /// CNPJ or CPF, chosen through ItemElementName since both are strings.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ; an emitter with a CPF needs this set to CPF.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType2 ItemElementName { get; set; }

        public string xNome { get; set; }

        public string xFant { get; set; }

        /// <summary>
        /// Uses TEnderEmi, whose UF is TUfEmi with no EX member, unlike the TEndereco used for
        /// dest.
        /// </summary>
        public TEnderEmi enderEmit { get; set; }

        public string IE { get; set; }

        public string IEST { get; set; }

        public string IM { get; set; }

        public string CNAE { get; set; }

        /// <summary>
        /// Always written; left unset it writes 1.
        /// </summary>
        public TNFeInfNFeEmitCRT CRT { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEnderEmi
    {
        /// <summary>
        /// Address parts are written in declaration order, each omitted when null.
        /// </summary>
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        /// <summary>
        /// TUfEmi has no XmlEnum, so the member name is the text; reading EX or a lowercase code
        /// makes Deserialize throw.
        /// </summary>
        public TUfEmi UF { get; set; }

        public string CEP { get; set; }

        /// <summary>
        /// The only member writes 1058; the element appears only when cPaisSpecified is true.
        /// </summary>
        public TEnderEmiCPais cPais { get; set; }

        /// <summary>
        /// Must be set to true for cPais to appear; on read it reports whether cPais was present.
        /// </summary>
        [XmlIgnore]
        public bool cPaisSpecified { get; set; }

        /// <summary>
        /// Written by member name, so Brasil and BRASIL are the two accepted spellings, matched
        /// case-sensitively on read; present only when xPaisSpecified is true.
        /// </summary>
        public TEnderEmiXPais xPais { get; set; }

        /// <summary>
        /// Must be set to true for xPais to appear.
        /// </summary>
        [XmlIgnore]
        public bool xPaisSpecified { get; set; }

        public string fone { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDest
    {
        /// <summary>
        /// Three string choices; ItemElementName picks CNPJ, CPF or idEstrangeiro.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlElement("idEstrangeiro", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ, so a CPF or foreign recipient needs this set explicitly.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType3 ItemElementName { get; set; }

        public string xNome { get; set; }

        /// <summary>
        /// Uses TEndereco, where cPais and xPais are free strings rather than the fixed enums of
        /// TEnderEmi.
        /// </summary>
        public TEndereco enderDest { get; set; }

        /// <summary>
        /// Always written; left unset it writes 1.
        /// </summary>
        public TNFeInfNFeDestIndIEDest indIEDest { get; set; }

        public string IE { get; set; }

        public string ISUF { get; set; }

        public string email { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEndereco
    {
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        /// <summary>
        /// TUf, written by member name, includes EX; it is always written when the address exists,
        /// and left unset it writes AC.
        /// </summary>
        public TUf UF { get; set; }

        public string CEP { get; set; }

        /// <summary>
        /// cPais and xPais are plain strings here, so any country code and name pass through
        /// unchecked, and a null omits each.
        /// </summary>
        public string cPais { get; set; }

        public string xPais { get; set; }

        public string fone { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TLocal
    {
        /// <summary>
        /// CNPJ or CPF, chosen through ItemElementName.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ, so a CPF needs this set to CPF.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType4 ItemElementName { get; set; }

        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        /// <summary>
        /// Always written when entrega exists; left unset it writes AC.
        /// </summary>
        public TUf UF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeAutXML
    {
        /// <summary>
        /// Each autXML entry is a single CNPJ or CPF picked by ItemElementName.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ; set it to CPF for a CPF value.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType5 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDet
    {
        /// <summary>
        /// Written first inside det; a null leaves prod out.
        /// </summary>
        public TNFeInfNFeDetProd prod { get; set; }

        /// <summary>
        /// Holds the per-item tax groups; a null leaves imposto out.
        /// </summary>
        public TNFeInfNFeDetImposto imposto { get; set; }

        /// <summary>
        /// A null leaves impostoDevol out of the item.
        /// </summary>
        public TNFeInfNFeDetImpostoDevol impostoDevol { get; set; }

        public string infAdProd { get; set; }

        /// <summary>
        /// Its chaveAcesso and nItem are child elements, unlike the nItem attribute on det itself.
        /// </summary>
        public TNFeInfNFeDetDFeReferenciado DFeReferenciado { get; set; }

        /// <summary>
        /// Written as an attribute on det; the serializer neither fills nor checks it, so repeated
        /// or missing numbers pass through.
        /// </summary>
        [XmlAttribute]
        public string nItem { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetDFeReferenciado
    {
        public string chaveAcesso { get; set; }

        public string nItem { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetProd
    {
        public string cProd { get; set; }

        /// <summary>
        /// Written unchanged; nothing here derives it from cProd or checks its digits.
        /// </summary>
        public string cEAN { get; set; }

        public string xProd { get; set; }

        public string NCM { get; set; }

        public string CEST { get; set; }

        /// <summary>
        /// cBenef and EXTIPI are written only when non-null.
        /// </summary>
        public string cBenef { get; set; }

        public string EXTIPI { get; set; }

        /// <summary>
        /// Written verbatim; nothing checks its length or that it holds only digits.
        /// </summary>
        public string CFOP { get; set; }

        public string uCom { get; set; }

        /// <summary>
        /// Quantities and prices are strings, so the caller controls decimal places and uses a dot
        /// separator; the serializer does not round or reformat.
        /// </summary>
        public string qCom { get; set; }

        public string vUnCom { get; set; }

        /// <summary>
        /// Not checked against qCom times vUnCom; for qCom 2.0000 and vUnCom 10.0000 the caller
        /// must still set vProd to 20.00.
        /// </summary>
        public string vProd { get; set; }

        public string cEANTrib { get; set; }

        public string uTrib { get; set; }

        public string qTrib { get; set; }

        public string vUnTrib { get; set; }

        /// <summary>
        /// vFrete, vSeg, vDesc and vOutro are written only when non-null.
        /// </summary>
        public string vFrete { get; set; }

        public string vSeg { get; set; }

        public string vDesc { get; set; }

        public string vOutro { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetProdIndTot indTot { get; set; }

        public string xPed { get; set; }

        public string nItemPed { get; set; }

        public string nFCI { get; set; }

        /// <summary>
        /// Only comb is mapped, so every entry must be a TNFeInfNFeDetProdComb; any other type
        /// makes Serialize throw.
        /// </summary>
        [XmlElement("comb", typeof(TNFeInfNFeDetProdComb))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetProdComb
    {
        public string cProdANP { get; set; }

        public string descANP { get; set; }

        public string pGLP { get; set; }

        public string pGNn { get; set; }

        public string pGNi { get; set; }

        public string vPart { get; set; }

        /// <summary>
        /// Always written when comb exists; left unset it writes AC.
        /// </summary>
        public TUf UFCons { get; set; }

        public string pBio { get; set; }

        /// <summary>
        /// Repeated origComb siblings written in array order.
        /// </summary>
        [XmlElement("origComb")]
        public TNFeInfNFeDetProdCombOrigComb[] origComb { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetProdCombOrigComb
    {
        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetProdCombOrigCombIndImport indImport { get; set; }

        /// <summary>
        /// Always written; left unset it writes 11.
        /// </summary>
        public TCodUfIBGE cUFOrig { get; set; }

        public string pOrig { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImposto
    {
        /// <summary>
        /// Written as given; not summed from the tax groups below.
        /// </summary>
        public string vTotTrib { get; set; }

        /// <summary>
        /// No choice identifier: the serializer picks ICMS, IPI or ISSQN from each entry's runtime
        /// type and writes them in array order.
        /// </summary>
        [XmlElement("ICMS", typeof(TNFeInfNFeDetImpostoICMS))]
        [XmlElement("IPI", typeof(TIpi))]
        [XmlElement("ISSQN", typeof(TNFeInfNFeDetImpostoISSQN))]
        public object[] Items { get; set; }

        /// <summary>
        /// PIS and COFINS are separate properties, so they are written after the Items entries.
        /// </summary>
        public TNFeInfNFeDetImpostoPIS PIS { get; set; }

        public TNFeInfNFeDetImpostoCOFINS COFINS { get; set; }

        public TNFeInfNFeDetImpostoICMSUFDest ICMSUFDest { get; set; }

        /// <summary>
        /// A null leaves IBSCBS out of the item.
        /// </summary>
        public TTribNFe IBSCBS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMS
    {
        /// <summary>
        /// Every choice has its own class, so the element name comes from the object's runtime
        /// type; an object of an unlisted type makes Serialize throw.
        /// </summary>
        [XmlElement("ICMS00", typeof(TNFeInfNFeDetImpostoICMSICMS00))]
        [XmlElement("ICMS10", typeof(TNFeInfNFeDetImpostoICMSICMS10))]
        [XmlElement("ICMS20", typeof(TNFeInfNFeDetImpostoICMSICMS20))]
        [XmlElement("ICMS30", typeof(TNFeInfNFeDetImpostoICMSICMS30))]
        [XmlElement("ICMS40", typeof(TNFeInfNFeDetImpostoICMSICMS40))]
        [XmlElement("ICMS51", typeof(TNFeInfNFeDetImpostoICMSICMS51))]
        [XmlElement("ICMS60", typeof(TNFeInfNFeDetImpostoICMSICMS60))]
        [XmlElement("ICMS61", typeof(TNFeInfNFeDetImpostoICMSICMS61))]
        [XmlElement("ICMS70", typeof(TNFeInfNFeDetImpostoICMSICMS70))]
        [XmlElement("ICMS90", typeof(TNFeInfNFeDetImpostoICMSICMS90))]
        [XmlElement("ICMSSN101", typeof(TNFeInfNFeDetImpostoICMSICMSSN101))]
        [XmlElement("ICMSSN102", typeof(TNFeInfNFeDetImpostoICMSICMSSN102))]
        [XmlElement("ICMSSN201", typeof(TNFeInfNFeDetImpostoICMSICMSSN201))]
        [XmlElement("ICMSSN202", typeof(TNFeInfNFeDetImpostoICMSICMSSN202))]
        [XmlElement("ICMSSN500", typeof(TNFeInfNFeDetImpostoICMSICMSSN500))]
        [XmlElement("ICMSSN900", typeof(TNFeInfNFeDetImpostoICMSICMSSN900))]
        [XmlElement("ICMSST", typeof(TNFeInfNFeDetImpostoICMSICMSST))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS00
    {
        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, so CST is always written as 00.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS00CST CST { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS00ModBC modBC { get; set; }

        /// <summary>
        /// Values are strings written verbatim; vICMS is not computed here, so for vBC 100.00 at
        /// pICMS 18.00 the caller must set vICMS to 18.00.
        /// </summary>
        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// pFCP and vFCP are omitted when null.
        /// </summary>
        public string pFCP { get; set; }

        public string vFCP { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS10
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 10.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS10CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS10ModBC modBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// vBCFCP, pFCP and vFCP are each omitted when null.
        /// </summary>
        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        /// <summary>
        /// Always written, unlike ICMS90 where modBCST has a Specified flag; left unset it writes
        /// 0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS10ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        /// <summary>
        /// vBCST and vICMSST are set by the caller; nothing applies pMVAST or pRedBCST to derive
        /// them.
        /// </summary>
        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        /// <summary>
        /// Omitted when null.
        /// </summary>
        public string motDesICMSST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS20
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 20.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS20CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS20ModBC modBC { get; set; }

        /// <summary>
        /// Declared before vBC, so pRedBC is written first; ICMS90 has the reverse order.
        /// </summary>
        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        /// <summary>
        /// vICMSDeson and motDesICMS are each omitted when null.
        /// </summary>
        public string vICMSDeson { get; set; }

        public string motDesICMS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS30
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 30; this group has modBCST but no modBC.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS30CST CST { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS30ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        /// <summary>
        /// Omitted when null.
        /// </summary>
        public string vICMSDeson { get; set; }

        public string motDesICMS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS40
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Three members, 40, 41 and 50; left unset it writes 40.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS40CST CST { get; set; }

        /// <summary>
        /// Omitted when null.
        /// </summary>
        public string vICMSDeson { get; set; }

        public string motDesICMS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS51
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 51.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS51CST CST { get; set; }

        /// <summary>
        /// Written only when modBCSpecified is true.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS51ModBC modBC { get; set; }

        /// <summary>
        /// Set to true by the caller for modBC to be written; the serializer sets it on read when
        /// modBC is present.
        /// </summary>
        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        /// <summary>
        /// vICMSOp, pDif and vICMSDif are independent strings; nothing relates them to vICMS.
        /// </summary>
        public string vICMSOp { get; set; }

        public string pDif { get; set; }

        public string vICMSDif { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS60
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 60; each value element below is omitted when null.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS60CST CST { get; set; }

        public string vBCSTRet { get; set; }

        public string pST { get; set; }

        public string vICMSSubstituto { get; set; }

        public string vICMSSTRet { get; set; }

        public string vBCFCPSTRet { get; set; }

        public string pFCPSTRet { get; set; }

        public string vFCPSTRet { get; set; }

        /// <summary>
        /// pRedBCEfet through vICMSEfet are independent strings, each omitted when null.
        /// </summary>
        public string pRedBCEfet { get; set; }

        public string vBCEfet { get; set; }

        public string pICMSEfet { get; set; }

        public string vICMSEfet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS61
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 61.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS61CST CST { get; set; }

        /// <summary>
        /// Written as given; vICMSMonoRet is not derived from qBCMonoRet and adRemICMSRet.
        /// </summary>
        public string qBCMonoRet { get; set; }

        public string adRemICMSRet { get; set; }

        public string vICMSMonoRet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS70
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 70; both modBC and modBCST are always written, unlike ICMS90.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS70CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS70ModBC modBC { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS70ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        public string vICMSDeson { get; set; }

        /// <summary>
        /// motDesICMS and motDesICMSST are omitted when null.
        /// </summary>
        public string motDesICMS { get; set; }

        public string motDesICMSST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS90
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 90.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS90CST CST { get; set; }

        /// <summary>
        /// Written only when modBCSpecified is true.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS90ModBC modBC { get; set; }

        /// <summary>
        /// Must be set to true for modBC to appear.
        /// </summary>
        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        /// <summary>
        /// Declared before pRedBC, so vBC comes first, the reverse of ICMS20 and ICMS70.
        /// </summary>
        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        /// <summary>
        /// Written only when modBCSTSpecified is true.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS90ModBCST modBCST { get; set; }

        /// <summary>
        /// Must be set to true for modBCST to appear.
        /// </summary>
        [XmlIgnore]
        public bool modBCSTSpecified { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        public string vICMSDeson { get; set; }

        public string motDesICMS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN101
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 101.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN101CSOSN CSOSN { get; set; }

        /// <summary>
        /// pCredSN and vCredICMSSN are set by the caller; nothing derives one from the other.
        /// </summary>
        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN102
    {
        /// <summary>
        /// Written only when origSpecified is true; on read the flag reports whether orig was
        /// present.
        /// </summary>
        public Torig orig { get; set; }

        /// <summary>
        /// Must be set to true for orig to appear.
        /// </summary>
        [XmlIgnore]
        public bool origSpecified { get; set; }

        /// <summary>
        /// Four members, 102, 103, 300 and 400; left unset it writes 102.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN102CSOSN CSOSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN201
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 201.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN201CSOSN CSOSN { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN201ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN202
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Members 202 and 203; left unset it writes 202.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN202CSOSN CSOSN { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN202ModBCST modBCST { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN500
    {
        public Torig orig { get; set; }

        /// <summary>
        /// One-member enum, fixed to 500.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN500CSOSN CSOSN { get; set; }

        public string vBCSTRet { get; set; }

        public string pST { get; set; }

        public string vICMSSubstituto { get; set; }

        public string vICMSSTRet { get; set; }

        public string vBCFCPSTRet { get; set; }

        public string pFCPSTRet { get; set; }

        public string vFCPSTRet { get; set; }

        public string pRedBCEfet { get; set; }

        public string vBCEfet { get; set; }

        public string pICMSEfet { get; set; }

        public string vICMSEfet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN900
    {
        /// <summary>
        /// Optional through origSpecified, as in ICMSSN102.
        /// </summary>
        public Torig orig { get; set; }

        [XmlIgnore]
        public bool origSpecified { get; set; }

        /// <summary>
        /// One-member enum, fixed to 900.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900CSOSN CSOSN { get; set; }

        /// <summary>
        /// Written only when modBCSpecified is true.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900ModBC modBC { get; set; }

        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// Written only when modBCSTSpecified is true; each of modBC and modBCST has its own flag.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN900ModBCST modBCST { get; set; }

        [XmlIgnore]
        public bool modBCSTSpecified { get; set; }

        public string pMVAST { get; set; }

        public string pRedBCST { get; set; }

        public string vBCST { get; set; }

        public string pICMSST { get; set; }

        public string vICMSST { get; set; }

        public string vBCFCPST { get; set; }

        public string pFCPST { get; set; }

        public string vFCPST { get; set; }

        public string pCredSN { get; set; }

        public string vCredICMSSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSST
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Members 41 and 60; left unset it writes 41.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSTCST CST { get; set; }

        public string vBCSTRet { get; set; }

        public string pST { get; set; }

        public string vICMSSubstituto { get; set; }

        public string vICMSSTRet { get; set; }

        public string vBCFCPSTRet { get; set; }

        public string pFCPSTRet { get; set; }

        public string vFCPSTRet { get; set; }

        /// <summary>
        /// vBCSTDest and vICMSSTDest are each omitted when null.
        /// </summary>
        public string vBCSTDest { get; set; }

        public string vICMSSTDest { get; set; }

        public string pRedBCEfet { get; set; }

        public string vBCEfet { get; set; }

        public string pICMSEfet { get; set; }

        public string vICMSEfet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSUFDest
    {
        /// <summary>
        /// All values are strings written verbatim; none is computed from the others.
        /// </summary>
        public string vBCUFDest { get; set; }

        public string vBCFCPUFDest { get; set; }

        public string pFCPUFDest { get; set; }

        public string pICMSUFDest { get; set; }

        /// <summary>
        /// Always written when ICMSUFDest exists; left unset it writes 4.00.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSUFDestPICMSInter pICMSInter { get; set; }

        public string pICMSInterPart { get; set; }

        public string vFCPUFDest { get; set; }

        public string vICMSUFDest { get; set; }

        public string vICMSUFRemet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIpi
    {
        /// <summary>
        /// Written as given, ahead of the IPITrib or IPINT group.
        /// </summary>
        public string cEnq { get; set; }

        /// <summary>
        /// IPITrib and IPINT have distinct classes, so Item's runtime type picks the element; any
        /// other type makes Serialize throw.
        /// </summary>
        [XmlElement("IPITrib", typeof(TIpiIPITrib))]
        [XmlElement("IPINT", typeof(TIpiIPINT))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIpiIPITrib
    {
        /// <summary>
        /// Members 00, 49, 50 and 99; left unset it writes 00.
        /// </summary>
        public TIpiIPITribCST CST { get; set; }

        /// <summary>
        /// All four choices are strings, so ItemsElementName names each entry by index; Items
        /// {"100.00","10.0000"} with {vBC, pIPI} writes vBC then pIPI.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pIPI", typeof(string))]
        [XmlElement("qUnid", typeof(string))]
        [XmlElement("vUnid", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// One entry per Items entry in the same order; entry i names element i.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        /// <summary>
        /// Not computed from Items; the caller sets it.
        /// </summary>
        public string vIPI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIpiIPINT
    {
        /// <summary>
        /// Ten members; left unset it writes 01.
        /// </summary>
        public TIpiIPINTCST CST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoISSQN
    {
        /// <summary>
        /// Strings written verbatim; vISSQN is not derived from vBC and vAliq.
        /// </summary>
        public string vBC { get; set; }

        public string vAliq { get; set; }

        public string vISSQN { get; set; }

        public string cMunFG { get; set; }

        public string cListServ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// Item's runtime type selects PISAliq, PISQtde, PISNT or PISOutr; an unlisted type makes
        /// Serialize throw.
        /// </summary>
        [XmlElement("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq))]
        [XmlElement("PISQtde", typeof(TNFeInfNFeDetImpostoPISPISQtde))]
        [XmlElement("PISNT", typeof(TNFeInfNFeDetImpostoPISPISNT))]
        [XmlElement("PISOutr", typeof(TNFeInfNFeDetImpostoPISPISOutr))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoPISPISAliq
    {
        /// <summary>
        /// Members 01 and 02; left unset it writes 01.
        /// </summary>
        public TNFeInfNFeDetImpostoPISPISAliqCST CST { get; set; }

        public string vBC { get; set; }

        public string pPIS { get; set; }

        /// <summary>
        /// Not derived from vBC and pPIS; the caller sets it.
        /// </summary>
        public string vPIS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoPISPISQtde
    {
        /// <summary>
        /// One-member enum, fixed to 03.
        /// </summary>
        public TNFeInfNFeDetImpostoPISPISQtdeCST CST { get; set; }

        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }

        public string vPIS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoPISPISNT
    {
        /// <summary>
        /// Six members, 04 to 09; left unset it writes 04.
        /// </summary>
        public TNFeInfNFeDetImpostoPISPISNTCST CST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoPISPISOutr
    {
        /// <summary>
        /// Left unset it writes 49, the first member.
        /// </summary>
        public TNFeInfNFeDetImpostoPISPISOutrCST CST { get; set; }

        /// <summary>
        /// Same indexed choice as IPITrib: Items {"50.00","1.6500"} with {vBC, pPIS} writes vBC
        /// then pPIS.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// One entry per Items entry, naming each by position.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }

        public string vPIS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoCOFINS
    {
        /// <summary>
        /// Item's runtime type selects COFINSAliq, COFINSQtde, COFINSNT or COFINSOutr.
        /// </summary>
        [XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        [XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        /// <summary>
        /// Members 01 and 02; left unset it writes 01.
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST CST { get; set; }

        public string vBC { get; set; }

        public string pCOFINS { get; set; }

        public string vCOFINS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoCOFINSCOFINSQtde
    {
        /// <summary>
        /// One-member enum, fixed to 03.
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST CST { get; set; }

        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }

        public string vCOFINS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoCOFINSCOFINSNT
    {
        /// <summary>
        /// Six members, 04 to 09; left unset it writes 04.
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSNTCST CST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoCOFINSCOFINSOutr
    {
        /// <summary>
        /// Left unset it writes 49.
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST CST { get; set; }

        /// <summary>
        /// Indexed choice like PISOutr, with pCOFINS in place of pPIS.
        /// </summary>
        [XmlElement("vBC", typeof(string))]
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// One entry per Items entry, in the same order.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName { get; set; }

        public string vCOFINS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TTribNFe
    {
        /// <summary>
        /// CST and cClassTrib are plain strings here, with no enum, so any text is written
        /// unchecked.
        /// </summary>
        public string CST { get; set; }

        public string cClassTrib { get; set; }

        /// <summary>
        /// Only gIBSCBS is mapped, so Item must be a TCIBS_NFe or Serialize throws.
        /// </summary>
        [XmlElement("gIBSCBS", typeof(TCIBS_NFe))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TCIBS_NFe
    {
        public string vBC { get; set; }

        /// <summary>
        /// gIBSUF, gIBSMun and gCBS are each omitted when null; vIBS is not summed from them.
        /// </summary>
        public TCIBS_NFeGIBSUF gIBSUF { get; set; }

        public TCIBS_NFeGIBSMun gIBSMun { get; set; }

        public string vIBS { get; set; }

        public TCIBS_NFeGCBS gCBS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TCIBS_NFeGIBSUF
    {
        public string pIBSUF { get; set; }

        /// <summary>
        /// The same TRed type serves the three groups; a null omits gRed.
        /// </summary>
        public TRed gRed { get; set; }

        public string vIBSUF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TCIBS_NFeGIBSMun
    {
        public string pIBSMun { get; set; }

        public TRed gRed { get; set; }

        public string vIBSMun { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TCIBS_NFeGCBS
    {
        public string pCBS { get; set; }

        public TRed gRed { get; set; }

        public string vCBS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRed
    {
        /// <summary>
        /// Both rates are strings; pAliqEfet is not computed from pRedAliq.
        /// </summary>
        public string pRedAliq { get; set; }

        public string pAliqEfet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoDevol
    {
        /// <summary>
        /// Written as given; vIPIDevol below is not derived from it.
        /// </summary>
        public string pDevol { get; set; }

        public TNFeInfNFeDetImpostoDevolIPI IPI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoDevolIPI
    {
        public string vIPIDevol { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTotal
    {
        /// <summary>
        /// ICMSTot, ISSQNtot and IBSCBSTot are each omitted when null.
        /// </summary>
        public TNFeInfNFeTotalICMSTot ICMSTot { get; set; }

        public TNFeInfNFeTotalISSQNtot ISSQNtot { get; set; }

        public TIBSCBSMonoTot IBSCBSTot { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTotalICMSTot
    {
        /// <summary>
        /// Totals are strings set by the caller; nothing adds up the det items, so two items with
        /// vProd 10.00 and 5.00 still need vProd 15.00 set here.
        /// </summary>
        public string vBC { get; set; }

        public string vICMS { get; set; }

        public string vICMSDeson { get; set; }

        public string vFCPUFDest { get; set; }

        public string vICMSUFDest { get; set; }

        public string vICMSUFRemet { get; set; }

        public string vFCP { get; set; }

        public string vBCST { get; set; }

        public string vST { get; set; }

        public string vFCPST { get; set; }

        public string vFCPSTRet { get; set; }

        /// <summary>
        /// qBCMonoRet and vICMSMonoRet are omitted when null.
        /// </summary>
        public string qBCMonoRet { get; set; }

        public string vICMSMonoRet { get; set; }

        public string vProd { get; set; }

        public string vFrete { get; set; }

        public string vSeg { get; set; }

        public string vDesc { get; set; }

        public string vII { get; set; }

        public string vIPI { get; set; }

        public string vIPIDevol { get; set; }

        public string vPIS { get; set; }

        public string vCOFINS { get; set; }

        public string vOutro { get; set; }

        /// <summary>
        /// Written as given, unchecked against the other totals.
        /// </summary>
        public string vNF { get; set; }

        public string vTotTrib { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTotalISSQNtot
    {
        public string vBC { get; set; }

        public string vISS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIBSCBSMonoTot
    {
        /// <summary>
        /// Not summed from the item groups; the caller sets it.
        /// </summary>
        public string vBCIBSCBS { get; set; }

        public TIBSCBSMonoTotGIBS gIBS { get; set; }

        public TIBSCBSMonoTotGCBS gCBS { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIBSCBSMonoTotGIBS
    {
        public TIBSCBSMonoTotGIBSGIBSUF gIBSUF { get; set; }

        public TIBSCBSMonoTotGIBSGIBSMun gIBSMun { get; set; }

        /// <summary>
        /// vIBS is not summed from gIBSUF and gIBSMun.
        /// </summary>
        public string vIBS { get; set; }

        public string vCredPres { get; set; }

        public string vCredPresCondSus { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIBSCBSMonoTotGIBSGIBSUF
    {
        /// <summary>
        /// vDif, vDevTrib and vIBSUF are independent strings.
        /// </summary>
        public string vDif { get; set; }

        public string vDevTrib { get; set; }

        public string vIBSUF { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIBSCBSMonoTotGIBSGIBSMun
    {
        public string vDif { get; set; }

        public string vDevTrib { get; set; }

        public string vIBSMun { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIBSCBSMonoTotGCBS
    {
        public string vDif { get; set; }

        public string vDevTrib { get; set; }

        public string vCBS { get; set; }

        public string vCredPres { get; set; }

        public string vCredPresCondSus { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTransp
    {
        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeTranspModFrete modFrete { get; set; }

        public TNFeInfNFeTranspTransporta transporta { get; set; }

        /// <summary>
        /// veicTransp and reboque share TVeiculo, so ItemsElementName names each entry by index.
        /// </summary>
        [XmlElement("veicTransp", typeof(TVeiculo))]
        [XmlElement("reboque", typeof(TVeiculo))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// One entry per Items entry; {veicTransp, reboque} writes the first vehicle as veicTransp
        /// and the second as reboque.
        /// </summary>
        [XmlIgnore]
        public ItemsChoiceType5[] ItemsElementName { get; set; }

        /// <summary>
        /// Repeated vol siblings written in array order.
        /// </summary>
        [XmlElement("vol")]
        public TNFeInfNFeTranspVol[] vol { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTranspTransporta
    {
        /// <summary>
        /// CNPJ or CPF, chosen through ItemElementName.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to CNPJ, so a CPF needs this set to CPF.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType8 ItemElementName { get; set; }

        public string xNome { get; set; }

        public string IE { get; set; }

        public string xEnder { get; set; }

        public string xMun { get; set; }

        /// <summary>
        /// Written only when UFSpecified is true.
        /// </summary>
        public TUf UF { get; set; }

        /// <summary>
        /// Must be set to true for UF to appear; on read it reports whether UF was present.
        /// </summary>
        [XmlIgnore]
        public bool UFSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TVeiculo
    {
        public string placa { get; set; }

        /// <summary>
        /// Has no Specified flag, so it is always written; left unset it writes AC.
        /// </summary>
        public TUf UF { get; set; }

        public string RNTC { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeTranspVol
    {
        /// <summary>
        /// Counts and weights are strings written verbatim.
        /// </summary>
        public string qVol { get; set; }

        public string esp { get; set; }

        public string marca { get; set; }

        public string nVol { get; set; }

        public string pesoL { get; set; }

        public string pesoB { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeCobr
    {
        public TNFeInfNFeCobrFat fat { get; set; }

        /// <summary>
        /// Repeated dup siblings written in array order.
        /// </summary>
        [XmlElement("dup")]
        public TNFeInfNFeCobrDup[] dup { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeCobrFat
    {
        public string nFat { get; set; }

        /// <summary>
        /// vOrig, vDesc and vLiq are independent; vLiq is not computed from the other two.
        /// </summary>
        public string vOrig { get; set; }

        public string vDesc { get; set; }

        public string vLiq { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeCobrDup
    {
        public string nDup { get; set; }

        /// <summary>
        /// Date text written as given.
        /// </summary>
        public string dVenc { get; set; }

        public string vDup { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFePag
    {
        /// <summary>
        /// Repeated detPag siblings with no wrapper; a null array writes none.
        /// </summary>
        [XmlElement("detPag")]
        public TNFeInfNFePagDetPag[] detPag { get; set; }

        public string vTroco { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFePagDetPag
    {
        /// <summary>
        /// A plain string here, not an enum, so any code is written unchecked.
        /// </summary>
        public string tPag { get; set; }

        public string xPag { get; set; }

        public string vPag { get; set; }

        public string UFPag { get; set; }

        /// <summary>
        /// A null leaves card out.
        /// </summary>
        public TNFeInfNFePagDetPagCard card { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFePagDetPagCard
    {
        /// <summary>
        /// Always written when card exists; left unset it writes 1.
        /// </summary>
        public TNFeInfNFePagDetPagCardTpIntegra tpIntegra { get; set; }

        public string CNPJ { get; set; }

        public string tBand { get; set; }

        public string cAut { get; set; }

        public string CNPJReceb { get; set; }

        public string idTermPag { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeInfIntermed
    {
        public string CNPJ { get; set; }

        public string idCadIntTran { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeInfAdic
    {
        public string infAdFisco { get; set; }

        public string infCpl { get; set; }

        /// <summary>
        /// Repeated obsCont siblings.
        /// </summary>
        [XmlElement("obsCont")]
        public TNFeInfNFeInfAdicObsCont[] obsCont { get; set; }

        /// <summary>
        /// Repeated procRef siblings.
        /// </summary>
        [XmlElement("procRef")]
        public TNFeInfNFeInfAdicProcRef[] procRef { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeInfAdicObsCont
    {
        public string xTexto { get; set; }

        /// <summary>
        /// xCampo is written as an attribute on obsCont, xTexto as its child element.
        /// </summary>
        [XmlAttribute]
        public string xCampo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeInfAdicProcRef
    {
        public string nProc { get; set; }

        /// <summary>
        /// Always written; left unset it writes 0.
        /// </summary>
        public TNFeInfNFeInfAdicProcRefIndProc indProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TInfRespTec
    {
        public string CNPJ { get; set; }

        public string xContato { get; set; }

        public string email { get; set; }

        public string fone { get; set; }

        public string idCSRT { get; set; }

        /// <summary>
        /// A byte array is written as base64 text and decoded back on read.
        /// </summary>
        public byte[] hashCSRT { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeAgropecuario
    {
        /// <summary>
        /// Only defensivo is mapped, so each entry must be a TNFeInfNFeAgropecuarioDefensivo.
        /// </summary>
        [XmlElement("defensivo", typeof(TNFeInfNFeAgropecuarioDefensivo))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeAgropecuarioDefensivo
    {
        public string nReceituario { get; set; }

        public string CPFRespTec { get; set; }
    }

    /// <summary>
    /// Six members, 1 to 6; reading any other text makes Deserialize throw.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TFinNFe
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TProcEmi
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    /// <summary>
    /// Used only with tpNFDebitoSpecified; codes carry a leading zero, 01 to 08, so 1 does not
    /// match on read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TTpNFDebito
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
        Item08
    }

    /// <summary>
    /// Codes 01 to 06 with a leading zero.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TTpNFCredito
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

    /// <summary>
    /// Nine members, 0 to 8; left unset it writes 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum Torig
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6,
        [XmlEnum("7")]
        Item7,
        [XmlEnum("8")]
        Item8
    }

    /// <summary>
    /// One member, so cPais can only be written as 1058.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiCPais
    {
        [XmlEnum("1058")]
        Item1058
    }

    /// <summary>
    /// No XmlEnum, so member names are the text; the two spellings are separate members.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiXPais
    {
        Brasil,
        BRASIL
    }

    /// <summary>
    /// Two members, 0 and 1.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpNF
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIdDest
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpImp
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5
    }

    /// <summary>
    /// No member for 8, so reading tpEmis 8 makes Deserialize throw InvalidOperationException.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpEmis
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6,
        [XmlEnum("7")]
        Item7,
        [XmlEnum("9")]
        Item9
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndFinal
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    /// <summary>
    /// No members for 6 to 8.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndPres
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("9")]
        Item9
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndIntermed
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFMod
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFPMod
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("04")]
        Item04
    }

    /// <summary>
    /// Codes mix a digit and a letter; the member name drops nothing but the Item prefix.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefECFMod
    {
        [XmlEnum("2B")]
        Item2B,
        [XmlEnum("2C")]
        Item2C,
        [XmlEnum("2D")]
        Item2D
    }

    /// <summary>
    /// Four members, 1 to 4.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeEmitCRT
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

    /// <summary>
    /// No member for 3 to 8.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDestIndIEDest
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("9")]
        Item9
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdIndTot
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdCombOrigCombIndImport
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    /// <summary>
    /// One member, so CST is always 00.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS00CST
    {
        [XmlEnum("00")]
        Item00
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS00ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10CST
    {
        [XmlEnum("10")]
        Item10
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS20CST
    {
        [XmlEnum("20")]
        Item20
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS20ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS30CST
    {
        [XmlEnum("30")]
        Item30
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS30ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    /// <summary>
    /// Three members in one group.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS40CST
    {
        [XmlEnum("40")]
        Item40,
        [XmlEnum("41")]
        Item41,
        [XmlEnum("50")]
        Item50
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS51CST
    {
        [XmlEnum("51")]
        Item51
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS51ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS60CST
    {
        [XmlEnum("60")]
        Item60
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS61CST
    {
        [XmlEnum("61")]
        Item61
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70CST
    {
        [XmlEnum("70")]
        Item70
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90CST
    {
        [XmlEnum("90")]
        Item90
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN101CSOSN
    {
        [XmlEnum("101")]
        Item101
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN102CSOSN
    {
        [XmlEnum("102")]
        Item102,
        [XmlEnum("103")]
        Item103,
        [XmlEnum("300")]
        Item300,
        [XmlEnum("400")]
        Item400
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN201CSOSN
    {
        [XmlEnum("201")]
        Item201
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN201ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN202CSOSN
    {
        [XmlEnum("202")]
        Item202,
        [XmlEnum("203")]
        Item203
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN202ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN500CSOSN
    {
        [XmlEnum("500")]
        Item500
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900CSOSN
    {
        [XmlEnum("900")]
        Item900
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900ModBC
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900ModBCST
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSTCST
    {
        [XmlEnum("41")]
        Item41,
        [XmlEnum("60")]
        Item60
    }

    /// <summary>
    /// Texts carry two decimals, so reading 4.0 or 4 does not match and fails.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSUFDestPICMSInter
    {
        [XmlEnum("4.00")]
        Item400,
        [XmlEnum("7.00")]
        Item700,
        [XmlEnum("12.00")]
        Item1200
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TIpiIPITribCST
    {
        [XmlEnum("00")]
        Item00,
        [XmlEnum("49")]
        Item49,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("99")]
        Item99
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TIpiIPINTCST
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
        [XmlEnum("51")]
        Item51,
        [XmlEnum("52")]
        Item52,
        [XmlEnum("53")]
        Item53,
        [XmlEnum("54")]
        Item54,
        [XmlEnum("55")]
        Item55
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISAliqCST
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISQtdeCST
    {
        [XmlEnum("03")]
        Item03
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISNTCST
    {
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
        Item09
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISOutrCST
    {
        [XmlEnum("49")]
        Item49,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("51")]
        Item51,
        [XmlEnum("52")]
        Item52,
        [XmlEnum("53")]
        Item53,
        [XmlEnum("54")]
        Item54,
        [XmlEnum("55")]
        Item55,
        [XmlEnum("56")]
        Item56,
        [XmlEnum("60")]
        Item60,
        [XmlEnum("61")]
        Item61,
        [XmlEnum("62")]
        Item62,
        [XmlEnum("63")]
        Item63,
        [XmlEnum("64")]
        Item64,
        [XmlEnum("65")]
        Item65,
        [XmlEnum("66")]
        Item66,
        [XmlEnum("67")]
        Item67,
        [XmlEnum("70")]
        Item70,
        [XmlEnum("71")]
        Item71,
        [XmlEnum("72")]
        Item72,
        [XmlEnum("73")]
        Item73,
        [XmlEnum("74")]
        Item74,
        [XmlEnum("75")]
        Item75,
        [XmlEnum("98")]
        Item98,
        [XmlEnum("99")]
        Item99
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST
    {
        [XmlEnum("03")]
        Item03
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSNTCST
    {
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
        Item09
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST
    {
        [XmlEnum("49")]
        Item49,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("51")]
        Item51,
        [XmlEnum("52")]
        Item52,
        [XmlEnum("53")]
        Item53,
        [XmlEnum("54")]
        Item54,
        [XmlEnum("55")]
        Item55,
        [XmlEnum("56")]
        Item56,
        [XmlEnum("60")]
        Item60,
        [XmlEnum("61")]
        Item61,
        [XmlEnum("62")]
        Item62,
        [XmlEnum("63")]
        Item63,
        [XmlEnum("64")]
        Item64,
        [XmlEnum("65")]
        Item65,
        [XmlEnum("66")]
        Item66,
        [XmlEnum("67")]
        Item67,
        [XmlEnum("70")]
        Item70,
        [XmlEnum("71")]
        Item71,
        [XmlEnum("72")]
        Item72,
        [XmlEnum("73")]
        Item73,
        [XmlEnum("74")]
        Item74,
        [XmlEnum("75")]
        Item75,
        [XmlEnum("98")]
        Item98,
        [XmlEnum("99")]
        Item99
    }

    /// <summary>
    /// No members for 5 to 8.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeTranspModFrete
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("9")]
        Item9
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeInfAdicProcRefIndProc
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("9")]
        Item9
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagCardTpIntegra
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    /// <summary>
    /// Excluded from exported schemas; it names the element for refNFP's Item, and its members must
    /// equal those element names.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Member names must equal NFref's element names.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        refNFe,
        refNF,
        refNFP,
        refCTe,
        refECF
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType2
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Three members, one per element name of dest's Item.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType3
    {
        CNPJ,
        CPF,
        idEstrangeiro
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType4
    {
        CNPJ,
        CPF
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType5
    {
        CNPJ,
        CPF
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType8
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Used as an array, one entry per IPITrib Items entry.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        vBC,
        pIPI,
        qUnid,
        vUnid
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        vBC,
        pPIS,
        qBCProd,
        vAliqProd
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType3
    {
        vBC,
        pCOFINS,
        qBCProd,
        vAliqProd
    }

    /// <summary>
    /// Used as an array, one entry per transp Items entry.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType5
    {
        veicTransp,
        reboque
    }

    /// <summary>
    /// No XmlEnum, so the member name is the text; EX is included here but not in TUfEmi.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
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
    /// Same codes as TUf minus EX.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUfEmi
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
        TO
    }

    /// <summary>
    /// A separate type from the TCodUfIBGE of the voiding request, with the same codes.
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

    /// <summary>
    /// Two members; the first, 1, is what an unset value writes.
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

    /// <summary>
    /// Two members; the first, 55, is what an unset value writes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TMod
    {
        [XmlEnum("55")]
        Item55,
        [XmlEnum("65")]
        Item65
    }
}
