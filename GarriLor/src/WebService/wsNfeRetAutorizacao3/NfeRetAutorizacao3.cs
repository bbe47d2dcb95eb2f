// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3 (operation nfeRetAutorizacao);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeRetAutorizacao3
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members; calls use the NfeRetAutorizacao3Soap12 binding at
    /// whatever Url the caller sets.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeRetAutorizacao3Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3")]
    public class NfeRetAutorizacao3 : SoapHttpClientProtocol {

        /// <summary>
        /// Sent as the header of every call; being InOut, it is replaced by the header the response
        /// returns.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeRetAutorizacao3() {
            // Needed before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Here the operation is nfeRetAutorizacao, without the Lote suffix that the other return
        /// clients use.
        /// </summary>
        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3/nfeRetAutorizacao", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeRetAutorizacaoResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3")]
        public XmlNode nfeRetAutorizacao([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3")] XmlNode nfeDadosMsg) {
            // Invoke finds the method through this string; a SOAP fault surfaces as SoapException.
            object[] results = this.Invoke("nfeRetAutorizacao", new object[] {nfeDadosMsg});
            // Slot 0 holds the nfeRetAutorizacaoResult element.
            return ((XmlNode)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Keeps the attributes of an incoming header that match no property, and writes them back
        /// on send.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
