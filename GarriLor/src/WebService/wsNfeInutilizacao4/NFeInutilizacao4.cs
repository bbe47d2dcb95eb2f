// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4 (operation nfeInutilizacaoNF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeInutilizacao4
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members; this client declares no SOAP header, so each call sends
    /// only the body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NFeInutilizacao4Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4")]
    public class NFeInutilizacao4 : SoapHttpClientProtocol {

        public NFeInutilizacao4() {
            // Must be set before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Bare style puts the nfeDadosMsg node straight into the body, with no wrapper named after
        /// the operation.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4/nfeInutilizacaoNF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeResultMsg", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4")]
        public XmlNode nfeInutilizacaoNF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4")] XmlNode nfeDadosMsg) {
            // The string must match this method's name for Invoke to find it; faults are thrown as
            // SoapException.
            object[] results = this.Invoke("nfeInutilizacaoNF", new object[] {nfeDadosMsg});
            // Slot 0 holds the nfeResultMsg element.
            return ((XmlNode)(results[0]));
        }
    }
}
