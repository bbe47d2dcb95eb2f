/*
 * Sends Transmitir, ConsultaProcessamento, Cancelar, Inutilizar and RecepcaoEvento requests
 * through generated SOAP proxies, one type per operation, with a fresh proxy built on each call.
 * Every working method runs the same steps in order: add the client certificate from
 * GetCertificado, set SOAP 1.2, fill a new nfeCabecMsg with the state code from GetCidade and a
 * version string, then invoke and return the reply node as received. The methods share only what
 * the base class exposes. Cancelar1 always throws. ConsultaSituacao falls through to the base
 * class.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsVirtualRSNFeAutorizacao;
using GarriLor.wsVirtualRSNFeInutilizacao2;
using GarriLor.wsVirtualRSNFeRetAutorizacao;
using System.Web.Services.Protocols;
using System.Xml;
using GarriLor.wsVirtualRSNFeRecepcaoEvento;

namespace GarriLor.WebService
{
    public class ClsWebServiceVirtualRS : ClsWebService
    {
        public ClsWebServiceVirtualRS(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
            : base(pCidade, pAmbiente, pVersao)
        {

        }

        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            NfeAutorizacao objWebServiceNFeAutorizacao = new NfeAutorizacao();
            objWebServiceNFeAutorizacao.ClientCertificates.Add(GetCertificado());
            // Set before invoking because the envelope is generated at call time; without it the
            // proxy keeps its default protocol.
            objWebServiceNFeAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            // The header must come from the same proxy namespace as the client, since every
            // namespace declares its own nfeCabecMsg type.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue = new wsVirtualRSNFeAutorizacao.nfeCabecMsg();
            // The state code is turned into text by ToString. The header is serialized only when
            // nfeAutorizacaoLote runs, so both fields are filled first.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeAutorizacao.nfeAutorizacaoLote(pNFeLote);
        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            NfeRetAutorizacao objWebServiceNFeRetAutorizacao = new NfeRetAutorizacao();
            objWebServiceNFeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue = new wsVirtualRSNFeRetAutorizacao.nfeCabecMsg();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }

        protected override XmlNode Cancelar(XmlNode pNFeSolicitacaoCancelamento)
        {
            // Fully qualified because this file has no using for that namespace; removing the
            // prefix would leave NfeCancelamento2 unresolved.
            wsVirtualRSNFeCancelamento2.NfeCancelamento2 objWebServiceNFeCancelamento2 = new wsVirtualRSNFeCancelamento2.NfeCancelamento2();
            objWebServiceNFeCancelamento2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeCancelamento2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeCancelamento2.nfeCabecMsgValue = new wsVirtualRSNFeCancelamento2.nfeCabecMsg();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeCancelamento2.nfeCancelamentoNF2(pNFeSolicitacaoCancelamento);
        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            NfeInutilizacao2 objWebServiceNFeInutilizacao2 = new NfeInutilizacao2();
            objWebServiceNFeInutilizacao2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeInutilizacao2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeInutilizacao2.nfeCabecMsgValue = new wsVirtualRSNFeInutilizacao2.nfeCabecMsg();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeInutilizacao2.nfeInutilizacaoNF2(pNFeFaixaInutilizar);
        }

        public override string Cancelar1(string pCabecalho, string pMensagem)
        {
            // Throws a plain System.Exception on every call, so only a catch of Exception handles
            // it; this family's string-based cancellation is in ClsWebServiceVirtualRS1.
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode RecepcaoEvento(XmlNode pNFeSolicitacaoCancelamento)
        {
            RecepcaoEvento objWebServiceRecepcaoEvento = new RecepcaoEvento();
            objWebServiceRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            objWebServiceRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceRecepcaoEvento.nfeCabecMsgValue = new wsVirtualRSNFeRecepcaoEvento.nfeCabecMsg();
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            // The event header carries VersaoCancelamento instead of GetVersao, so events can
            // state a different data version from the other requests.
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.versaoDados = VersaoCancelamento;

            return objWebServiceRecepcaoEvento.nfeRecepcaoEvento(pNFeSolicitacaoCancelamento);
        }
    }
}
