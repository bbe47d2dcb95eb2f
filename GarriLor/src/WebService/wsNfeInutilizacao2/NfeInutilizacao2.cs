// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2 (operation nfeInutilizacaoNF2);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeInutilizacao2
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members; the binding ties calls to NfeInutilizacao2Soap12 at
    /// whatever Url the caller sets.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeInutilizacao2Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
    public class NfeInutilizacao2 : SoapHttpClientProtocol {

        /// <summary>
        /// Sent as the SOAP header of every call; being InOut, it is overwritten by the header the
        /// response carries.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeInutilizacao2() {
            // Needed before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2/nfeInutilizacaoNF2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeInutilizacaoNF2Result", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
        public XmlNode nfeInutilizacaoNF2([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")] XmlNode nfeDadosMsg) {
            // Invoke finds the method through this string, so it must stay equal to the method's
            // name; a SOAP fault is thrown as SoapException.
            object[] results = this.Invoke("nfeInutilizacaoNF2", new object[] {nfeDadosMsg});
            // Slot 0 holds the deserialized nfeInutilizacaoNF2Result element.
            return ((XmlNode)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Keeps the attributes of an incoming header that match no property, and writes them back
        /// when sending.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
