// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3 (operation nfeConsultaNF);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeConsulta3
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client. Its class name ends in 3, but the operation it calls is named
    /// nfeConsultaNF, under the NfeConsulta3 namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeConsulta3Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3")]
    public class NfeConsulta3 : SoapHttpClientProtocol {

        /// <summary>
        /// Header sent with nfeConsultaNF. The SoapHeader attribute below binds to this member
        /// through the string nfeCabecMsgValue.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeConsulta3() {
            // Without this line the base class sends SOAP 1.1, which does not match this binding.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// InOut writes this header into the request and copies a matching header from the reply
        /// back into the property.
        /// </summary>
        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3/nfeConsultaNF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeConsultaNFResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3")]
        public XmlNode nfeConsultaNF([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3")] XmlNode nfeDadosMsg) {
            // The first argument to Invoke must equal this method's name, since that is how the
            // base class locates the SOAPAction and element names.
            object[] results = this.Invoke("nfeConsultaNF", new object[] {nfeDadosMsg});
            // The only result is the nfeConsultaNFResult element from the reply.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// This header type is bound to the NfeConsulta3 namespace and is distinct from the nfeCabecMsg
    /// types elsewhere.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        /// <summary>
        /// Written as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Keeps header attributes that no property matches, so reserialization does not drop them.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
