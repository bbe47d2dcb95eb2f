// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4 (operation nfeRetAutorizacaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeRetAutorizacao4_SVAN
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Same binding and service namespace as the wsNfeRetAutorizacao4 client; only the C# namespace
    /// differs, so both can coexist. It sends no header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NFeRetAutorizacao4Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")]
    public class NFeRetAutorizacao4 : SoapHttpClientProtocol {

        public NFeRetAutorizacao4() {
            // Must be set before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Bare style places nfeDadosMsg straight in the body, with no operation wrapper.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4/nfeRetAutorizacaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeResultMsg", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")]
        public XmlNode nfeRetAutorizacaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")] XmlNode nfeDadosMsg) {
            // The string must equal the method name for Invoke to locate it.
            object[] results = this.Invoke("nfeRetAutorizacaoLote", new object[] {nfeDadosMsg});
            // Slot 0 holds the nfeResultMsg element.
            return ((XmlNode)(results[0]));
        }
    }
}
