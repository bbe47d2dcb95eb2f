/*
 * Authorization client built on the wsNfeAutorizacao.NfeAutorizacao proxy, which Get returns for
 * versions other than "4.00" outside PR. Transmitir configures a fresh proxy on each call with the
 * timeout, the endpoint URL from the configuration, the client certificate, SOAP 1.2 and the
 * nfeCabecMsg header carrying state code and data version, and then sends the batch.
 */
#region Imports
using FenvoVex;
using GarriLor.NFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeAutorizacao
{
    public class ClsWebServiceNfeAutorizacao1 : ClsWebServiceNfeAutorizacao
    {
        #region Métodos

        public ClsWebServiceNfeAutorizacao1(ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Envia uma nota para a SEFAZ
        /// </summary>
        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            wsNfeAutorizacao.NfeAutorizacao ws = new wsNfeAutorizacao.NfeAutorizacao();
            // Timeout is held in seconds and the proxy expects milliseconds, so 30 becomes 30000;
            // when it is null the proxy keeps its own default.
            if (this.Timeout != null)
                ws.Timeout = (int)this.Timeout * 1000;
            // Throws if no NFeAutorizacao endpoint is configured; otherwise it uses the version
            // and contingency preference of GetEnderecoByServico.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(Config.EnumServicoWebService.NFeAutorizacao, this.Versao, IsNfeContingencia).Url;
            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            ws.nfeCabecMsgValue = new wsNfeAutorizacao.nfeCabecMsg();
            ws.nfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.nfeCabecMsgValue.versaoDados = this.Versao;
            return ws.nfeAutorizacaoLote(pNFeLote);
        }

        #endregion
    }
}
