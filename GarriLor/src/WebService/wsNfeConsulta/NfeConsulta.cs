// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta (operation nfeConsultaNF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeConsulta
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client for one query operation. The request carries the nfeCabecMsg header declared
    /// below in addition to the XML body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeConsultaSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")]
    public class NfeConsulta : SoapHttpClientProtocol {

        /// <summary>
        /// Header sent with nfeConsultaNF. The SoapHeader attribute on that method names this
        /// property as a string, so the two must be renamed together.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeConsulta() {
            // Without this line the base class would build a SOAP 1.1 envelope.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut sends this header and overwrites nfeCabecMsgValue with a header of this type from
        /// the reply, if one is present.
        /// </summary>
        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta/nfeConsultaNF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeConsultaNFResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")]
        public XmlNode nfeConsultaNF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")] XmlNode nfeDadosMsg) {
            // Bare literal style places nfeDadosMsg directly in the body. A SOAP fault is thrown
            // as SoapException.
            object[] results = this.Invoke("nfeConsultaNF", new object[] {nfeDadosMsg});
            // The cast returns the nfeConsultaNFResult element taken from the reply.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// Deriving from SoapHeader lets the base class place this object in the envelope header, under
    /// this service's namespace.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        /// <summary>
        /// Written as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds header attributes that no property maps, so they are kept on a round trip.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
