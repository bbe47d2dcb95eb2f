// Schema classes of the registration-query reply (retConsCad_v2.00.xsd), only the members the code reads.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.CadConsultaCadastro.retConsCad
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetConsCad
    {
        /// <summary>
        /// Null when the reply has no infCons element.
        /// </summary>
        public TRetConsCadInfCons infCons { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetConsCadInfCons
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// Each infCad child becomes one entry; when the reply has none the array stays null rather
        /// than empty, so readers need a null check.
        /// </summary>
        [XmlElement("infCad")]
        public TRetConsCadInfConsInfCad[] infCad { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetConsCadInfConsInfCad
    {
        public string IE { get; set; }

        /// <summary>
        /// Read by member name, so &lt;UF&gt;SP&lt;/UF&gt; becomes TUf.SP; a value missing from TUf
        /// makes the whole reply fail to deserialize.
        /// </summary>
        public TUf UF { get; set; }

        /// <summary>
        /// cSit and the two indCred fields are read through their XmlEnum digits; a digit outside a
        /// list fails the whole reply.
        /// </summary>
        public TRetConsCadInfConsInfCadCSit cSit { get; set; }

        public TRetConsCadInfConsInfCadIndCredNFe indCredNFe { get; set; }

        public TRetConsCadInfConsInfCadIndCredCTe indCredCTe { get; set; }

        public string xNome { get; set; }

        public string xFant { get; set; }

        public string xRegApur { get; set; }

        public string CNAE { get; set; }

        /// <summary>
        /// Read as xs:date, so only the date part is filled and the time stays at midnight.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dUltSit { get; set; }

        /// <summary>
        /// The serializer sets this true when dUltSit was present; when false, dUltSit holds
        /// DateTime.MinValue and carries no date.
        /// </summary>
        [XmlIgnore]
        public bool dUltSitSpecified { get; set; }

        /// <summary>
        /// Null when the entry has no ender element.
        /// </summary>
        public TEnder ender { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TEnder
    {
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string cMun { get; set; }

        public string xMun { get; set; }

        public string CEP { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TRetConsCadInfConsInfCadCSit
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TRetConsCadInfConsInfCadIndCredNFe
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
    public enum TRetConsCadInfConsInfCadIndCredCTe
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
        Item4
    }

    /// <summary>
    /// With no XmlEnum attributes, each member's name is its XML text.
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
}
