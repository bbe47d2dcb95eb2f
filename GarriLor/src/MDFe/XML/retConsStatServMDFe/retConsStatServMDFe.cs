// Schema class of the MDF-e service status reply (retConsStatServMDFe_v3.00.xsd), only the members the code reads (its caller also imports consStatServMDFe, whose TAmb stays alone).
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.retConsStatServMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("retConsStatServMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TRetConsStatServ
    {
        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string tMed { get; set; }
    }
}
