// Schema class of the event summary (resEvento_v1.01.xsd) that the DF-e download deserializes.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.DistribuicaoDFe.resEvento
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("resEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class resEvento
    {
    }
}
