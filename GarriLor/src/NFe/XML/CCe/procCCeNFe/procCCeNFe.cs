// Schema classes of the processed correction letter (procCCeNFe_v1.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.CCe.procCCeNFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TProcEvento
    {
    }
}
