// Schema classes of the authorization reply (retEnviNFe_v4.00.xsd), only the members the code uses (the protocol whole: it is stored and joined to the NF-e in its nfeProc).
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.retEnviNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetEnviNFe
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// dhRecbto is kept as the received text, not parsed into a DateTime.
        /// </summary>
        public string dhRecbto { get; set; }

        /// <summary>
        /// Item holds whichever choice the reply carries: an infRec element yields a
        /// TRetEnviNFeInfRec and a protNFe element yields a TProtNFe, so callers must test the
        /// runtime type; it is null when neither is present.
        /// </summary>
        [XmlElement("infRec", typeof(TRetEnviNFeInfRec))]
        [XmlElement("protNFe", typeof(TProtNFe))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEnviNFeInfRec
    {
        public string nRec { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("protNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TProtNFe
    {
        /// <summary>
        /// The XmlRoot on TProtNFe lets a protNFe be serialized on its own as a root element, apart
        /// from this reply.
        /// </summary>
        public TProtNFeInfProt infProt { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TProtNFeInfProt
    {
        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        public string chNFe { get; set; }

        public string dhRecbto { get; set; }

        public string nProt { get; set; }

        /// <summary>
        /// digVal is base64 text in the XML, decoded into bytes by XmlSerializer.
        /// </summary>
        public byte[] digVal { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        /// <summary>
        /// cMsg and xMsg are null when absent.
        /// </summary>
        public string cMsg { get; set; }

        public string xMsg { get; set; }
    }
}
