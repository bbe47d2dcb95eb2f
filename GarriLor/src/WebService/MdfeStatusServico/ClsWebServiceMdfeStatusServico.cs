/*
 * Queries the MDF-e service status over SOAP 1.2. The string overload parses the request,
 * delegates to the node overload and returns the reply's OuterXml. The node overload creates the
 * proxy, sets the timeout (seconds times 1000) and client certificate, chooses the homologation or
 * production URL from Ambiente, and fills the mdfeCabecMsg header with the state code and version
 * before calling.
 */
namespace GarriLor.WebService.MdfeStatusServico
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;

    public class ClsWebServiceMdfeStatusServico : ClsWebService
    {
        #region Construtores

        /// <summary>
        /// The base receives the fixed version "3.00".
        /// </summary>
        public ClsWebServiceMdfeStatusServico(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }
        #endregion

        #region StatusServico

        public string StatusServicoMDF(string pXmlConsultaMDF)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // Malformed text makes LoadXml throw XmlException, so no call is made.
            xmlDocumento.LoadXml(pXmlConsultaMDF);

            return this.StatusServicoMDF(xmlDocumento.DocumentElement).OuterXml;
        }

        public XmlNode StatusServicoMDF(XmlNode pXmlConsultaMDF)
        {
            wsMdfeStatusServico.MDFeStatusServico ws = new wsMdfeStatusServico.MDFeStatusServico();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // Only HOMOLOGACAO selects the test host; every other value goes to production.
            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFeStatusServico/MDFeStatusServico.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeStatusServico/MDFeStatusServico.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            ws.mdfeCabecMsgValue = new wsMdfeStatusServico.mdfeCabecMsg();

            ws.mdfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.mdfeCabecMsgValue.versaoDados = this.Versao;


            return ws.mdfeStatusServicoMDF(pXmlConsultaMDF);
        }

        #endregion
    }
}
