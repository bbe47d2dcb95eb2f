using FenvoVex.Extensions;
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Signs XML with an XML-DSig enveloped signature and plain text with RSA, both using SHA-1.
    /// </summary>
    internal static class ClsAssinaturaDigital
    {
        /// <summary>
        /// Assinar o arquivo XML a partir do URI (Tag para localização no XML) e do certificado digital
        /// </summary>
        public static string Assinar(string xml, string uri, X509Certificate2 certificate)
        {
            // With one tag name, the signature is inserted right after the signed element itself.
            return Assinar(xml, uri, uri, certificate);
        }

        /// <summary>
        /// uri is a tag name whose first occurrence must carry an Id attribute, referenced as
        /// "#Id". The signature goes into that element's parent, after the first insertAfterUri
        /// element.
        /// </summary>
        public static string Assinar(string xml, string uri, string insertAfterUri, X509Certificate2 certificate)
        {
            // Runs before loading, so both the signed content and the returned XML lose accents
            // and the listed symbols.
            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().TratarCaracteresEspeciais)
                xml = TratarCaracteresEspeciais(xml);

            var document = new XmlDocument();
            document.LoadXml(xml);

            var list = document.GetElementsByTagName(uri);
            if (list.Count == 0)
                throw new Exception("A tag de assinatura " + uri.Trim() + " não existe no XML.");

            // A Signature element anywhere in the document returns the input as is, without
            // signing again.
            var nloSignature = document.GetElementsByTagName("Signature");
            if (nloSignature.Count > 0)
                return xml;

            var signedXml = new SignedXml(document);
            signedXml.SigningKey = certificate.PrivateKey;

            // Retrieve the value of the "Id" attribute on the element to be signed.
            var xmlElement = list.Item(0);
            // First throws if the element has no Id attribute.
            var id = xmlElement.Attributes.OfType<XmlAttribute>().First(it => it.Name == "Id").InnerText;
            var reference = new Reference("#" + id);

            // The enveloped transform leaves the Signature element out of the digest, so inserting
            // it into the document later keeps the digest valid.
            var env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            var c14 = new XmlDsigC14NTransform();
            reference.AddTransform(c14);

            reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            signedXml.AddReference(reference);

            // Include the public key of the certificate in the signature.
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));

            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();

            // Retrieve the XML representation of the signature and save it to an XmlElement object.
            var xmlSignature = signedXml.GetXml();
            var tagNFe = document.GetElementsByTagName(uri)[0];
            var after = document.GetElementsByTagName(insertAfterUri)[0];

            // after must be a child of tagNFe's parent, otherwise InsertAfter throws.
            tagNFe.ParentNode.InsertAfter(document.ImportNode(xmlSignature, true), after);
            return document.OuterXml;
        }

        /// <summary>
        /// Returns the Base64 of an RSA PKCS#1 v1.5 signature, with SHA-1, over the UTF-8 bytes of
        /// texto.
        /// </summary>
        public static string AssinarString(string texto, X509Certificate2 certificado)
        {
            if (texto == null) throw new ArgumentNullException(nameof(texto));
            if (certificado == null) throw new ArgumentNullException(nameof(certificado));

            // 1. Converter o texto para bytes
            byte[] conteudo = Encoding.UTF8.GetBytes(texto);

            // 2. Obter chave privada RSA
            using (RSA chavePrivada = certificado.GetRSAPrivateKey())
            {
                if (chavePrivada == null)
                    throw new InvalidOperationException("O certificado não possui chave privada RSA.");

                // 3. Assinar os dados
                byte[] assinatura = chavePrivada.SignData(
                    conteudo,
                    HashAlgorithmName.SHA1,
                    RSASignaturePadding.Pkcs1
                );

                // 4. Converter para Base64
                return assinatura.ToBase64();
            }
        }

        /// <summary>
        /// Remover caracteres especiais e acentuacao do XML a ser assinado
        /// </summary>
        /// <param name="strArqXMLAssinar">conteúdo do XML a ser assinado</param>
        /// <returns>XML sem acentuação e caracteres especiais</returns>
        private static string TratarCaracteresEspeciais(string strArqXMLAssinar)
        {
            // FormD splits an accented letter into its base letter plus a combining mark, and
            // dropping NonSpacingMark keeps only the base; for example, "ação" becomes "acao".
            string normalized = strArqXMLAssinar.Normalize(NormalizationForm.FormD);
            return new string(normalized.Where(it => char.GetUnicodeCategory(it) != UnicodeCategory.NonSpacingMark).ToArray())
                .Replace("¨", "")
                .Replace("º", "")
                .Replace("ª", "")
                .Replace("~", "")
                .Replace("´", "")
                .Replace("`", "")
                .Replace("^", "")
                .Replace("§", "");
        }
    }
}
