/*
 * Base for NF-e batch authorization clients. The public Transmitir parses the batch XML string,
 * passes the document to the subclass's protocol-specific Transmitir and returns the response
 * node's OuterXml. The static Get chooses the subclass from version and state: "4.00" gives
 * ClsWebServiceNfeAutorizacao4, other versions give ClsWebServiceNfeAutorizacao3 for PR and
 * ClsWebServiceNfeAutorizacao1 for any other state. Constructor arguments pass straight to
 * ClsWebServiceNFe.
 */
#region Imports
using GarriLor.NFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeAutorizacao
{
    public abstract class ClsWebServiceNfeAutorizacao : ClsWebServiceNFe
    {
        #region Atributos

        #endregion

        #region Métodos

        /// <summary>
        /// Overrides receive the whole parsed document and return the service's response node.
        /// </summary>
        protected abstract XmlNode Transmitir(XmlNode pNFeLote);

        public ClsWebServiceNfeAutorizacao(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Envia a NF para a Sefaz.
        /// </summary>
        /// <param name="pNFeLote">XML do lote da NF para ser enviado para a sefaz.</param>
        /// <returns>O XML de retorno da sefaz; em caso de erro a exceção é lançada</returns>
        public String Transmitir(String pNFeLote)
        {
            XmlDocument doc = new XmlDocument();
            // Malformed XML throws here, before any network call is made.
            doc.LoadXml(pNFeLote);

            XmlNode nodeRetornoNFE = this.Transmitir(doc);
            String xmlRetornoNFE = nodeRetornoNFE.OuterXml;
            return xmlRetornoNFE;
        }

        public static ClsWebServiceNfeAutorizacao Get(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia)
        {
            // The version is an exact string comparison, so "4.0" or "4.00 " falls into the
            // older-version branch.
            if (pVersao == "4.00") {
                return new ClsWebServiceNfeAutorizacao4(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            } else {
                if (pCidade.SiglaEstado == "PR")
                    return new ClsWebServiceNfeAutorizacao3(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
                else
                    return new ClsWebServiceNfeAutorizacao1(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            }
        }

        #endregion
    }
}
