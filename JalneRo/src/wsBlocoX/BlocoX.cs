// Proxy SOAP dos serviços do Bloco X da SEF/SC (BlocoX.asmx e Recepcao.asmx), no formato que o
// Visual Studio gera para uma referência web.
namespace JalneRo.wsBlocoX {

    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="BlocoXSoap", Namespace="http://webservices.sef.sc.gov.br/wsDfeSiv/")]
    public partial class BlocoX : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/CancelarArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelarArquivo(string pXml) {
            // Invoke finds this method by name and serializes the arguments as a wrapped literal
            // SOAP body in the service namespace. It posts synchronously to the Url property and
            // blocks until the reply arrives or the Timeout expires.
            object[] results = this.Invoke("CancelarArquivo", new object[] { pXml });
            // results[0] holds the deserialized return element; a SOAP fault is thrown by Invoke
            // as SoapException before this line runs.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarHistoricoArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarHistoricoArquivo(string pXml) {
            // Same pattern as CancelarArquivo: one XML string goes out as the pXml element, named
            // after the parameter.
            object[] results = this.Invoke("ConsultarHistoricoArquivo", new object[] { pXml });
            // A reply without a return element leaves results[0] null, and the cast passes null
            // through.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasContribuinte", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarPendenciasContribuinte(string pXml) {
            // The name string must equal the C# method name, since Invoke uses it to find the
            // method's metadata and its SOAPAction.
            object[] results = this.Invoke("ConsultarPendenciasContribuinte", new object[] { pXml });
            // Each proxy method returns the service reply as raw text; any parsing happens in the
            // caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasDesenvolvedorPafEcf", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarPendenciasDesenvolvedorPafEcf(string pXml) {
            // Network failures surface from Invoke as WebException; nothing here retries.
            object[] results = this.Invoke("ConsultarPendenciasDesenvolvedorPafEcf", new object[] { pXml });
            // Only the action URI and element name differ from the other single-string operations.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarProcessamentoArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarProcessamentoArquivo(string pXml) {
            // Invoke runs on the calling thread, so a call from the UI thread freezes the window
            // until the reply arrives.
            object[] results = this.Invoke("ConsultarProcessamentoArquivo", new object[] { pXml });
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/DownloadArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadArquivo(string pXml) {
            // Both the download request and its reply are plain strings, like the other calls
            // here.
            object[] results = this.Invoke("DownloadArquivo", new object[] { pXml });
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ListarArquivos", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListarArquivos(string pXml) {
            object[] results = this.Invoke("ListarArquivos", new object[] { pXml });
            // The listing comes back as one string; no paging or splitting happens on this side.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/ReprocessarArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReprocessarArquivo(string pXml) {
            // The action URI in the attribute is sent as the SOAPAction header, so it must match
            // the service's operation.
            object[] results = this.Invoke("ReprocessarArquivo", new object[] { pXml });
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/TransmitirArquivo", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TransmitirArquivo(byte[] pXmlCompactado) {
            // XmlSerializer sends the byte array as base64Binary, so the body grows by about a
            // third: 3000 bytes become 4000 characters.
            object[] results = this.Invoke("TransmitirArquivo", new object[] { pXmlCompactado });
            // The reply text is returned without any decoding of its contents.
            return ((string)(results[0]));
        }
    }
}

namespace JalneRo.wsBlocoXRecepcao {

    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="RecepcaoSoap", Namespace="http://webservices.sef.sc.gov.br/wsDfeSiv/")]
    public partial class Recepcao : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/Validar", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Validar(bool pValidarSchema, bool pValidarAssinatura, string pXml) {
            // The object array is positional: the two flags must come before the XML, in declared
            // parameter order, or the wrong elements get the values.
            object[] results = this.Invoke("Validar", new object[] { pValidarSchema, pValidarAssinatura, pXml });
            // The validation outcome comes back as text, not as a boolean.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/Enviar", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Enviar(byte[] pXmlZipado) {
            // Like TransmitirArquivo, the zipped bytes travel base64-encoded inside the envelope,
            // so the whole archive is held in memory during the call.
            object[] results = this.Invoke("Enviar", new object[] { pXmlZipado });
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.sef.sc.gov.br/wsDfeSiv/Consultar", RequestNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", ResponseNamespace="http://webservices.sef.sc.gov.br/wsDfeSiv/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Consultar(string pRecibo) {
            // Recepcao shares the wsDfeSiv namespace with BlocoX but has its own RecepcaoSoap
            // binding; the Url property decides which endpoint answers.
            object[] results = this.Invoke("Consultar", new object[] { pRecibo });
            // Consultar returns the reply for pRecibo as unparsed text.
            return ((string)(results[0]));
        }
    }
}
