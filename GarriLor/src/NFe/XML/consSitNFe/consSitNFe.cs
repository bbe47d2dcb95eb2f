// Schema classes of the status query (consSitNFe_v4.00.xsd), only the members the code uses; xServ has the single value the layout allows.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.consSitNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("consSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TConsSitNFe
    {
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// The enum's one member has no XmlEnum, so its name CONSULTAR is the text, and being a
        /// value type it is always written.
        /// </summary>
        public TConsSitNFeXServ xServ { get; set; }

        /// <summary>
        /// Written verbatim; the serializer checks neither its length nor that it holds only
        /// digits.
        /// </summary>
        public string chNFe { get; set; }

        /// <summary>
        /// Typed by a one-member enum, so the attribute always reads 4.00 whether or not the caller
        /// sets it.
        /// </summary>
        [XmlAttribute]
        public TVerConsSitNFe versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TConsSitNFeXServ
    {
        CONSULTAR
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TVerConsSitNFe
    {
        [XmlEnum("4.00")]
        Item400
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
