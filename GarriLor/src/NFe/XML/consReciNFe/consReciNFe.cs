// Schema classes of the receipt query (consReciNFe_v4.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.consReciNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TConsReciNFe
    {
        /// <summary>
        /// A value type, so it is always written; left unset it writes 1, the first member.
        /// </summary>
        public TAmb tpAmb { get; set; }

        public string nRec { get; set; }

        /// <summary>
        /// A plain string attribute, so a null drops it from the root element.
        /// </summary>
        [XmlAttribute]
        public string versao { get; set; }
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
}
