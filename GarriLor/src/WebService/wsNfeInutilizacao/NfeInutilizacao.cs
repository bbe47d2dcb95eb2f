// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao (operation nfeInutilizacaoNF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeInutilizacao
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members, and calls go to whatever Url the caller sets.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeInutilizacaoSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao")]
    public class NfeInutilizacao : SoapHttpClientProtocol {

        /// <summary>
        /// Sent as the SOAP header of each call; because the header is InOut, the header carried by
        /// the response replaces it.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeInutilizacao() {
            // Must be set before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao/nfeInutilizacaoNF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeInutilizacaoNFResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao")]
        public XmlNode nfeInutilizacaoNF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao")] XmlNode nfeDadosMsg) {
            // Invoke looks the method up by this name string, so renaming either one means
            // changing the other; a SOAP fault is thrown as SoapException.
            object[] results = this.Invoke("nfeInutilizacaoNF", new object[] {nfeDadosMsg});
            // Slot 0 holds the deserialized nfeInutilizacaoNFResult element.
            return ((XmlNode)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds the attributes of a received header that match no property, and writes them back
        /// out when the header is sent.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
