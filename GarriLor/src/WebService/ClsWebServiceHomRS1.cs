/*
 * Offers only one working operation, Cancelar1, which attaches the client certificate and passes
 * the caller's header and message text straight to the nfeCancelamentoNF proxy, returning its
 * reply text. Every XmlNode operation throws a plain Exception with the same message,
 * ConsultaSituacao included, so choosing this class for any other request fails only when the call
 * is made.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsHomRSNFeCancelamento;
using System.Xml;

namespace GarriLor.WebService
{
    public class ClsWebServiceHomRS1 : ClsWebService
    {
        public ClsWebServiceHomRS1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
            : base(pCidade, pAmbiente, pVersao)
        {

        }

        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode Cancelar(XmlNode pNFeSolicitacaoCancelamento)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        public override string Cancelar1(string pCabecalho, string pMensagem)
        {
            // No SoapVersion or header object is set here; the header travels as the pCabecalho
            // string, so the caller must pass it complete.
            var objWebService = new NfeCancelamento();
            objWebService.ClientCertificates.Add(GetCertificado());
            return objWebService.nfeCancelamentoNF(pCabecalho, pMensagem);
        }

        protected override XmlNode RecepcaoEvento(XmlNode pNFeSolicitacaoCancelamento)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override System.Xml.XmlNode ConsultaSituacao(System.Xml.XmlNode pNFeConsultaNF)
        {
            throw new Exception("Versão da NF-e inválida.");
        }
    }
}
