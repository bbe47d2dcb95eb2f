// Schema classes of the processed NF-e (procNFe_v4.00.xsd): the NF-e 4.00 tree of nfe.cs plus nfeProc/protNFe, only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.procNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TNfeProc
    {
        public TNFe NFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFe
    {
        public TNFeInfNFe infNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFe
    {
        public TNFeInfNFeEmit emit { get; set; }

        /// <summary>
        /// The attribute makes the array flattened: each &lt;det&gt; directly under infNFe becomes
        /// one entry, in document order, with no wrapper element. For example, three &lt;det&gt;
        /// elements with nItem 1, 2 and 3 give det.Length == 3 and det[0].nItem == "1".
        /// </summary>
        [XmlElement("det")]
        public TNFeInfNFeDet[] det { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeEmit
    {
        /// <summary>
        /// If &lt;CRT&gt; is missing, the property keeps the enum default Item1, and no
        /// CRTSpecified flag exists to tell that apart from an explicit "1". Text other than "1" to
        /// "4" makes Deserialize throw InvalidOperationException.
        /// </summary>
        public TNFeInfNFeEmitCRT CRT { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDet
    {
        /// <summary>
        /// Null when the &lt;det&gt; has no &lt;prod&gt; child, so callers reaching into prod must
        /// check for null first.
        /// </summary>
        public TNFeInfNFeDetProd prod { get; set; }

        /// <summary>
        /// Null when &lt;imposto&gt; is absent. Otherwise it holds the ICMS and IPI groups of this
        /// item, through Items.
        /// </summary>
        public TNFeInfNFeDetImposto imposto { get; set; }

        /// <summary>
        /// Read from the attribute on &lt;det&gt;, not from a child element. It stays as raw text,
        /// so "01" and "1" compare as different strings.
        /// </summary>
        [XmlAttribute]
        public string nItem { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetProd
    {
        /// <summary>
        /// Numeric text is kept verbatim, so deserialization does no culture-dependent conversion.
        /// Parse it with a culture whose decimal separator is '.', such as
        /// CultureInfo.InvariantCulture. Under pt-BR, where '.' is the group separator,
        /// decimal.Parse("2.5000") yields 25000 instead of 2.5.
        /// </summary>
        public string qCom { get; set; }

        /// <summary>
        /// Same raw-text rule as qCom: a '.' decimal point, parsed with the invariant culture.
        /// </summary>
        public string vUnCom { get; set; }

        /// <summary>
        /// This optional value stays null when the element is absent, and decimal.Parse(null)
        /// throws ArgumentNullException, so test for null before parsing. vSeg, vDesc and vOutro
        /// below follow the same rule.
        /// </summary>
        public string vFrete { get; set; }

        public string vSeg { get; set; }

        public string vDesc { get; set; }

        public string vOutro { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImposto
    {
        /// <summary>
        /// Each &lt;ICMS&gt; or &lt;IPI&gt; child of &lt;imposto&gt; becomes one entry, in document
        /// order. The element name picks the runtime type: TNFeInfNFeDetImpostoICMS or TIpi.
        /// Readers must type-test each entry. For example, ICMS followed by IPI gives Items[0] as
        /// the ICMS object and Items[1] as a TIpi. Other children of imposto are skipped because no
        /// attribute maps them.
        /// </summary>
        [XmlElement("ICMS", typeof(TNFeInfNFeDetImpostoICMS))]
        [XmlElement("IPI", typeof(TIpi))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMS
    {
        /// <summary>
        /// Holds the one ICMS group present, and the element name selects the class: &lt;ICMS00&gt;
        /// yields a TNFeInfNFeDetImpostoICMSICMS00, &lt;ICMSSN102&gt; a
        /// TNFeInfNFeDetImpostoICMSICMSSN102. Callers switch on the runtime type. A group name not
        /// listed here is skipped, leaving Item null, so a new group needs both a class and an
        /// attribute line.
        /// </summary>
        [XmlElement("ICMS00", typeof(TNFeInfNFeDetImpostoICMSICMS00))]
        [XmlElement("ICMS10", typeof(TNFeInfNFeDetImpostoICMSICMS10))]
        [XmlElement("ICMS20", typeof(TNFeInfNFeDetImpostoICMSICMS20))]
        [XmlElement("ICMS30", typeof(TNFeInfNFeDetImpostoICMSICMS30))]
        [XmlElement("ICMS40", typeof(TNFeInfNFeDetImpostoICMSICMS40))]
        [XmlElement("ICMS51", typeof(TNFeInfNFeDetImpostoICMSICMS51))]
        [XmlElement("ICMS60", typeof(TNFeInfNFeDetImpostoICMSICMS60))]
        [XmlElement("ICMS70", typeof(TNFeInfNFeDetImpostoICMSICMS70))]
        [XmlElement("ICMS90", typeof(TNFeInfNFeDetImpostoICMSICMS90))]
        [XmlElement("ICMSPart", typeof(TNFeInfNFeDetImpostoICMSICMSPart))]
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
        /// When &lt;orig&gt; is missing the value is Torig.Item0, the same as an explicit "0",
        /// because this group has no origSpecified flag.
        /// </summary>
        public Torig orig { get; set; }

        /// <summary>
        /// The enum has a single member, so any CST text other than "00" inside &lt;ICMS00&gt;
        /// makes deserialization throw. This acts as a check that the group content matches its
        /// element name.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS00CST CST { get; set; }

        /// <summary>
        /// No modBCSpecified exists here, so a missing &lt;modBC&gt; and an explicit "0" both read
        /// back as Item0.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS00ModBC modBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        /// <summary>
        /// The FCP pair is optional and stays null when absent, while vBC, pICMS and vICMS above
        /// are read as given.
        /// </summary>
        public string pFCP { get; set; }

        public string vFCP { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS10
    {
        /// <summary>
        /// This class maps no CST member, so a &lt;CST&gt; inside &lt;ICMS10&gt; is skipped and
        /// never checked, unlike ICMS00 and ICMS20.
        /// </summary>
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS10ModBC modBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        /// <summary>
        /// The ST base mode accepts "0" to "6". The fields that follow carry the substitution
        /// margin, reduction, base, rate and amounts as raw decimal strings.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS10ModBCST modBCST { get; set; }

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
    public partial class TNFeInfNFeDetImpostoICMSICMS20
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS20CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS20ModBC modBC { get; set; }

        /// <summary>
        /// The reduction percentage is kept as text, like every numeric field of this group. Parse
        /// it with the invariant culture.
        /// </summary>
        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS30
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS30CST CST { get; set; }

        /// <summary>
        /// ICMS30 maps only origin, CST and ST members. No own-operation base, rate or value can be
        /// read from this group.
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
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS40
    {
        /// <summary>
        /// Only origin and situation code are mapped, because this group carries no amounts to
        /// read.
        /// </summary>
        public Torig orig { get; set; }

        /// <summary>
        /// Accepts "40", "41" or "50", which map to Item40, Item41 and Item50 with numeric values
        /// 0, 1 and 2.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS40CST CST { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS51
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS51CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS51ModBC modBC { get; set; }

        /// <summary>
        /// XmlSerializer sets this flag to true when &lt;modBC&gt; is read. When serializing, it
        /// writes modBC only if the flag is true. Check the flag before trusting modBC, since an
        /// absent element leaves Item0.
        /// </summary>
        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        /// <summary>
        /// The deferral percentage is kept as raw text, and null when absent.
        /// </summary>
        public string pDif { get; set; }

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

        public TNFeInfNFeDetImpostoICMSICMS60CST CST { get; set; }

        /// <summary>
        /// The retained-ST values are strings and stay null when their elements are missing.
        /// </summary>
        public string vBCSTRet { get; set; }

        public string pST { get; set; }

        public string vICMSSTRet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMS70
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS70CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS70ModBC modBC { get; set; }

        public string pRedBC { get; set; }

        public string vBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        /// <summary>
        /// The ST half of the group. The fields before this cover the reduced own-operation base,
        /// and the fields after it cover the substitution, all as raw strings.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS70ModBCST modBCST { get; set; }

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
    public partial class TNFeInfNFeDetImpostoICMSICMS90
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS90CST CST { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS90ModBC modBC { get; set; }

        /// <summary>
        /// True only if &lt;modBC&gt; was present. Without it, modBC reads Item0 whether or not the
        /// document had a mode.
        /// </summary>
        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public string vBCFCP { get; set; }

        public string pFCP { get; set; }

        public string vFCP { get; set; }

        public TNFeInfNFeDetImpostoICMSICMS90ModBCST modBCST { get; set; }

        /// <summary>
        /// Plays the same role for modBCST: check it before reading the ST base mode.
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
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSPart
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN101
    {
        /// <summary>
        /// The SN101 group maps just origin and CSOSN. Any other child element inside it is
        /// skipped.
        /// </summary>
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMSSN101CSOSN CSOSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN102
    {
        public Torig orig { get; set; }

        /// <summary>
        /// False when &lt;orig&gt; was absent. In that case orig holds Item0, which cannot be told
        /// apart from a real "0" without this flag.
        /// </summary>
        [XmlIgnore]
        public bool origSpecified { get; set; }

        /// <summary>
        /// Accepts "102", "103", "300" or "400", which map to Item102 through Item400 with numeric
        /// values 0 to 3. Compare against the members, not against the code numbers.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN102CSOSN CSOSN { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN201
    {
        public Torig orig { get; set; }

        public TNFeInfNFeDetImpostoICMSICMSSN201CSOSN CSOSN { get; set; }

        /// <summary>
        /// The ST mode and the fields after it are the only tax data this group maps. No
        /// own-operation ICMS members exist.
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
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN202
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Accepts "202" or "203". Any other CSOSN text inside &lt;ICMSSN202&gt; makes Deserialize
        /// throw.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSN202CSOSN CSOSN { get; set; }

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

        public TNFeInfNFeDetImpostoICMSICMSSN500CSOSN CSOSN { get; set; }

        /// <summary>
        /// The retained-ST trio is held as raw strings and stays null if missing.
        /// </summary>
        public string vBCSTRet { get; set; }

        public string pST { get; set; }

        public string vICMSSTRet { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSSN900
    {
        public Torig orig { get; set; }

        /// <summary>
        /// Set from the presence of &lt;orig&gt;. When it is false, orig keeps the default Item0.
        /// </summary>
        [XmlIgnore]
        public bool origSpecified { get; set; }

        public TNFeInfNFeDetImpostoICMSICMSSN900CSOSN CSOSN { get; set; }

        public TNFeInfNFeDetImpostoICMSICMSSN900ModBC modBC { get; set; }

        /// <summary>
        /// Tells whether &lt;modBC&gt; appeared, since modBC alone reads Item0 either way.
        /// </summary>
        [XmlIgnore]
        public bool modBCSpecified { get; set; }

        public string vBC { get; set; }

        public string pRedBC { get; set; }

        public string pICMS { get; set; }

        public string vICMS { get; set; }

        public TNFeInfNFeDetImpostoICMSICMSSN900ModBCST modBCST { get; set; }

        /// <summary>
        /// Tells whether &lt;modBCST&gt; appeared. The ST strings below may be null independently
        /// of this flag.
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
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TNFeInfNFeDetImpostoICMSICMSST
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIpi
    {
        /// <summary>
        /// The IPI group is either &lt;IPITrib&gt; or &lt;IPINT&gt;, and the element name picks the
        /// class. TIpiIPINT maps no members, so its runtime type is the only information it
        /// carries.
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
        /// The only IPI amount mapped. It is raw decimal text, null when absent.
        /// </summary>
        public string vIPI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TIpiIPINT
    {
    }

    /// <summary>
    /// The XML text "0" to "8" maps to members whose numeric values equal the text, Item0 = 0
    /// through Item8 = 8. So (int)orig matches the code, which holds for no other multi-member enum
    /// here.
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
    /// The XML codes start at "1" but the numeric values start at 0, so text "3" gives Item3 with
    /// (int) value 2. An integer cast therefore does not yield the code.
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
    /// A single-member enum acting as a fixed value: "00" is the only text accepted, stored as
    /// Item00 with value 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS00CST
    {
        [XmlEnum("00")]
        Item00
    }

    /// <summary>
    /// Four base-calculation modes, "0" to "3". The same set is repeated per group as a separate
    /// type, so values cannot be assigned across groups without a cast.
    /// </summary>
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

    /// <summary>
    /// Seven ST base modes, "0" to "6", with numeric values equal to the text.
    /// </summary>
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
    /// Three accepted codes with non-matching numerics: Item40 = 0, Item41 = 1, Item50 = 2.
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
        /// <summary>
        /// Only "51" is accepted. This check is what keeps a different CST out of an &lt;ICMS51&gt;
        /// group.
        /// </summary>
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
        /// <summary>
        /// Only "90" is accepted inside &lt;ICMS90&gt;.
        /// </summary>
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
        /// <summary>
        /// A single CSOSN, "101", which the SN101 group must carry or deserialization fails.
        /// </summary>
        [XmlEnum("101")]
        Item101
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN102CSOSN
    {
        /// <summary>
        /// First of four codes. The numeric values run 0 to 3 while the XML text is 102, 103, 300
        /// and 400.
        /// </summary>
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
        /// <summary>
        /// Item202 = 0 and Item203 = 1, so use the members rather than the integers 202 and 203.
        /// </summary>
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
        /// <summary>
        /// Only "500" is accepted inside &lt;ICMSSN500&gt;.
        /// </summary>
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
        /// <summary>
        /// Written back as "0" to "3" when serialized, but only while modBCSpecified is true on the
        /// owning group.
        /// </summary>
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
        /// <summary>
        /// Seven ST modes, "0" to "6". They are written on serialization only when modBCSTSpecified
        /// is true.
        /// </summary>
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
}
