// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc (operation mdfeRecepcao);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsMdfeRecepcaoSinc
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// This client declares no header member, so the envelope carries only the body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MDFeRecepcaoSincSoap12", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc")]
    public class MDFeRecepcaoSinc : SoapHttpClientProtocol {

        public MDFeRecepcaoSinc() {
            // Switches from the base class default of SOAP 1.1 to the SOAP 1.2 this binding names.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc/mdfeRecepcao", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("mdfeRecepcaoResult", Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc")]
        public XmlNode mdfeRecepcao([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcaoSinc")] string mdfeDadosMsg) {
            // mdfeDadosMsg is a string here, not an XmlNode. The serializer writes it as escaped
            // text inside the element, not as child XML. The reply still comes back as an XmlNode.
            object[] results = this.Invoke("mdfeRecepcao", new object[] {mdfeDadosMsg});
            // The first result is the mdfeRecepcaoResult element from the response body.
            return ((XmlNode)(results[0]));
        }
    }
}
