// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao (operation nfeRetAutorizacaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeRetAutorizacao
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members; calls use the NfeRetAutorizacaoSoap12 binding at
    /// whatever Url the caller assigns.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeRetAutorizacaoSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao")]
    public class NfeRetAutorizacao : SoapHttpClientProtocol {

        /// <summary>
        /// Serialized as the SOAP header of each call; being InOut, it is overwritten by the header
        /// the response carries.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeRetAutorizacao() {
            // Must be set before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao/nfeRetAutorizacaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeRetAutorizacaoLoteResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao")]
        public XmlNode nfeRetAutorizacaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao")] XmlNode nfeDadosMsg) {
            // Invoke looks the method up by this name, so renaming one needs the other changed
            // too; a SOAP fault is thrown as SoapException.
            object[] results = this.Invoke("nfeRetAutorizacaoLote", new object[] {nfeDadosMsg});
            // Slot 0 holds the deserialized nfeRetAutorizacaoLoteResult element.
            return ((XmlNode)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds the attributes of a received header that match no property, and writes them back
        /// when the header is sent.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
