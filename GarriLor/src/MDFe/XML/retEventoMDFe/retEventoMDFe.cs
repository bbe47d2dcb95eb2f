// Schema classes of the MDF-e event reply (retEventoMDFe_v3.00.xsd), only the members the code reads.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.retEventoMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("retEventoMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TRetEvento
    {
        public TRetEventoInfEvento infEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public partial class TRetEventoInfEvento
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }
}
