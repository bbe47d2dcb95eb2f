// Schema classes of the receipt query reply (retConsReciNFe_v4.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.retConsReciNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetConsReciNFe
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        [XmlElement("protNFe")]
        public TProtNFe[] protNFe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TProtNFe
    {
        public TProtNFeInfProt infProt { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TProtNFeInfProt
    {
        public string nProt { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string cMsg { get; set; }

        public string xMsg { get; set; }
    }
}
