/*
 * Sends Transmitir, ConsultaProcessamento, Cancelar, Inutilizar and RecepcaoEvento requests
 * through a separate generated SOAP proxy for each operation, building a new proxy on every call.
 * The steps always run in this order: add the client certificate from GetCertificado, choose SOAP
 * 1.2, fill a new nfeCabecMsg with the state code taken from GetCidade and a version string,
 * invoke, and return the reply node untouched. The only state the methods share is what the base
 * class supplies through GetCertificado, GetCidade, GetVersao and VersaoCancelamento. Cancelar1
 * always throws. ConsultaSituacao is left to the base class.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsHomVirtualRSNFeAutorizacao;
using GarriLor.wsHomVirtualRSNFeCancelamento2;
using GarriLor.wsHomVirtualRSNFeInutilizacao2;
using GarriLor.wsHomVirtualRSNFeRetAutorizacao;
using System.Web.Services.Protocols;
using System.Xml;
using GarriLor.wsHomVirtualRSNFeRecepcaoEvento;

namespace GarriLor.WebService
{
    public class ClsWebServiceHomVirtualRS : ClsWebService
    {
        public ClsWebServiceHomVirtualRS(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
            : base(pCidade, pAmbiente, pVersao)
        {

        }

        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            NfeAutorizacao objWebServiceNFeAutorizacao = new NfeAutorizacao();
            objWebServiceNFeAutorizacao.ClientCertificates.Add(GetCertificado());
            // Must be set before the invocation, since the request envelope is produced at call
            // time; without it the proxy's default protocol applies.
            objWebServiceNFeAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            // The header object has to come from the same proxy namespace as the client type;
            // header classes from other namespaces share the name but are different types.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue = new wsHomVirtualRSNFeAutorizacao.nfeCabecMsg();
            // State code is converted with ToString. Both header fields must be filled before
            // nfeAutorizacaoLote, which is when the header is serialized.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeAutorizacao.nfeAutorizacaoLote(pNFeLote);
        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
           // The type is qualified with its namespace even though that namespace is imported; both
           // spellings resolve to the same proxy.
           NfeRetAutorizacao objWebServiceNFeRetAutorizacao = new wsHomVirtualRSNFeRetAutorizacao.NfeRetAutorizacao();
            objWebServiceNFeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue = new wsHomVirtualRSNFeRetAutorizacao.nfeCabecMsg();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }

        protected override XmlNode Cancelar(XmlNode pNFeSolicitacaoCancelamento)
        {
            NfeCancelamento2 objWebServiceNFeCancelamento2 = new NfeCancelamento2();
            objWebServiceNFeCancelamento2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeCancelamento2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeCancelamento2.nfeCabecMsgValue = new wsHomVirtualRSNFeCancelamento2.nfeCabecMsg();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeCancelamento2.nfeCancelamentoNF2(pNFeSolicitacaoCancelamento);
        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            NfeInutilizacao2 objWebServiceNFeInutilizacao2 = new NfeInutilizacao2();
            objWebServiceNFeInutilizacao2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeInutilizacao2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeInutilizacao2.nfeCabecMsgValue = new wsHomVirtualRSNFeInutilizacao2.nfeCabecMsg();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeInutilizacao2.nfeInutilizacaoNF2(pNFeFaixaInutilizar);
        }

        public override string Cancelar1(string pCabecalho, string pMensagem)
        {
            // Throws a plain System.Exception every time, so only a catch of Exception handles it;
            // the string-based cancellation here lives in ClsWebServiceHomVirtualRS1.
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode RecepcaoEvento(XmlNode pNFeSolicitacaoCancelamento)
        {
            RecepcaoEvento objWebServiceRecepcaoEvento = new RecepcaoEvento();
            objWebServiceRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            objWebServiceRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceRecepcaoEvento.nfeCabecMsgValue = new wsHomVirtualRSNFeRecepcaoEvento.nfeCabecMsg();
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            // The event header uses VersaoCancelamento rather than GetVersao, so event requests
            // may declare a different data version from batch and query requests.
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.versaoDados = VersaoCancelamento;

            return objWebServiceRecepcaoEvento.nfeRecepcaoEvento(pNFeSolicitacaoCancelamento);
        }
    }
}
