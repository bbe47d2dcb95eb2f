/*
 * Posts an XML request to the SOAP service that the configuration lists under NfeInutilizacao,
 * then returns the reply. Callers get an instance from the static Get factory, which picks a
 * subclass from the version string and the city's state abbreviation. They then call the public
 * string overload, which parses the text and hands the root element to the subclass's protected
 * node overload. Each subclass builds a fresh proxy, sets the timeout, configured address, client
 * certificate and SOAP 1.2, and sends. The pre-4 variants also fill an nfeCabecMsg header first.
 */
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;

namespace GarriLor.WebService.NfeInutilizacao
{
    public abstract class ClsWebServiceNfeInutilizacao : ClsWebServiceNFe
    {
        /// <summary>
        /// Each subclass sends the node it receives and returns the service's reply node as is. The
        /// public string overload is the only caller shown.
        /// </summary>
        protected abstract XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar);
        /// <summary>
        /// Always passes false as the base constructor's last argument. Get offers no way to change
        /// this for this service.
        /// </summary>
        public ClsWebServiceNfeInutilizacao(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, false)
        {

        }

        public string Inutilizar(string pNFeFaixaInutilizar)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(pNFeFaixaInutilizar);
            // Only the root element is sent, so anything outside it, such as an XML declaration or
            // comments, is dropped. Malformed text makes LoadXml throw before a proxy is created.
            return Inutilizar(doc.DocumentElement).OuterXml;
        }

        /// <summary>
        /// Selection rests on an exact, case-sensitive string match. "4.00" yields the version-4
        /// class for every state. Any other value, for example "3.10", goes by SiglaEstado: "BA"
        /// gives variant 1, "PR" gives variant 3, and everything else gives variant 2.
        /// </summary>
        public static ClsWebServiceNfeInutilizacao Get(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
        {
            if (pVersao == "4.00")
            {
                return new ClsWebServiceNfeInutilizacao4(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo);
            }
            else
            {
                // These are plain string equality checks, so "ba" or "BA " falls through to
                // variant 2.
                if (pCidade.SiglaEstado == "BA")
                    return new ClsWebServiceNfeInutilizacao1(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo);
                else if (pCidade.SiglaEstado == "PR")
                    return new ClsWebServiceNfeInutilizacao3(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo);
                else
                    return new ClsWebServiceNfeInutilizacao2(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo);
            }
        }
    }

    public class ClsWebServiceNfeInutilizacao1 : ClsWebServiceNfeInutilizacao
    {
        public ClsWebServiceNfeInutilizacao1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        {

        }

        /// <summary>
        /// A new proxy is created per call, so nothing about the connection persists on this
        /// instance between calls.
        /// </summary>
        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            wsNfeInutilizacao.NfeInutilizacao nfeInutilizacao = new wsNfeInutilizacao.NfeInutilizacao();
            if (Timeout != null)
                nfeInutilizacao.Timeout = (int)Timeout * 1000;

            // The address depends on the service key, Versao and IsNfeContingencia. The proxy must
            // have it before the send on the last line.
            nfeInutilizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeInutilizacao, Versao, IsNfeContingencia).Url;
            nfeInutilizacao.ClientCertificates.Add(GetCertificado());
            nfeInutilizacao.SoapVersion = SoapProtocolVersion.Soap12;
            // The header object has to exist before its fields are set, and the whole header must
            // be filled before the send. cUF is the state's numeric code as text, and versaoDados
            // repeats Versao.
            nfeInutilizacao.nfeCabecMsgValue = new wsNfeInutilizacao.nfeCabecMsg();
            nfeInutilizacao.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            nfeInutilizacao.nfeCabecMsgValue.versaoDados = Versao;
            return nfeInutilizacao.nfeInutilizacaoNF(pNFeFaixaInutilizar);
        }
    }

    public class ClsWebServiceNfeInutilizacao2 : ClsWebServiceNfeInutilizacao
    {
        public ClsWebServiceNfeInutilizacao2(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        {

        }

        /// <summary>
        /// Same steps as variant 1, but through the second proxy type and its nfeInutilizacaoNF2
        /// operation.
        /// </summary>
        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            wsNfeInutilizacao2.NfeInutilizacao2 nfeInutilizacao = new wsNfeInutilizacao2.NfeInutilizacao2();
            if (Timeout != null)
                nfeInutilizacao.Timeout = (int)Timeout * 1000;

            nfeInutilizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeInutilizacao, Versao, IsNfeContingencia).Url;
            nfeInutilizacao.ClientCertificates.Add(GetCertificado());
            nfeInutilizacao.SoapVersion = SoapProtocolVersion.Soap12;
            nfeInutilizacao.nfeCabecMsgValue = new wsNfeInutilizacao2.nfeCabecMsg();
            nfeInutilizacao.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            nfeInutilizacao.nfeCabecMsgValue.versaoDados = Versao;
            return nfeInutilizacao.nfeInutilizacaoNF2(pNFeFaixaInutilizar);
        }
    }

    /// <summary>
    /// Matches the version-4 class except for the proxy namespace it instantiates. Like that class,
    /// it sets no header.
    /// </summary>
    public class ClsWebServiceNfeInutilizacao4_svan : ClsWebServiceNfeInutilizacao
    {
        public ClsWebServiceNfeInutilizacao4_svan(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        {

        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            wsNfeInutilizacao4_SVAN.NFeInutilizacao4 nfeInutilizacao = new wsNfeInutilizacao4_SVAN.NFeInutilizacao4();
            if (Timeout != null)
                nfeInutilizacao.Timeout = (int)Timeout * 1000;

            nfeInutilizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeInutilizacao, Versao, IsNfeContingencia).Url;
            nfeInutilizacao.ClientCertificates.Add(GetCertificado());
            nfeInutilizacao.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeInutilizacao.nfeInutilizacaoNF(pNFeFaixaInutilizar);
        }
    }

    public class ClsWebServiceNfeInutilizacao4 : ClsWebServiceNfeInutilizacao
    {
        public ClsWebServiceNfeInutilizacao4(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        {

        }

        /// <summary>
        /// The version-4 proxy gets no nfeCabecMsg header, unlike variants 1, 2 and 3. Only the
        /// timeout, address, certificate and SOAP version are set before sending.
        /// </summary>
        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            wsNfeInutilizacao4.NFeInutilizacao4 nfeInutilizacao = new wsNfeInutilizacao4.NFeInutilizacao4();
            if (Timeout != null)
                nfeInutilizacao.Timeout = (int)Timeout * 1000;

            nfeInutilizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeInutilizacao, Versao, IsNfeContingencia).Url;
            nfeInutilizacao.ClientCertificates.Add(GetCertificado());
            nfeInutilizacao.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeInutilizacao.nfeInutilizacaoNF(pNFeFaixaInutilizar);
        }
    }

    /// <summary>
    /// Chosen by Get for "PR" on non-4.00 versions. It performs the same header-filling steps as
    /// variant 1 through the third proxy type.
    /// </summary>
    public class ClsWebServiceNfeInutilizacao3 : ClsWebServiceNfeInutilizacao
    {
        public ClsWebServiceNfeInutilizacao3(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        {

        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            wsNfeInutilizacao3.NfeInutilizacao3 nfeInutilizacao = new wsNfeInutilizacao3.NfeInutilizacao3();
            if (Timeout != null)
                nfeInutilizacao.Timeout = (int)Timeout * 1000;

            nfeInutilizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeInutilizacao, Versao, IsNfeContingencia).Url;
            nfeInutilizacao.ClientCertificates.Add(GetCertificado());
            nfeInutilizacao.SoapVersion = SoapProtocolVersion.Soap12;
            nfeInutilizacao.nfeCabecMsgValue = new wsNfeInutilizacao3.nfeCabecMsg();
            nfeInutilizacao.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            nfeInutilizacao.nfeCabecMsgValue.versaoDados = Versao;
            return nfeInutilizacao.nfeInutilizacaoNF(pNFeFaixaInutilizar);
        }
    }
}
