// Schema classes of the DF-e distribution request (distDFeInt_v1.01.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.DistribuicaoDFe.distDFeInt
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class distDFeInt
    {
        /// <summary>
        /// Always written; unset it writes "1".
        /// </summary>
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// ItemElementName decides between a CNPJ and a CPF element; the default is CNPJ.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        /// <summary>
        /// Only a distDFeIntDistNSU instance maps to an element here, written as distNSU. A null
        /// value leaves it out.
        /// </summary>
        [XmlElement("distNSU", typeof(distDFeIntDistNSU))]
        public object Item1 { get; set; }

        /// <summary>
        /// Attribute on the root, always written as "1.01".
        /// </summary>
        [XmlAttribute]
        public TVerDistDFe versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class distDFeIntDistNSU
    {
        /// <summary>
        /// Written verbatim; the serializer neither pads nor checks it.
        /// </summary>
        public string ultNSU { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TVerDistDFe
    {
        [XmlEnum("1.01")]
        Item101
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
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
