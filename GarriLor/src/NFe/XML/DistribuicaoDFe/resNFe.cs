// Schema class of the NF-e summary (resNFe_v1.01.xsd) that the DF-e download deserializes.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.DistribuicaoDFe.resNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("resNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class resNFe
    {
    }
}
