// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4 (operation consultaCadastro);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsCadConsultaCadastro4
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Inherits Invoke, Url and Timeout from SoapHttpClientProtocol. The binding namespace here is
    /// the same one the method attributes below use for the SOAPAction and the element names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="CadConsultaCadastro4Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4")]
    public class CadConsultaCadastro4 : SoapHttpClientProtocol {

        public CadConsultaCadastro4() {
            // Without this line the base class sends a SOAP 1.1 envelope, which does not match
            // this SOAP 1.2 binding.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4/consultaCadastro", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeResultMsg", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4")]
        public XmlNode consultaCadastro([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4")] XmlNode nfeDadosMsg) {
            // The name passed to Invoke must equal this method's name, because the base class
            // reads the attributes above from that method. A SOAP fault comes back as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("consultaCadastro", new object[] {nfeDadosMsg});
            // The single result is the nfeResultMsg element read from the response body.
            return ((XmlNode)(results[0]));
        }
    }
}
