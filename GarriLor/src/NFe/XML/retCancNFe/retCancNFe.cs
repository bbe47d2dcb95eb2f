// Schema classes of the old cancellation reply (retCancNFe_v2.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.retCancNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retCancNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetCancNFe
    {
        public TRetCancNFeInfCanc infCanc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetCancNFeInfCanc
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }
}
