// Schema class of the MDF-e status query (consSitMDFe_v3.00.xsd); TAmb is in TAmb.cs beside it.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.consSitMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("consSitMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TConsSitMDFe
    {
        public TAmb tpAmb { get; set; }

        public string xServ { get; set; }

        public string chMDFe { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
