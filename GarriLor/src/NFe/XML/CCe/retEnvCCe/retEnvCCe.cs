// Schema classes of the correction letter reply (retEnvCCe_v1.00.xsd), only the members the code reads (the caller also imports envCCe, so the enums stay there alone).
using System;
using System.Xml.Serialization;

namespace GarriLor.NFe.XML.CCe.retEnvCCe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public partial class TRetEnvEvento
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        [XmlElement("retEvento")]
        public TRetEvento[] retEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEvento
    {
        public TRetEventoInfEvento infEvento { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public partial class TRetEventoInfEvento
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string nProt { get; set; }
    }
}
