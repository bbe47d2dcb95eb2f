/*
 * Sends an MDF-e query over SOAP 1.2 and returns the reply. The string overload parses the text,
 * delegates to the node overload and returns the reply's OuterXml. The node overload builds a
 * proxy, applies the timeout and client certificate, picks a fixed URL from Ambiente, and fills
 * the mdfeCabecMsg header with the state code and the version.
 */
namespace GarriLor.WebService.MdfeConsulta
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;

    internal class ClsWebServiceMdfeConsulta : ClsWebService
    {
        #region Construtores

        /// <summary>
        /// The base always receives the version "3.00"; callers cannot choose it.
        /// </summary>
        public ClsWebServiceMdfeConsulta(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }
        #endregion

        #region ConsultaMDF

        public string ConsultaMDF(string pXmlConsultaMDF)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // Malformed text makes LoadXml throw XmlException before any request is sent.
            xmlDocumento.LoadXml(pXmlConsultaMDF);

            return this.ConsultaMDF(xmlDocumento.DocumentElement).OuterXml;
        }

        public XmlNode ConsultaMDF(XmlNode pXmlConsultaMDF)
        {
            wsMdfeConsulta.MDFeConsulta ws = new wsMdfeConsulta.MDFeConsulta();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // Only HOMOLOGACAO selects the test host; any other Ambiente value goes to production.
            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFeConsulta/MDFeConsulta.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeConsulta/MDFeConsulta.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            ws.mdfeCabecMsgValue = new wsMdfeConsulta.mdfeCabecMsg();

            // The header's cUF is the city's numeric state code, as text.
            ws.mdfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            ws.mdfeCabecMsgValue.versaoDados = this.Versao;

            return ws.mdfeConsultaMDF(pXmlConsultaMDF);
        }

        #endregion
    }
}
