/*
 * Only Cancelar1 works: it attaches the client certificate to the nfeCancelamentoNF proxy, passes
 * the header and message strings through unchanged and returns the reply as text. Every XmlNode
 * operation, ConsultaSituacao included, throws a plain Exception with the same fixed message, so
 * using this class for anything else fails at the point of the call.
 */
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Xml;
using GarriLor.wsRSNFeCancelamento;

namespace GarriLor.WebService
{
    public class ClsWebServiceRS1 : ClsWebService
    {
        public ClsWebServiceRS1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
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
            // Neither SoapVersion nor a header object is set; the header is just the pCabecalho
            // string, which the caller must supply in full.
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
