// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4 (operation nfeAutorizacaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeAutorizacao4_SVAN
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Same binding and namespace as the class in wsNfeAutorizacao4. Because it lives in its own
    /// namespace it is a distinct type, and callers choose it by namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NFeAutorizacao4Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4")]
    public class NFeAutorizacao4 : SoapHttpClientProtocol {

        public NFeAutorizacao4() {
            // Switches the envelope from the base class default of SOAP 1.1 to SOAP 1.2.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4/nfeAutorizacaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeResultMsg", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4")]
        public XmlNode nfeAutorizacaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4")] XmlNode nfeDadosMsg) {
            // Invoke finds this method by its name to read the SOAPAction and element names. Calls
            // block until the reply arrives or Timeout elapses.
            object[] results = this.Invoke("nfeAutorizacaoLote", new object[] {nfeDadosMsg});
            // The first result is the nfeResultMsg element from the response body.
            return ((XmlNode)(results[0]));
        }
    }
}
