// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico (operation mdfeStatusServicoMDF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeStatusServico
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client whose one call sends an XML body plus the mdfeCabecMsg header defined at the
    /// end of this namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeStatusServicoSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")]
    public class MDFeStatusServico : SoapHttpClientProtocol {

        /// <summary>
        /// Must hold a header object before the call for the header to be written. The SoapHeader
        /// attribute below matches this member by its exact name.
        /// </summary>
        public mdfeCabecMsg mdfeCabecMsgValue { get; set; }

        public MDFeStatusServico() {
            // Replaces the base class default of SOAP 1.1 with SOAP 1.2.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut means the same property carries the header out and receives any header of this
        /// type that comes back. After the call it may no longer hold the object that was sent.
        /// </summary>
        [SoapHeaderAttribute("mdfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico/mdfeStatusServicoMDF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeStatusServicoMDFResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")]
        public XmlNode mdfeStatusServicoMDF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")] XmlNode mdfeDadosMsg) {
            // Arguments are passed in signature order. A SOAP fault from the server is thrown as
            // SoapException, and a network error as WebException.
            object[] results = this.Invoke("mdfeStatusServicoMDF", new object[] {mdfeDadosMsg});
            // The only result is the mdfeStatusServicoMDFResult element from the body.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// Deriving from SoapHeader lets the base class serialize this object into the envelope header
    /// under the root given here.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico", IsNullable=false)]
    public class mdfeCabecMsg : SoapHeader {

        /// <summary>
        /// Serialized as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Captures attributes on the header element that no property maps, and writes them back
        /// out.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
