/*
 * Base for NF-e status query clients. NfeConsulta serializes a TConsSitNFe request to XML, loads
 * it into an XmlDocument, lets the subclass send it and deserializes the response into
 * TRetConsSitNFe. The static Get picks the subclass: "4.00" gives ClsWebServiceNfeConsulta4, and
 * other versions give ClsWebServiceNfeConsulta1 for BA, ClsWebServiceNfeConsulta3 for PR and
 * ClsWebServiceNfeConsulta2 for the rest.
 */
#region Imports
using GarriLor.NFe;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.consSitNFe;
using GarriLor.NFe.XML.retConsSitNFe;
using GarriLor.WebService.Config;
using System;
using System.Xml;
#endregion

namespace GarriLor.WebService.NfeConsulta
{
    public abstract class ClsWebServiceNfeConsulta : ClsWebServiceNFe
    {
        #region Attributos

        #endregion

        #region Métodos

        /// <summary>
        /// Overrides receive the request document and return the service's response node.
        /// </summary>
        protected abstract XmlNode NfeConsulta(XmlNode pNFeConsultaNF);

        public ClsWebServiceNfeConsulta(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia) {

        }

        /// <summary>
        /// Consulta a situação da NF na Sefaz.
        /// </summary>
        /// <param name="pNFeConsultaNF">Objeto da consulta da NF para ser enviado para a sefaz.</param>
        /// <returns>O retorno da consulta; em caso de erro a exceção é lançada</returns>
        public TRetConsSitNFe NfeConsulta(TConsSitNFe pNFeConsultaNF)
        {
            // Removes the xsi and xsd namespace declarations, each with its trailing space, and
            // rewrites every "utf-16" in the text to "UTF-8" so the declaration names UTF-8. The
            // replacements act on the whole string, not only on the header.
            String xmlEnvio = ClsSerializar.SerializeObject(pNFeConsultaNF).Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").Replace("utf-16", "UTF-8");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlEnvio);

            XmlNode nodeRetornoNFE = this.NfeConsulta(doc);
            // A null response node gives a null string, which is passed on to the deserializer
            // unchanged.
            String xmlRetornoNFE = nodeRetornoNFE?.OuterXml;

            // Deserializar string do XML
            TRetConsSitNFe nfeRetorno = ClsDeserealizar.DeserializarStrXml<TRetConsSitNFe>(xmlRetornoNFE);
            return nfeRetorno;
        }

        public static ClsWebServiceNfeConsulta Get(FenvoVex.ICidade pCidade, EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia)
        {
            // The version is matched exactly as text, so any other spelling takes the state-based
            // branch.
            if (pVersao == "4.00") {
                return new ClsWebServiceNfeConsulta4(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            } else {
                if (pCidade.SiglaEstado == "BA")
                    return new ClsWebServiceNfeConsulta1(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
                else if (pCidade.SiglaEstado == "PR")
                    return new ClsWebServiceNfeConsulta3(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
                else
                    return new ClsWebServiceNfeConsulta2(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, pIsNfeEmContingencia);
            }
        }

        #endregion
    }
}
