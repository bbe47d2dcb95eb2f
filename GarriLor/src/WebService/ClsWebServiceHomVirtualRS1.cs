/*
 * Only Cancelar1 does real work: it adds the client certificate to the nfeCancelamentoNF proxy and
 * forwards the caller's header and message strings unchanged, returning the reply text. All
 * XmlNode overrides, ConsultaSituacao among them, throw a plain Exception carrying one fixed
 * message, so any other request routed to this class fails at call time.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsHomVirtualRSNFeCancelamento;
using System.Xml;

namespace GarriLor.WebService
{
    public class ClsWebServiceHomVirtualRS1 : ClsWebService
    {
        public ClsWebServiceHomVirtualRS1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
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
            // No SoapVersion and no header object are set; the header is passed as the pCabecalho
            // text, so the caller is responsible for its full content.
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
