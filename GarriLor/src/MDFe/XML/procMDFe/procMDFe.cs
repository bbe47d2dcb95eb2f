// Schema class of the processed MDF-e (procMDFe_v3.00.xsd); the code fills only the version and imports the signed MDF-e and protocol as XML.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.procMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("mdfeProc", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class mdfeProc
    {
        [XmlAttribute]
        public string versao { get; set; }
    }
}
