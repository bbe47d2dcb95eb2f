/*
 * Checks an XML string against an XSD file registered for the portalfiscal NFe namespace by
 * loading it through a schema-validating reader. Any error is rethrown as a plain Exception.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace GarriLor.NFe.XML
{
    internal class ClsValidarXml
    {
        #region Atributos

        private string retorno;

        #endregion

        #region Metodos
        public void Validar(string pXmlAValidar, string caminhoXsd)
        {
            XmlReaderSettings rs = new XmlReaderSettings();

            rs.Schemas.Add("http://www.portalfiscal.inf.br/nfe", caminhoXsd);
            XmlUrlResolver r = new XmlUrlResolver();
            // Lets the resolver fetch any files the XSD imports or includes using the current
            // user's default credentials.
            r.Credentials = CredentialCache.DefaultCredentials;
            rs.XmlResolver = r;
            rs.ValidationType = ValidationType.Schema;
            try
            {
                StringReader sr = new StringReader(pXmlAValidar);
                XmlReader reader = XmlReader.Create(sr, rs);
                XmlDocument doc = new XmlDocument();
                // No ValidationEventHandler is attached, so loading stops at the first schema
                // violation and throws it.
                doc.Load(reader);
            }
            catch (Exception e)
            {
                // The new message joins the source, inner exception, data count and message as
                // text. The caught exception is not attached as InnerException.
                throw new Exception(e.Source + "\n" + e.InnerException + "\n" + e.Data.Count + "\n" + e.Message + "\nErro");
            }
        }
        #endregion
    }
}
