// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao (operation nfeAutorizacaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeAutorizacao
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Client for one batch operation. Each request carries the nfeCabecMsg SOAP header declared
    /// below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeAutorizacaoSoap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao")]
    public class NfeAutorizacao : SoapHttpClientProtocol {

        /// <summary>
        /// Header sent with nfeAutorizacaoLote. The attribute on that method binds to this property
        /// through the string nfeCabecMsgValue, so both names must stay equal.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeAutorizacao() {
            // Without this line the base class would send SOAP 1.1 instead of the SOAP 1.2 this
            // binding uses.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut writes this header into the request and copies a header of this type from the
        /// reply back into the property.
        /// </summary>
        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao/nfeAutorizacaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeAutorizacaoLoteResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao")]
        public XmlNode nfeAutorizacaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao")] XmlNode nfeDadosMsg) {
            // Invoke reads the SOAPAction and element names from the method with this exact name.
            // Bare style puts nfeDadosMsg straight into the body.
            object[] results = this.Invoke("nfeAutorizacaoLote", new object[] {nfeDadosMsg});
            // results[0] is the nfeAutorizacaoLoteResult element from the reply.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// A separate header type bound to this service's namespace. It is not interchangeable with the
    /// nfeCabecMsg types in other namespaces.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        /// <summary>
        /// Written as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Keeps header attributes that no property matches, so they are not dropped.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
