// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4 (operation nfeConsultaNF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeConsulta4
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Declares no header member, so the envelope carries only the body element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NFeConsultaProtocolo4Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4")]
    public class NFeConsultaProtocolo4 : SoapHttpClientProtocol {

        public NFeConsultaProtocolo4() {
            // Selects SOAP 1.2 instead of the base class default of SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4/nfeConsultaNF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeResultMsg", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4")]
        public XmlNode nfeConsultaNF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4")] XmlNode nfeDadosMsg) {
            // Bare style writes nfeDadosMsg as the body's only element. The reply is read as
            // nfeResultMsg, not as an element named after the operation.
            object[] results = this.Invoke("nfeConsultaNF", new object[] {nfeDadosMsg});
            // The first result is that nfeResultMsg element.
            return ((XmlNode)(results[0]));
        }
    }
}
