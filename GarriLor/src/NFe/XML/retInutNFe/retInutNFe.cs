// Schema classes of the number-range voiding reply (retInutNFe_v4.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.retInutNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetInutNFe
    {
        /// <summary>
        /// infInut carries the outcome; it is null when the reply has no infInut element.
        /// </summary>
        public TRetInutNFeInfInut infInut { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetInutNFeInfInut
    {
        /// <summary>
        /// Status code and reason, as text.
        /// </summary>
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// dhRecbto and nProt are kept as the received text, with no date parsing.
        /// </summary>
        public string dhRecbto { get; set; }

        public string nProt { get; set; }
    }
}
