using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace JalneRo.Padroes.XML
{
    /// <summary> 
    /// Classe responsável por assinar arquivos eletronicamente.
    /// </summary> 
    public static class ClsAssinaturaDigital
    {
        /// <summary> 
        /// Método resposável por assinar eletronicamente um conteúdo XML.
        /// </summary> 
        /// <param name="xmlAssinar">Conteúdo XML a ser assinado</param> 
        /// <param name="x509Certificado">Certificado cujo subject é usado para localizar o certificado no repositório do usuário</param> 
        /// <returns>Retorna o código-fonte do arquivo em XML assinado.</returns> 
        public static string Assinar(string xmlAssinar, X509Certificate2 x509Certificado)
        {
            XmlDocument xmlPureDoc = new XmlDocument();

            // Accents and the listed symbols are removed before the XML is parsed, so the
            // signature covers the stripped text, not the caller's original input.
            xmlPureDoc.LoadXml(TratarCaracteresEspeciais(xmlAssinar));

            string subject = "";

            // The argument is used only for its Subject. With a null certificate the subject is
            // empty and the lookup below normally finds nothing, so the method throws.
            if (x509Certificado != null)
            {
                subject = x509Certificado.Subject.ToString();
            }

            X509Certificate2 X509Cert = new X509Certificate2();

            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);

            store.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection certCollection = store.Certificates;
            // A candidate must be valid now, allow digital signing and match the subject DN
            // exactly. The first match is used.
            X509Certificate2Collection cert = certCollection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            X509Certificate2Collection cert2 = cert.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            X509Certificate2Collection cert3 = cert2.Find(X509FindType.FindBySubjectDistinguishedName, subject, false);

            if (cert3.Count == 0) throw new Exception("Foi detectado problemas com o certificado digital. (Código do Erro: 2)");

            X509Cert = cert3[0];

            // Create a SignedXml object.

            System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(xmlPureDoc);

            // Add the key to the SignedXml document.

            signedXml.SigningKey = X509Cert.PrivateKey;

            // Create a reference to be signed.
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";

            System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();

            reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

            // pega o uri que deve ser assinada

            reference.Uri = "";

            // Add an enveloped transformation to the reference.

            System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            signedXml.AddReference(reference);

            // Include the public key of the certificate in the assertion.

            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(X509Cert));
            signedXml.KeyInfo = keyInfo;

            // Compute the signature.

            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save

            XmlElement xmlDigitalSignature = signedXml.GetXml();

            // The signature is appended as the last child of the document element.
            xmlPureDoc.DocumentElement.AppendChild(xmlPureDoc.ImportNode(xmlDigitalSignature, true));

            return xmlPureDoc.InnerXml;
        }

        /// <summary>
        /// Trata os caracteres especiais
        /// </summary>
        /// <param name="strArqXMLAssinar"></param>
        /// <returns></returns>
        private static string TratarCaracteresEspeciais(string strArqXMLAssinar)
        {
            // FormD splits letters such as "ç" into a base letter plus a combining mark. Dropping
            // the marks leaves the plain letter, for example "ação" becomes "acao".
            return new string(strArqXMLAssinar.Normalize(NormalizationForm.FormD)
                .Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray())
                .Replace("¨", "").Replace("º", "").Replace("ª", "").Replace("~", "").Replace("´", "")
                .Replace("`", "").Replace("^", "").Replace("§", "");
        }
    }
}
