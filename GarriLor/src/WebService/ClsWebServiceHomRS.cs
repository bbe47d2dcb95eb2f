/*
 * Sends Transmitir, ConsultaProcessamento, Cancelar, Inutilizar and RecepcaoEvento requests
 * through generated SOAP proxies, one proxy type per operation, each created anew on every call,
 * so nothing is kept between calls apart from what the base class returns. Every working method
 * follows the same order: attach the certificate from GetCertificado, switch to SOAP 1.2, fill a
 * fresh nfeCabecMsg header with the state code of GetCidade and a version string, then invoke and
 * hand back the reply node as received. Cancelar1 always throws. ConsultaSituacao is not
 * overridden, so the base class handles it.
 */
using System;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.wsHomRSNFeAutorizacao;
using GarriLor.wsHomRSNFeCancelamento2;
using GarriLor.wsHomRSNFeInutilizacao2;
using GarriLor.wsHomRSNFeRetAutorizacao;
using System.Web.Services.Protocols;
using System.Xml;
using GarriLor.wsHomRSNFeRecepcaoEvento;

namespace GarriLor.WebService
{
    public class ClsWebServiceHomRS : ClsWebService
    {
        public ClsWebServiceHomRS(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao)
            : base(pCidade, pAmbiente, pVersao)
        {

        }

        protected override XmlNode Transmitir(XmlNode pNFeLote)
        {
            NfeAutorizacao objWebServiceNFeAutorizacao = new NfeAutorizacao();
            objWebServiceNFeAutorizacao.ClientCertificates.Add(GetCertificado());
            // Set before the call because the envelope is built when the method is invoked;
            // leaving it out sends with whatever protocol the proxy defaults to.
            objWebServiceNFeAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            // Each proxy namespace declares its own nfeCabecMsg, so the header must be the one
            // from the same namespace as the proxy, or the assignment will not compile.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue = new wsHomRSNFeAutorizacao.nfeCabecMsg();
            // cUF is the ToString text of the city's state code. The header is read only when
            // nfeAutorizacaoLote runs, so cUF and versaoDados must both be filled before that
            // line.
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeAutorizacao.nfeAutorizacaoLote(pNFeLote);
        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            // Written with its namespace prefix although that namespace is also imported; both
            // forms name the same proxy type.
            NfeRetAutorizacao objWebServiceNFeRetAutorizacao = new wsHomRSNFeRetAutorizacao.NfeRetAutorizacao();
            objWebServiceNFeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue = new wsHomRSNFeRetAutorizacao.nfeCabecMsg();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeRetAutorizacao.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }

        protected override XmlNode Cancelar(XmlNode pNFeSolicitacaoCancelamento)
        {
            NfeCancelamento2 objWebServiceNFeCancelamento2 = new NfeCancelamento2();
            objWebServiceNFeCancelamento2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeCancelamento2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeCancelamento2.nfeCabecMsgValue = new wsHomRSNFeCancelamento2.nfeCabecMsg();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeCancelamento2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeCancelamento2.nfeCancelamentoNF2(pNFeSolicitacaoCancelamento);
        }

        protected override XmlNode Inutilizar(XmlNode pNFeFaixaInutilizar)
        {
            NfeInutilizacao2 objWebServiceNFeInutilizacao2 = new NfeInutilizacao2();
            objWebServiceNFeInutilizacao2.ClientCertificates.Add(GetCertificado());
            objWebServiceNFeInutilizacao2.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceNFeInutilizacao2.nfeCabecMsgValue = new wsHomRSNFeInutilizacao2.nfeCabecMsg();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            objWebServiceNFeInutilizacao2.nfeCabecMsgValue.versaoDados = GetVersao();

            return objWebServiceNFeInutilizacao2.nfeInutilizacaoNF2(pNFeFaixaInutilizar);
        }

        /// <summary>
        /// Always throws a plain System.Exception, so a caller has to catch Exception itself; the
        /// string-based cancellation for this family sits in ClsWebServiceHomRS1.
        /// </summary>
        public override string Cancelar1(string pCabecalho, string pMensagem)
        {
            throw new Exception("Versão da NF-e inválida.");
        }

        protected override XmlNode RecepcaoEvento(XmlNode pNFeSolicitacaoCancelamento)
        {
            RecepcaoEvento objWebServiceRecepcaoEvento = new RecepcaoEvento();
            objWebServiceRecepcaoEvento.ClientCertificates.Add(GetCertificado());
            objWebServiceRecepcaoEvento.SoapVersion = SoapProtocolVersion.Soap12;

            objWebServiceRecepcaoEvento.nfeCabecMsgValue = new wsHomRSNFeRecepcaoEvento.nfeCabecMsg();
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.cUF = GetCidade().CodigoEstado.ToString();
            // Here the header takes VersaoCancelamento instead of GetVersao, so event messages can
            // carry a different version from the other operations.
            objWebServiceRecepcaoEvento.nfeCabecMsgValue.versaoDados = VersaoCancelamento;

            return objWebServiceRecepcaoEvento.nfeRecepcaoEvento(pNFeSolicitacaoCancelamento);
        }
    }
}
