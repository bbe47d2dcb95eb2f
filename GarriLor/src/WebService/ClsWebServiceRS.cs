/*
 * Sends Transmitir, ConsultaProcessamento, Cancelar, Inutilizar and RecepcaoEvento requests, each
 * through its own generated SOAP proxy, which is constructed on every call and then discarded. The
 * working methods share one sequence: attach the certificate returned by GetCertificado, select
 * SOAP 1.2, fill a new nfeCabecMsg with GetCidade's state code and a version string, invoke the
 * operation, and return its reply node as is. Apart from base-class accessors, the methods hold no
 * common state. Cancelar1 always throws, and ConsultaSituacao is not overridden, so the base class
 * governs it.
 */
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Web.Services.Protocols;
using System.Xml;
using GarriLor.wsRSNFeRetAutorizacao;
using GarriLor.wsRSNFeAutorizacao;
using GarriLor.wsRSNFeCancelamento2;
using GarriLor.wsRSNFeInutilizacao2;
using GarriLor.wsRSNFeRecepcaoEvento;

namespace GarriLor.WebService
{
    public class ClsWebServiceRS : ClsWebService
    {
        public ClsWebServiceRS(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
            : base(pCidade, pAmbiente, pVersao)
        {

        }

        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            NfeAutorizacao objWebServiceNFeAutorizacao = new NfeAutorizacao();
            objWebServiceNFeAutorizacao.ClientCertificates.Add(GetCertificado());
            // Set ahead of the call because the envelope is built at invocation; omitting it
            // leaves the proxy on its default protocol.
            objWebServiceNFeAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            // Each proxy namespace has its own nfeCabecMsg type, so the header is created from the
            // namespace matching the proxy.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue = new wsRSNFeAutorizacao.nfeCabecMsg();
            // cUF gets the ToString text of the state code. Both fields are read when
            // nfeAutorizacaoLote sends, so they must be set first.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeAutorizacao.nfeAutorizacaoLote(pNFeLote);
        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            NfeRetAutorizacao objWebServiceNFeRetAutorizacao = new NfeRetAutorizacao();
            objWebServiceNFeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue = new wsRSNFeRetAutorizacao.nfeCabecMsg();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }

        protected override XmlNode Cancelar(XmlNode pNFeSolicitacaoCancelamento)
        {
            NfeCancelamento2 objWebServiceNFeCancelamento2 = new NfeCancelamento2();
            objWebServiceNFeCancelamento2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeCancelamento2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeCancelamento2.nfeCabecMsgValue = new wsRSNFeCancelamento2.nfeCabecMsg();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeCancelamento2.nfeCancelamentoNF2(pNFeSolicitacaoCancelamento);
        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            NfeInutilizacao2 objWebServiceNFeInutilizacao2 = new NfeInutilizacao2();
            objWebServiceNFeInutilizacao2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeInutilizacao2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeInutilizacao2.nfeCabecMsgValue = new wsRSNFeInutilizacao2.nfeCabecMsg();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeInutilizacao2.nfeInutilizacaoNF2(pNFeFaixaInutilizar);
        }

        public override string Cancelar1(string pCabecalho, string pMensagem)
        {
            // Always raises a plain System.Exception, so callers need a catch of Exception; the
            // string-based cancellation in this family is in ClsWebServiceRS1.
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode RecepcaoEvento(XmlNode pNFeSolicitacaoCancelamento)
        {
            RecepcaoEvento objWebServiceRecepcaoEvento = new RecepcaoEvento();
            objWebServiceRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            objWebServiceRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceRecepcaoEvento.nfeCabecMsgValue = new wsRSNFeRecepcaoEvento.nfeCabecMsg();
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            // VersaoCancelamento, not GetVersao, goes into the event header, so events may declare
            // another data version than the other operations.
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.versaoDados = VersaoCancelamento;

            return objWebServiceRecepcaoEvento.nfeRecepcaoEvento(pNFeSolicitacaoCancelamento);
        }
    }
}
