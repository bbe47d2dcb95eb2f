/*
 * Exposes the Bloco X web service operations. Each public method builds a new SOAP client through
 * GetWsBlocoX, forwards the caller's payload unchanged and returns the service's string response.
 * The environment and timeout come from ClsWebService, and the client certificate is fetched again
 * for every call, so no client is shared between operations.
 */
using JalneRo.wsBlocoX;
using FenvoVex;
using GarriLor.NFe;
using System.Web.Services.Protocols;

namespace JalneRo.ImpressoraFiscal.WebService.BlocoX
{
    public class ClsWsBlocoX : ClsWebService
    {
        public ClsWsBlocoX(ICidade pCidade, EnumAmbiente pAmbiente, int? pTimeout = null)
            : base(pCidade, pAmbiente, pTimeout)
        {
            //https://www.sef.sc.gov.br/servicos/servico/501/Portaria_SEF_101__XIV_Manual_de_Orientacao_ao_Contribuinte_dos_Bloco_X
        }

        /// <summary>
        /// The bytes must already be compressed by the caller, because they are sent as given.
        /// </summary>
        public string Enviar(byte[] pXmlCompactado)
        {
            var ws = GetWsBlocoX();
            return ws.TransmitirArquivo(pXmlCompactado);
        }

        public string Consultar(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ConsultarProcessamentoArquivo(pXml);
        }

        public string Cancelar(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.CancelarArquivo(pXml);
        }

        public string Reprocessar(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ReprocessarArquivo(pXml);
        }

        public string ConsultarHistorico(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ConsultarHistoricoArquivo(pXml);
        }

        public string ConsultarPendenciasContribuinte(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ConsultarPendenciasContribuinte(pXml);
        }

        public string ConsultarPendenciasDesenvolvedor(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ConsultarPendenciasDesenvolvedorPafEcf(pXml);
        }

        public string Download(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.DownloadArquivo(pXml);
        }

        public string Listar(string pXml)
        {
            var ws = GetWsBlocoX();
            return ws.ListarArquivos(pXml);
        }

        private JalneRo.wsBlocoX.BlocoX GetWsBlocoX()
        {
            JalneRo.wsBlocoX.BlocoX result = new JalneRo.wsBlocoX.BlocoX();
            // Timeout is held in seconds and multiplied by 1000 for the client, so 30 becomes
            // 30000. When Timeout is null the client keeps its default.
            if (Timeout.HasValue)
                result.Timeout = Timeout.Value * 1000;
            // Only Homologacao selects the test endpoint. Any other environment value goes to
            // production.
            if (Ambiente == EnumAmbiente.Homologacao)
                result.Url = "https://webservices.sathomologa.sef.sc.gov.br/wsDfeSiv/BlocoX.asmx";
            else
                result.Url = "https://webservices.sef.sc.gov.br/wsDfeSiv/BlocoX.asmx";
            // The certificate is read from configuration on every call, so a changed certificate
            // is used by the next request.
            result.ClientCertificates.Add(GetCertificado());
            // The client is switched to SOAP 1.2 before it is returned.
            result.SoapVersion = SoapProtocolVersion.Soap12;
            return result;
        }
    }
}
