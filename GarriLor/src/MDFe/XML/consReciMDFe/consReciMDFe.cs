// Schema class of the MDF-e receipt query (consReciMDFe_v3.00.xsd); TAmb is in TAmb.cs beside it.
using System;
using System.Xml.Serialization;

namespace GarriLor.MDFe.XML.consReciMDFe
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("consReciMDFe", Namespace = "http://www.portalfiscal.inf.br/mdfe", IsNullable = false)]
    public partial class TConsReciMDFe
    {
        public TAmb tpAmb { get; set; }

        public string nRec { get; set; }

        [XmlAttribute]
        public string versao { get; set; }
    }
}
