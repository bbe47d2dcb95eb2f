// Schema class of the MDF-e cancellation event detail (evCancMDFe_v3.00.xsd), only the members the code uses.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.evCancMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("evCancMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class evCancMDFe
    {
        public evCancMDFeDescEvento descEvento { get; set; }

        public string nProt { get; set; }

        public string xJust { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public enum evCancMDFeDescEvento
    {
        Cancelamento
    }
}
