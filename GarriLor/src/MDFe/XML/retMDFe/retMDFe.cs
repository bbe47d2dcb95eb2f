// Schema classes of the synchronous MDF-e reply (retMDFe_v3.00.xsd), only the members the code reads.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.retMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("retMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TRetMDFe
    {
        public TAmb tpAmb { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// Null when the reply has no protocol, so infProt can be reached only after a null check.
        /// </summary>
        public TProtMDFe protMDFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TProtMDFe
    {
        public TProtMDFeInfProt infProt { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TProtMDFeInfProt
    {
        /// <summary>
        /// The receipt time is kept as text and is not parsed into a DateTime.
        /// </summary>
        public string dhRecbto { get; set; }

        public string nProt { get; set; }

        /// <summary>
        /// Status of the manifest itself, a separate field from the cStat of the reply above.
        /// </summary>
        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }

    /// <summary>
    /// Maps only the texts "1" and "2"; any other tpAmb makes deserialization fail.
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
