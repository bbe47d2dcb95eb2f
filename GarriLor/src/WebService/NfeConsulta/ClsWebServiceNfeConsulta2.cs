/*
 * Status query client built on the wsNfeConsulta2.NfeConsulta2 proxy, which Get returns for states
 * other than BA and PR when the version is not "4.00". NfeConsulta configures a fresh proxy on
 * each call with the timeout, the endpoint URL, the client certificate, SOAP 1.2 and the
 * nfeCabecMsg header carrying state code and data version, and then calls nfeConsultaNF2.
 */
#region Imports
using FenvoVex;
using GarriLor.NFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeConsulta
{
    public class ClsWebServiceNfeConsulta2 : ClsWebServiceNfeConsulta
    {
        #region Métodos

        public ClsWebServiceNfeConsulta2(ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Envia uma consulta de protocolo a SEFAZ
        /// </summary>
        protected override XmlNode NfeConsulta(XmlNode pNFeConsultaNF)
        {
            wsNfeConsulta2.NfeConsulta2 ws = new wsNfeConsulta2.NfeConsulta2();
            // Timeout is held in seconds and the proxy expects milliseconds, so 30 becomes 30000;
            // when it is null the proxy keeps its own default.
            if (this.Timeout != null)
                ws.Timeout = (int)this.Timeout * 1000;
            // Throws if no NfeConsultaProtocolo endpoint is configured; otherwise it uses the
            // version and contingency preference of GetEnderecoByServico.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(Config.EnumServicoWebService.NfeConsultaProtocolo, this.Versao, IsNfeContingencia).Url;
            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            ws.nfeCabecMsgValue = new wsNfeConsulta2.nfeCabecMsg();
            ws.nfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.nfeCabecMsgValue.versaoDados = this.Versao;
            return ws.nfeConsultaNF2(pNFeConsultaNF);
        }

        #endregion
    }
}
