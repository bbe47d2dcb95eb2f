/*
 * Cancelar1 is the only operation that works: it adds the client certificate to the
 * nfeCancelamentoNF proxy, forwards the caller's header and message strings as given and returns
 * the reply text. Each XmlNode override, including ConsultaSituacao, throws a plain Exception with
 * one fixed message, so routing any other request to this class fails when the call is made.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsVirtualRSNFeCancelamento;
using System.Xml;

namespace GarriLor.WebService
{
    public class ClsWebServiceVirtualRS1 : ClsWebService
    {
        public ClsWebServiceVirtualRS1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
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
            // No SoapVersion or header object is set here; the header is carried in the pCabecalho
            // string, which the caller must build completely.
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
