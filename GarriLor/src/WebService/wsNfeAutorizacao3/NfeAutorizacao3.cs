// Generated-style SOAP 1.2 client of the SEFAZ service http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3 (operation nfeAutorizacaoLote);
// the caller assigns Url from the web-service address configuration.
namespace GarriLor.wsNfeAutorizacao3
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP 1.2 client for one operation, whose request sends the nfeCabecMsg header declared below
    /// along with the XML body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="NfeAutorizacao3Soap12", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3")]
    public class NfeAutorizacao3 : SoapHttpClientProtocol {

        /// <summary>
        /// Set before calling nfeAutorizacaoLote so the header goes out. The SoapHeader attribute
        /// on that method refers to this member by its exact name.
        /// </summary>
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeAutorizacao3() {
            // Selects SOAP 1.2. The base class default is SOAP 1.1.
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        /// <summary>
        /// Because the direction is InOut, any header of this type in the reply replaces the value
        /// in nfeCabecMsgValue after the call.
        /// </summary>
        [SoapHeaderAttribute("nfeCabecMsgValue", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3/nfeAutorizacaoLote", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("nfeAutorizacaoLoteResult", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3")]
        public XmlNode nfeAutorizacaoLote([XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3")] XmlNode nfeDadosMsg) {
            // Arguments follow signature order. A server fault is thrown as SoapException, and a
            // transport failure as WebException.
            object[] results = this.Invoke("nfeAutorizacaoLote", new object[] {nfeDadosMsg});
            // The first result is the nfeAutorizacaoLoteResult element read from the body.
            return ((XmlNode)(results[0]));
        }
    }

    /// <summary>
    /// The XmlRoot name and namespace here decide how the base class writes and reads this header.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        /// <summary>
        /// Serialized as a child element of the header.
        /// </summary>
        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Collects header attributes that no property maps, and writes them again on output.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
