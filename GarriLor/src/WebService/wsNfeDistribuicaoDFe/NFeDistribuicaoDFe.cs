// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe (operation nfeDistDFeInteresse);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeDistribuicaoDFe
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// This client declares no header member and uses wrapped style, unlike the bare-style clients
    /// in the other namespaces.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NFeDistribuicaoDFeSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe")]
    public class NFeDistribuicaoDFe : SoapHttpClientProtocol {

        public NFeDistribuicaoDFe() {
            // Replaces the base class default of SOAP 1.1 with SOAP 1.2.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Wrapped style nests nfeDadosMsg inside an nfeDistDFeInteresse element in
        /// RequestNamespace. The reply is read from an nfeDistDFeInteresseResponse wrapper, and the
        /// return value from its nfeDistDFeInteresseResult child.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe/nfeDistDFeInteresse", RequestNamespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe", ResponseNamespace="http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public XmlNode nfeDistDFeInteresse(XmlNode nfeDadosMsg) {
            // Invoke locates this method by name to read the wrapper settings above.
            object[] results = this.Invoke("nfeDistDFeInteresse", new object[] {nfeDadosMsg});
            // The first result is the content unwrapped from the response element.
            return ((XmlNode)(results[0]));
        }
    }
}
