/*
 * Asks the MDF-e service for the result of an earlier batch submission and returns the reply. The
 * string overload parses the text, delegates to the node overload and returns the reply's
 * OuterXml. The node overload builds the proxy, applies the timeout and client certificate,
 * selects the URL from Ambiente, and fills the mdfeCabecMsg header with the state code and
 * version.
 */
namespace GarriLor.WebService.MdfeRetRecepcao
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;

    internal class ClsWebServiceMdfeRetRecepcao : ClsWebService
    {
        #region Construtores

        /// <summary>
        /// Fixes the version sent to the base at "3.00".
        /// </summary>
        public ClsWebServiceMdfeRetRecepcao(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }

        #endregion

        #region RetRecepcao

        public string RetRecepcao(string pXmlRecepcaoLote)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // LoadXml throws XmlException on malformed text, before any request.
            xmlDocumento.LoadXml(pXmlRecepcaoLote);

            return this.RetRecepcao(xmlDocumento.DocumentElement).OuterXml;
        }

        public XmlNode RetRecepcao(XmlNode pXmlRecepcaoLote)
        {
            wsMdfeRetRecepcao.MDFeRetRecepcao ws = new wsMdfeRetRecepcao.MDFeRetRecepcao();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // Only HOMOLOGACAO picks the test host; any other Ambiente value uses production.
            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFeRetRecepcao/MDFeRetRecepcao.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeRetRecepcao/MDFeRetRecepcao.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            ws.mdfeCabecMsgValue = new wsMdfeRetRecepcao.mdfeCabecMsg();
            ws.mdfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.mdfeCabecMsgValue.versaoDados = this.Versao;

            return ws.mdfeRetRecepcao(pXmlRecepcaoLote);
        }

        #endregion
    }
}
