// Schema classes of the DF-e distribution reply (retDistDFeInt_v1.01.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.DistribuicaoDFe.retDistDFeInt
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class retDistDFeInt
    {
        public TAmb tpAmb { get; set; }

        /// <summary>
        /// Status of the query, kept as text.
        /// </summary>
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string dhResp { get; set; }

        /// <summary>
        /// Both values are strings, copied from the reply without parsing.
        /// </summary>
        public string ultNSU { get; set; }

        public string maxNSU { get; set; }

        /// <summary>
        /// Null when the reply has no loteDistDFeInt element.
        /// </summary>
        public retDistDFeIntLoteDistDFeInt loteDistDFeInt { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class retDistDFeIntLoteDistDFeInt
    {
        /// <summary>
        /// Repeated docZip elements; the array stays null if none are present.
        /// </summary>
        [XmlElement("docZip")]
        public retDistDFeIntLoteDistDFeIntDocZip[] docZip { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class retDistDFeIntLoteDistDFeIntDocZip
    {
        /// <summary>
        /// Bytes decoded from the element's base64 text; the serializer does nothing further with
        /// them.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }

        /// <summary>
        /// Read from the NSU attribute as plain text.
        /// </summary>
        [XmlAttribute]
        public string NSU { get; set; }

        /// <summary>
        /// Plain text from the schema attribute of each docZip.
        /// </summary>
        [XmlAttribute]
        public string schema { get; set; }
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
