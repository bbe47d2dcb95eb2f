/*
 * Wraps the Bloco X reception service for validating, sending and querying files. Every call
 * builds a new SOAP client in GetWsRecepcao, using the same timeout, environment and certificate
 * handling as ClsWsBlocoX, and returns the service's string response.
 */
using JalneRo.wsBlocoXRecepcao;
using FenvoVex;
using GarriLor.NFe;
using System.Web.Services.Protocols;

namespace JalneRo.ImpressoraFiscal.WebService.BlocoXRecepcao
{
    public class ClsWsBlocoXPafEcf : ClsWebService
    {
        /// <summary>
        /// Unlike ClsWsBlocoX, the timeout has no default here, so callers must pass one, even if
        /// it is null.
        /// </summary>
        public ClsWsBlocoXPafEcf(ICidade pCidade, EnumAmbiente pAmbiente, int? pTimeout)
            : base(pCidade, pAmbiente, pTimeout)
        {
            //https://www.sef.sc.gov.br/servicos/servico/501/Portaria_SEF_101__XIV_Manual_de_Orientacao_ao_Contribuinte_dos_Bloco_X
        }

        public string Validar(string pXml)
        {
            var ws = GetWsRecepcao();
            // Two fixed true arguments are sent with the XML on every validation.
            return ws.Validar(true, true, pXml);
        }

        public string Enviar(byte[] pXmlZipado)
        {
            var ws = GetWsRecepcao();
            var result = ws.Enviar(pXmlZipado);
            return result;
        }

        /// <summary>
        /// Queries by the receipt string returned from a previous Enviar.
        /// </summary>
        public string Consultar(string pRecibo)
        {
            var ws = GetWsRecepcao();
            return ws.Consultar(pRecibo);
        }

        private JalneRo.wsBlocoXRecepcao.Recepcao GetWsRecepcao()
        {
            JalneRo.wsBlocoXRecepcao.Recepcao result = new JalneRo.wsBlocoXRecepcao.Recepcao();
            // Seconds become milliseconds here, so 60 becomes 60000.
            if (Timeout.HasValue)
                result.Timeout = Timeout.Value * 1000;
            if (Ambiente == EnumAmbiente.Homologacao)
                result.Url = "https://webservices.sathomologa.sef.sc.gov.br/wsDfeSiv/Recepcao.asmx";
            else
                result.Url = "https://webservices.sef.sc.gov.br/wsDfeSiv/Recepcao.asmx";
            result.ClientCertificates.Add(GetCertificado());
            result.SoapVersion = SoapProtocolVersion.Soap12;
            return result;
        }
    }
}
