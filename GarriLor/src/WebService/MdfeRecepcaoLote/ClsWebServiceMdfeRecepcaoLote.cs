/*
 * Submits an MDF-e batch over SOAP 1.2 and returns the service's reply. The string overload parses
 * the text, calls the node overload and returns the reply's OuterXml. The node overload creates
 * the proxy, sets the timeout and client certificate, picks the URL from Ambiente, and fills the
 * mdfeCabecMsg header with the state code and version.
 */
namespace GarriLor.WebService.MdfeRecepcaoLote
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;

    public class ClsWebServiceMdfeRecepcaoLote : ClsWebService
    {
        #region Construtores

        /// <summary>
        /// The base receives the fixed version "3.00", which later becomes versaoDados through
        /// Versao.
        /// </summary>
        public ClsWebServiceMdfeRecepcaoLote(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }
        #endregion

        #region RecepcaoLote

        public string RecepcaoLote(string pXmlRecepcaoLote)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // Malformed text makes LoadXml throw XmlException before any request.
            xmlDocumento.LoadXml(pXmlRecepcaoLote);

            return this.RecepcaoLote(xmlDocumento.DocumentElement).OuterXml;
        }

        public XmlNode RecepcaoLote(XmlNode pXmlRecepcaoLote)
        {
            wsMdfeRecepcaoLote.MDFeRecepcao ws = new wsMdfeRecepcaoLote.MDFeRecepcao();

            // A null timeout keeps the proxy default; otherwise seconds are turned into
            // milliseconds, e.g. 60 becomes 60000.
            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // Any Ambiente other than HOMOLOGACAO uses the production URL.
            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFerecepcao/MDFeRecepcao.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFerecepcao/MDFeRecepcao.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            ws.mdfeCabecMsgValue = new wsMdfeRecepcaoLote.mdfeCabecMsg();

            ws.mdfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.mdfeCabecMsgValue.versaoDados = this.Versao;

            return ws.mdfeRecepcaoLote(pXmlRecepcaoLote);
        }

        #endregion
    }
}
