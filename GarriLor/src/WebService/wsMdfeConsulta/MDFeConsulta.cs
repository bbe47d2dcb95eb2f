// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta (operation mdfeConsultaMDF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeConsulta
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client whose single call also carries the mdfeCabecMsg header declared further down
    /// in this namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeConsultaSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta")]
    public class MDFeConsulta : SoapHttpClientProtocol {

        /// <summary>
        /// Assign this before calling mdfeConsultaMDF so the header is written into the envelope.
        /// The SoapHeader attribute below finds this member by its exact name, so renaming only one
        /// of the two breaks the client at runtime.
        /// </summary>
        public mdfeCabecMsg mdfeCabecMsgValue { get; set; }

        public MDFeConsulta() {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut sends the header with the request. It also copies a header of this type from the
        /// response back into mdfeCabecMsgValue, so after the call the property may hold the
        /// reply's header.
        /// </summary>
        [SoapHeaderAttribute("mdfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta/mdfeConsultaMDF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeConsultaMDFResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta")]
        public XmlNode mdfeConsultaMDF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta")] XmlNode mdfeDadosMsg) {
            // Arguments go in signature order. Bare literal style puts mdfeDadosMsg directly in
            // the body.
            object[] results = this.Invoke("mdfeConsultaMDF", new object[] {mdfeDadosMsg});
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// Deriving from SoapHeader lets the base class write this object into the envelope header,
    /// named by the root and namespace given here.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeConsulta", IsNullable=false)]
    public class mdfeCabecMsg : SoapHeader {

        /// <summary>
        /// Written as a child element of the header, in the namespace set on the class.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds any attributes of the header element that no property maps, so they are kept on a
        /// round trip.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
