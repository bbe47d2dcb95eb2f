/*
 * Follows the same event flow as the RecepcaoEvento4 client, but through the wsRecepcaoEvento4_AN
 * proxy, whose operation is nfeRecepcaoEventoNF. Each call builds a new SOAP client, picks its
 * address, attaches the certificate and posts the event XML, then returns the response node.
 */
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;
using System.Web.Services.Protocols;
using System.Xml;

namespace GarriLor.WebService.RecepcaoEvento
{
    public class ClsWebServiceRecepcaoEvento4_an : ClsWebServiceRecepcaoEvento
    {
        public ClsWebServiceRecepcaoEvento4_an(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {
        }

        /// <summary>
        /// Recipient manifestation events take a fixed address chosen by homologation versus any
        /// other environment; all other events use the RecepcaoEvento address from ConfigWebService
        /// for this version and contingency state.
        /// </summary>
        protected override XmlNode RecepcaoEvento(XmlNode pXmlEvento, bool pIsManifestacaoDestinatario)
        {
            wsRecepcaoEvento4_AN.NFeRecepcaoEvento4 ws = new wsRecepcaoEvento4_AN.NFeRecepcaoEvento4();
            // Converts seconds to the milliseconds the proxy expects, so 30 becomes 30000; when no
            // timeout is given, the proxy's default is kept.
            if (Timeout.HasValue)
                ws.Timeout = Timeout.Value * 1000;

            if (pIsManifestacaoDestinatario)
            {
                if (Ambiente == EnumAmbiente.HOMOLOGACAO)
                    ws.Url = "\thttps://hom.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                else
                    ws.Url = "\thttps://www.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
            }
            else
                ws.Url = ConfigWebService.GetEnderecoByServico(WebService.Config.EnumServicoWebService.RecepcaoEvento, Versao, IsNfeContingencia).Url;

            // The client certificate is added for each new proxy, and SOAP 1.2 is set before the
            // call.
            ws.ClientCertificates.Add(GetCertificado());
            ws.SoapVersion = SoapProtocolVersion.Soap12;
            return ws.nfeRecepcaoEventoNF(pXmlEvento);
        }

    }
}
