// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento (operation nfeRecepcaoEvento);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsRecepcaoEvento
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The debugger steps over its members; calls use the RecepcaoEventoSoap12 binding at whatever
    /// Url the caller assigns.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="RecepcaoEventoSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento")]
    public class RecepcaoEvento : SoapHttpClientProtocol {

        /// <summary>
        /// Sent as the SOAP header of each call; being InOut, it is overwritten by the header the
        /// response carries.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public RecepcaoEvento() {
            // Must be set before any call, because the class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento/nfeRecepcaoEvento", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeRecepcaoEventoResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento")]
        public XmlNode nfeRecepcaoEvento([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento")] XmlNode nfeDadosMsg) {
            // Invoke looks the method up by this name, so it must stay equal to the method's name;
            // a SOAP fault is thrown as SoapException.
            object[] results = this.Invoke("nfeRecepcaoEvento", new object[] {nfeDadosMsg});
            // Slot 0 holds the deserialized nfeRecepcaoEventoResult element.
            return ((XmlNode)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Holds the attributes of a received header that match no property, and writes them back
        /// when sending.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
