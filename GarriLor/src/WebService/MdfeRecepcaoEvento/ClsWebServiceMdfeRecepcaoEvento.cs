/*
 * Sends an MDF-e event over SOAP 1.2 and returns the reply. The string overload parses the text,
 * delegates to the node overload and hands back the reply's OuterXml. The node overload builds the
 * proxy, applies the timeout (seconds times 1000) and client certificate, chooses the homologation
 * or production URL from Ambiente, and fills the mdfeCabecMsg header with the state code and
 * version before the call.
 */
namespace GarriLor.WebService.MdfeRecepcaoEvento
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;

    public class ClsWebServiceMdfeRecepcaoEvento : ClsWebService
    {
        #region Construtores

        /// <summary>
        /// Passes the fixed version "3.00" to the base.
        /// </summary>
        public ClsWebServiceMdfeRecepcaoEvento(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }
        #endregion

        #region RecepcaoEvento

        public string RecepcaoEvento(string pXmlEvento)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // LoadXml throws XmlException on malformed text, so nothing is sent.
            xmlDocumento.LoadXml(pXmlEvento);

            return this.RecepcaoEvento(xmlDocumento.DocumentElement).OuterXml;
        }

        public XmlNode RecepcaoEvento(XmlNode pXmlEvento)
        {
            wsMdfeRecepcaoEvento.MDFeRecepcaoEvento ws = new wsMdfeRecepcaoEvento.MDFeRecepcaoEvento();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;


            // Only HOMOLOGACAO selects the test host; every other value goes to production.
            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFeRecepcaoEvento/MDFeRecepcaoEvento.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeRecepcaoEvento/MDFeRecepcaoEvento.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            ws.mdfeCabecMsgValue = new wsMdfeRecepcaoEvento.mdfeCabecMsg();
            ws.mdfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.mdfeCabecMsgValue.versaoDados = this.Versao;

            return ws.mdfeRecepcaoEvento(pXmlEvento);
        }

        #endregion
    }
}
