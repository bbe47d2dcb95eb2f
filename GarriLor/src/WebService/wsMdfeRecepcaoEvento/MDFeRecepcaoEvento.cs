// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento (operation mdfeRecepcaoEvento);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeRecepcaoEvento
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Sends one XML body together with an mdfeCabecMsg SOAP header, over SOAP 1.2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeRecepcaoEventoSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento")]
    public class MDFeRecepcaoEvento : SoapHttpClientProtocol {

        /// <summary>
        /// Header object sent with each call. The SoapHeader attribute on mdfeRecepcaoEvento names
        /// this property as a string, so the two must be renamed together.
        /// </summary>
        public mdfeCabecMsg mdfeCabecMsgValue { get; set; }

        public MDFeRecepcaoEvento() {
            // Without this line the base class would send SOAP 1.1 and ignore the binding's
            // envelope version.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Because the direction is InOut, a matching header in the reply overwrites this property.
        /// The value read after the call may therefore differ from the value that was sent.
        /// </summary>
        [SoapHeaderAttribute("mdfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento/mdfeRecepcaoEvento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeRecepcaoEventoResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento")]
        public XmlNode mdfeRecepcaoEvento([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento")] XmlNode mdfeDadosMsg) {
            // The method name and argument order must match the signature, because Invoke finds
            // the SOAPAction and element names from it.
            object[] results = this.Invoke("mdfeRecepcaoEvento", new object[] {mdfeDadosMsg});
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// The XmlRoot attributes set the element name and namespace the base class uses when it places
    /// this header in the envelope.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoEvento", IsNullable=false)]
    public class mdfeCabecMsg : SoapHeader {

        /// <summary>
        /// Serialized as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Captures any unmapped attributes on the header element during deserialization and writes
        /// them out again.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
