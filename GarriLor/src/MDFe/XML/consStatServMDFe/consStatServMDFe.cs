// Schema class of the MDF-e service status query (consStatServMDFe_v3.00.xsd); TAmb is in TAmb.cs beside it.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.consStatServMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("consStatServMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TConsStatServ
    {
        public TAmb tpAmb { get; set; }

        public string xServ { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
