/*
 * Authorization client built on the wsNfeAutorizacao4_SVAN.NFeAutorizacao4 proxy. Like the version
 * 4 client, it sends no nfeCabecMsg header. Each call sets the timeout, the endpoint URL, the
 * client certificate and SOAP 1.2, and then sends the batch.
 */
#region Imports
using GarriLor.NFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeAutorizacao
{
    public class ClsWebServiceNfeAutorizacao4_svan : ClsWebServiceNfeAutorizacao
    {
        #region Métodos

        public ClsWebServiceNfeAutorizacao4_svan(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Envia uma nota para a SEFAZ
        /// </summary>
        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            wsNfeAutorizacao4_SVAN.NFeAutorizacao4 ws = new wsNfeAutorizacao4_SVAN.NFeAutorizacao4();
            // Seconds converted to milliseconds, so 30 becomes 30000; when it is null the proxy
            // default stays.
            if (this.Timeout != null)
                ws.Timeout = (int)this.Timeout * 1000;
            // The URL comes from the configuration passed in, so that configuration must hold an
            // NFeAutorizacao entry.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(Config.EnumServicoWebService.NFeAutorizacao, this.Versao, IsNfeContingencia).Url;
            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            return ws.nfeAutorizacaoLote(pNFeLote);
        }

        #endregion
    }
}
