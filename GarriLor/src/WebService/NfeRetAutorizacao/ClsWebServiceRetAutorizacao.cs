/*
 * Posts a receipt-query XML to the SOAP service configured under NFeRetAutorizacao and returns the
 * reply. The static Get factory picks a proxy variant from the version string and the city's
 * state. Unlike the inutilização and distribution wrappers, the caller's contingency flag is
 * forwarded to the base constructor rather than fixed to false. The string overload parses the
 * text and delegates to the subclass, which builds a fresh proxy with timeout, address,
 * certificate and SOAP 1.2, plus a header on the pre-4 variants.
 */
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;

namespace GarriLor.WebService.NfeRetAutorizacao
{
    public abstract class ClsWebServiceNfeRetAutorizacao : ClsWebServiceNFe
    {
        /// <summary>
        /// Subclasses send the given node and return the reply node without changing it.
        /// </summary>
        protected abstract XmlNode ConsultaProcessamento(XmlNode pNFeNRec);
        public ClsWebServiceNfeRetAutorizacao(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        public string ConsultaProcessamento(string pNFeNRec)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(pNFeNRec);
            // The XmlDocument itself is passed, not its DocumentElement. The proxy receives
            // whatever node it is given. LoadXml throws on malformed text.
            return ConsultaProcessamento(doc).OuterXml;
        }

        /// <summary>
        /// An exact match on "4.00" selects variant 4 for every state. Otherwise "PR" gets variant
        /// 3 and every other abbreviation, including "BA", gets variant 1. The contingency flag is
        /// passed unchanged to whichever class is built.
        /// </summary>
        public static ClsWebServiceNfeRetAutorizacao Get(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
        {
            if (pVersao == "4.00")
            {
                return new ClsWebServiceNfeRetAutorizacao4(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            }
            else
            {
                if (pCidade.SiglaEstado == "PR")
                    return new ClsWebServiceNfeRetAutorizacao3(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
                else
                    return new ClsWebServiceNfeRetAutorizacao1(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            }
        }
    }

    public class ClsWebServiceNfeRetAutorizacao1 : ClsWebServiceNfeRetAutorizacao
    {
        public ClsWebServiceNfeRetAutorizacao1(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        /// <summary>
        /// Builds a new proxy for each call. The timeout is converted from seconds to milliseconds,
        /// so 60 becomes 60000, and a null timeout leaves the proxy default.
        /// </summary>
        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            wsNfeRetAutorizacao.NfeRetAutorizacao nfeRetAutorizacao = new wsNfeRetAutorizacao.NfeRetAutorizacao();
            if (Timeout != null)
                nfeRetAutorizacao.Timeout = (int)Timeout * 1000;

            nfeRetAutorizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NFeRetAutorizacao, Versao, IsNfeContingencia).Url;
            nfeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            nfeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;
            // The header must be filled before the send. It carries the state's numeric code as
            // text and the same Versao used for the address lookup.
            nfeRetAutorizacao.nfeCabecMsgValue = new wsNfeRetAutorizacao.nfeCabecMsg();
            nfeRetAutorizacao.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            nfeRetAutorizacao.nfeCabecMsgValue.versaoDados = Versao;
            // Uses the nfeRetAutorizacaoLote operation. The PR variant's proxy exposes it as
            // nfeRetAutorizacao, so each proxy type fixes its own operation name.
            return nfeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }
    }

    /// <summary>
    /// Identical to the version-4 class apart from the proxy namespace. It sends no SOAP header.
    /// </summary>
    public class ClsWebServiceNfeRetAutorizacao4_svan : ClsWebServiceNfeRetAutorizacao
    {
        public ClsWebServiceNfeRetAutorizacao4_svan(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            wsNfeRetAutorizacao4_SVAN.NFeRetAutorizacao4 nfeRetAutorizacao = new wsNfeRetAutorizacao4_SVAN.NFeRetAutorizacao4();
            if (Timeout != null)
                nfeRetAutorizacao.Timeout = (int)Timeout * 1000;

            nfeRetAutorizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NFeRetAutorizacao, Versao, IsNfeContingencia).Url;
            nfeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            nfeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }
    }

    public class ClsWebServiceNfeRetAutorizacao4 : ClsWebServiceNfeRetAutorizacao
    {
        public ClsWebServiceNfeRetAutorizacao4(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        /// <summary>
        /// The version-4 path sets no nfeCabecMsg. The request XML is sent with only the timeout,
        /// address, certificate and SOAP version configured.
        /// </summary>
        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            wsNfeRetAutorizacao4.NFeRetAutorizacao4 nfeRetAutorizacao = new wsNfeRetAutorizacao4.NFeRetAutorizacao4();
            if (Timeout != null)
                nfeRetAutorizacao.Timeout = (int)Timeout * 1000;

            nfeRetAutorizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NFeRetAutorizacao, Versao, IsNfeContingencia).Url;
            nfeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            nfeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;
            return nfeRetAutorizacao.nfeRetAutorizacaoLote(pNFeNRec);
        }
    }

    /// <summary>
    /// Returned by Get for "PR" on versions other than "4.00". Steps mirror variant 1, through the
    /// third proxy type.
    /// </summary>
    public class ClsWebServiceNfeRetAutorizacao3 : ClsWebServiceNfeRetAutorizacao
    {
        public ClsWebServiceNfeRetAutorizacao3(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeEmContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia)
        {

        }

        protected override XmlNode ConsultaProcessamento(XmlNode pNFeNRec)
        {
            wsNfeRetAutorizacao3.NfeRetAutorizacao3 nfeRetAutorizacao = new wsNfeRetAutorizacao3.NfeRetAutorizacao3();
            if (Timeout != null)
                nfeRetAutorizacao.Timeout = (int)Timeout * 1000;

            nfeRetAutorizacao.Url = ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NFeRetAutorizacao, Versao, IsNfeContingencia).Url;
            nfeRetAutorizacao.ClientCertificates.Add(GetCertificado());
            nfeRetAutorizacao.SoapVersion = SoapProtocolVersion.Soap12;
            nfeRetAutorizacao.nfeCabecMsgValue = new wsNfeRetAutorizacao3.nfeCabecMsg();
            nfeRetAutorizacao.nfeCabecMsgValue.cUF = Cidade.CodigoEstado.ToString();
            nfeRetAutorizacao.nfeCabecMsgValue.versaoDados = Versao;
            return nfeRetAutorizacao.nfeRetAutorizacao(pNFeNRec);
        }
    }
}
