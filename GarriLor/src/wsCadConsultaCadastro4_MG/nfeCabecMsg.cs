// The header and the completion types that CadConsultaCadastro4.cs (the MG client) names.
namespace GarriLor.wsCadConsultaCadastro4_MG
{
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// The header element is written in the CadConsultaCadastro4 namespace, with cUF and
    /// versaoDados as its child elements.
    /// </summary>
    [XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4")]
    [XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4", IsNullable=false)]
    public class nfeCabecMsg : SoapHeader {

        public string cUF { get; set; }

        public string versaoDados { get; set; }

        /// <summary>
        /// Collects the attributes of a received header that match no property, and writes them
        /// back on send.
        /// </summary>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// The signature that handlers of the async consultation's completion must have.
    /// </summary>
    public delegate void consultaCadastroCompletedEventHandler(object sender, consultaCadastroCompletedEventArgs e);

    public partial class consultaCadastroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds it; results is the array the async call
        /// produced.
        /// </summary>
        internal consultaCadastroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object[] Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or an
                // InvalidOperationException if it was cancelled.
                this.RaiseExceptionIfNecessary();
                // Slot 0 is cast to object[]; any other type there throws InvalidCastException.
                return ((object[])(this.results[0]));
            }
        }
    }
}
