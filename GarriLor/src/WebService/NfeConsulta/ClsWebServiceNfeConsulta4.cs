/*
 * Status query client built on the wsNfeConsulta4.NFeConsultaProtocolo4 proxy, which Get returns
 * for version "4.00" in every state. Unlike the older clients, it sends no nfeCabecMsg header.
 * Each call sets the timeout, the endpoint URL, the client certificate and SOAP 1.2, and then
 * sends the query.
 */
#region Imports
using GarriLor.NFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeConsulta
{
    public class ClsWebServiceNfeConsulta4 : ClsWebServiceNfeConsulta
    {
        #region Métodos

        public ClsWebServiceNfeConsulta4(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Envia uma consulta de protocolo a SEFAZ
        /// </summary>
        protected override XmlNode NfeConsulta(XmlNode pNFeConsultaNF)
        {
            wsNfeConsulta4.NFeConsultaProtocolo4 ws = new wsNfeConsulta4.NFeConsultaProtocolo4();
            // Seconds converted to milliseconds, so 30 becomes 30000; when it is null the proxy
            // default stays.
            if (this.Timeout != null)
                ws.Timeout = (int)this.Timeout * 1000;
            // Throws if no NfeConsultaProtocolo endpoint is configured for this configuration.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(Config.EnumServicoWebService.NfeConsultaProtocolo, this.Versao, IsNfeContingencia).Url;
            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            return ws.nfeConsultaNF(pNFeConsultaNF);
        }

        #endregion
    }
}
