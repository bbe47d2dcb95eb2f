/*
 * Parses a request XML and posts it over SOAP 1.2 to the address ConfigWebService lists under
 * NFeDistribuicaoDFe, then returns the reply. A new proxy is built on every call, with the
 * optional timeout and the client certificate, so calls share only the settings inherited from the
 * base.
 */
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;

namespace GarriLor.WebService.NfeDistribuicaoDFe
{
    public class ClsWebServiceNfeDistribuicaoDFe : ClsWebServiceNFe
    {
        public ClsWebServiceNfeDistribuicaoDFe(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, false)
        {

        }

        public string DistribuicaoDFe(string pDistDFeInt)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(pDistDFeInt);
            // The whole XmlDocument is passed on, not its DocumentElement. This still resolves to
            // the XmlNode overload because XmlDocument derives from XmlNode. Malformed text makes
            // LoadXml throw before any network call.
            return DistribuicaoDFe(doc).OuterXml;
        }

        public XmlNode DistribuicaoDFe(XmlNode pNFeDistribuicaoDFe)
        {
            wsNfeDistribuicaoDFe.NFeDistribuicaoDFe nfeDistribuicaoDFe = new wsNfeDistribuicaoDFe.NFeDistribuicaoDFe();
            if (Timeout != null)
                nfeDistribuicaoDFe.Timeout = (int)Timeout * 1000;

            nfeDistribuicaoDFe.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NFeDistribuicaoDFe, Versao, IsNfeContingencia).Url;
            nfeDistribuicaoDFe.ClientCertificates.Add(GetCertificado());
            nfeDistribuicaoDFe.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeDistribuicaoDFe.nfeDistDFeInteresse(pNFeDistribuicaoDFe);
        }
    }
}
