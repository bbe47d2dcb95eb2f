/*
 * Sends an MDF-e document to the synchronous reception service and returns the reply as text. The
 * input is parsed and re-serialised, passed through ClsGZipUtils.ZipBase64, and the resulting
 * string goes out over SOAP 1.2 with the timeout, client certificate and a URL chosen from
 * Ambiente.
 */
namespace GarriLor.WebService.MdfeRecepcaoSinc
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;
    using GarriLor.Padroes;

    public class ClsWebServiceMdfeRecepcaoSinc : ClsWebService
    {
        #region Construtores

        public ClsWebServiceMdfeRecepcaoSinc(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, int? pTimeout, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, "3.00", pTimeout, pIsNfeEmContingencia)
        {
        }
        #endregion

        public string Recepcao(string pXmlRecepcao)
        {
            XmlDocument xmlDocumento = new XmlDocument();
            // Malformed input makes LoadXml throw XmlException before anything is sent.
            xmlDocumento.LoadXml(pXmlRecepcao);


            // Re-serialising DocumentElement drops any XML declaration, and anything else outside
            // the root, before the text reaches ZipBase64.
            pXmlRecepcao = xmlDocumento.DocumentElement.OuterXml;
            pXmlRecepcao = ClsGZipUtils.ZipBase64(pXmlRecepcao);

            wsMdfeRecepcaoSinc.MDFeRecepcaoSinc ws = new wsMdfeRecepcaoSinc.MDFeRecepcaoSinc();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            if (this.Ambiente == NFe.EnumAmbiente.HOMOLOGACAO)
                ws.Url = "https://mdfe-homologacao.svrs.rs.gov.br/ws/MDFeRecepcaoSinc/MDFeRecepcaoSinc.asmx";
            else
                ws.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeRecepcaoSinc/MDFeRecepcaoSinc.asmx";

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
           
            // The proxy receives the string returned by ZipBase64; no mdfeCabecMsg header is
            // filled on this path.
            XmlNode result = ws.mdfeRecepcao(pXmlRecepcao);
            return result.OuterXml;
        }
    }
}
