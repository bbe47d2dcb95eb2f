/*
 * Posts an event XML over SOAP 1.2 and returns the reply, through a proxy variant chosen by the
 * static Get factory. For "4.00", the econf flag takes precedence over the recipient-manifestation
 * flag, which takes precedence over the default class. Any other version always yields variant 1,
 * which reads the manifestation flag at call time instead. The string overload parses the text and
 * passes the root element to the subclass.
 */
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;

namespace GarriLor.WebService.RecepcaoEvento
{
    public class ClsWebServiceRecepcaoEvento1 : ClsWebServiceRecepcaoEvento
    {
        public ClsWebServiceRecepcaoEvento1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        /// <summary>
        /// The flag comes from the public string overload, not from Get. A single variant-1
        /// instance can therefore switch addresses from one call to the next.
        /// </summary>
        protected override XmlNode RecepcaoEvento(XmlNode pXmlEvento, bool pIsManifestacaoDestinatario)
        {
            wsRecepcaoEvento.RecepcaoEvento nfeRecepcaoEvento = new wsRecepcaoEvento.RecepcaoEvento();
            if (Timeout != null)
                nfeRecepcaoEvento.Timeout = (int)Timeout * 1000;

            if (pIsManifestacaoDestinatario)
            {
                // Only HOMOLOGACAO selects the first fixed address; every other Ambiente value
                // gets the second. Both fixed addresses bypass ConfigWebService and
                // IsNfeContingencia.
                if (Ambiente == EnumAmbiente.HOMOLOGACAO)
                    nfeRecepcaoEvento.Url = "https://hom.nfe.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                else
                    nfeRecepcaoEvento.Url = "https://www.nfe.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
            }
            else
                nfeRecepcaoEvento.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.RecepcaoEvento, Versao, IsNfeContingencia).Url;

            nfeRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            nfeRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;
            nfeRecepcaoEvento.nfeCabecMsgValue = new wsRecepcaoEvento.nfeCabecMsg();
            nfeRecepcaoEvento.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            // The header's data version is ServicoVersao100, not Versao. It stays the same
            // whatever version the instance was built with.
            nfeRecepcaoEvento.nfeCabecMsgValue.versaoDados = ServicoVersao100;
            return nfeRecepcaoEvento.nfeRecepcaoEvento(pXmlEvento);
        }
    }

    public abstract class ClsWebServiceRecepcaoEvento : ClsWebServiceNFe
    {
        protected abstract XmlNode RecepcaoEvento(XmlNode pXmlEvento, bool pIsManifestacaoDestinatario);
        public ClsWebServiceRecepcaoEvento(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        /// <summary>
        /// The manifestation flag defaults to false, so callers that omit it use the configured
        /// address on variant 1.
        /// </summary>
        public string RecepcaoEvento(string pXmlEvento, bool pIsManifestacaoDestinatario = false)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(pXmlEvento);
            XmlNode retorno = RecepcaoEvento(doc.DocumentElement, pIsManifestacaoDestinatario);
            return retorno.OuterXml;
        }

        /// <summary>
        /// For example, pVersao "4.00" with both pIsEconf and pIsManifestacaoDestinatario true
        /// returns the econf class, and the contingency flag is dropped. "3.10" with either flag
        /// set still returns variant 1.
        /// </summary>
        public static ClsWebServiceRecepcaoEvento Get(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia, bool pIsManifestacaoDestinatario = false, bool pIsEconf = false)
        {
            if (pVersao == "4.00")
            {
                if (pIsEconf)
                    return new ClsWebServiceRecepcaoEvento4_econf(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo);
                else if (pIsManifestacaoDestinatario)
                    return new ClsWebServiceRecepcaoEvento4_an(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
                else
                    return new ClsWebServiceRecepcaoEvento4(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            }
            return new ClsWebServiceRecepcaoEvento1(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
        }
    }

    /// <summary>
    /// The constructor always passes false as the base's contingency argument. The address comes
    /// from the RecepcaoEventoEconf entry, and no header is set.
    /// </summary>
    public class ClsWebServiceRecepcaoEvento4_econf : ClsWebServiceRecepcaoEvento
    {
        public ClsWebServiceRecepcaoEvento4_econf(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, false)
        {

        }

        protected override XmlNode RecepcaoEvento(XmlNode pXmlEvento, bool pIsManifestacaoDestinatario)
        {
            wsRecepcaoEvento4.NFeRecepcaoEvento4 nfeRecepcaoEvento = new wsRecepcaoEvento4.NFeRecepcaoEvento4();
            if (Timeout != null)
                nfeRecepcaoEvento.Timeout = (int)Timeout * 1000;

            nfeRecepcaoEvento.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.RecepcaoEventoEconf, Versao, IsNfeContingencia).Url;
            nfeRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            nfeRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeRecepcaoEvento.nfeRecepcaoEvento(pXmlEvento);
        }
    }
}
