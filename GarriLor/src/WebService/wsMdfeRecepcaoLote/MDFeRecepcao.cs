// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao (operation mdfeRecepcaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeRecepcaoLote
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Client for a single batch operation. The request carries an XML body plus the mdfeCabecMsg
    /// header declared below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeRecepcaoSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao")]
    public class MDFeRecepcao : SoapHttpClientProtocol {

        /// <summary>
        /// Set before calling mdfeRecepcaoLote so the header goes out with the request. The
        /// attribute on that method refers to this property by its exact name.
        /// </summary>
        public mdfeCabecMsg mdfeCabecMsgValue { get; set; }

        public MDFeRecepcao() {
            // Selects SOAP 1.2. The base class default would produce a SOAP 1.1 envelope with the
            // wrong content type for this binding.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut both sends this header and replaces mdfeCabecMsgValue with a header of the same
        /// type if the reply carries one.
        /// </summary>
        [SoapHeaderAttribute("mdfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao/mdfeRecepcaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeRecepcaoLoteResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao")]
        public XmlNode mdfeRecepcaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao")] XmlNode mdfeDadosMsg) {
            // Bare style writes mdfeDadosMsg straight into the body. Faults returned by the server
            // are thrown as SoapException.
            object[] results = this.Invoke("mdfeRecepcaoLote", new object[] {mdfeDadosMsg});
            // results[0] is the mdfeRecepcaoLoteResult element taken from the response body.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// A separate header type from the other namespaces in this program, bound to this service's
    /// namespace.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao", IsNullable=false)]
    public class mdfeCabecMsg : SoapHeader {

        /// <summary>
        /// Becomes a child element of the header element.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Keeps any header attributes that have no matching property, so they are not lost on a
        /// round trip.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
