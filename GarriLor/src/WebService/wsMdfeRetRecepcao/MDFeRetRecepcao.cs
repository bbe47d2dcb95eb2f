// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao (operation mdfeRetRecepcao);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeRetRecepcao
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client for one operation. Each request sends the mdfeCabecMsg header declared below
    /// along with the XML body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeRetRecepcaoSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao")]
    public class MDFeRetRecepcao : SoapHttpClientProtocol {

        /// <summary>
        /// Header sent with mdfeRetRecepcao. The SoapHeader attribute on that method names this
        /// property as a string, so renaming it alone breaks the client at runtime.
        /// </summary>
        public mdfeCabecMsg mdfeCabecMsgValue { get; set; }

        public MDFeRetRecepcao() {
            // Without this line the base class would build a SOAP 1.1 envelope.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut sends this header and overwrites mdfeCabecMsgValue with a header of this type from
        /// the reply, when the reply has one.
        /// </summary>
        [SoapHeaderAttribute("mdfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao/mdfeRetRecepcao", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeRetRecepcaoResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao")]
        public XmlNode mdfeRetRecepcao([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao")] XmlNode mdfeDadosMsg) {
            // Invoke locates this method by name to read its SOAPAction and element names. Bare
            // style places mdfeDadosMsg directly in the body.
            object[] results = this.Invoke("mdfeRetRecepcao", new object[] {mdfeDadosMsg});
            // The cast returns the mdfeRetRecepcaoResult element read from the reply.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// The root element name and namespace set here are what the base class uses to write and read
    /// this header.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRetRecepcao", IsNullable=false)]
    public class mdfeCabecMsg : SoapHeader {

        /// <summary>
        /// Written as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds header attributes that no property maps, so they survive deserialization and
        /// reserialization.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
