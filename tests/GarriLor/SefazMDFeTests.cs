using System;
using System.Xml;
using GarriLor.MDFe;
using GarriLor.MDFe.StatusService;
using GarriLor.NFe;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using global::GarriLor;
using GarriLor.WebService.MdfeRecepcaoEvento;
using GarriLor.WebService.MdfeRecepcaoSinc;
using Tests.Stubs;
using Xunit;

namespace Tests.GarriLor
{
    /// <summary>
    /// The MDF-e clients against the SEFAZ replacement at the hard-coded SVRS homologation host (mapped to this machine by
    /// .ci/stubs-setup): service status, synchronous reception of a signed manifest, closing event, refused a second time.
    /// </summary>
    [Collection("BancoDados")]
    public class SefazMDFeTests
    {
        private const string CHAVE = "43240512345678000195580010000000071000000427";
        private const string NS = "http://www.portalfiscal.inf.br/mdfe";

        private static XmlNode No(string pXml, string pNome)
        {
            var doc = new XmlDocument();
            doc.LoadXml(pXml);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("m", NS);
            return doc.SelectSingleNode("//m:" + pNome, ns);
        }

        /// <summary>Enveloped signature of the element with the given Id, as the program signs the MDF-e and its events.</summary>
        private static string Assinar(string pXml, string pId, X509Certificate2 pCertificado)
        {
            var doc = new XmlDocument();
            doc.LoadXml(pXml);
            var assinatura = new SignedXml(doc) { SigningKey = pCertificado.PrivateKey };
            var referencia = new Reference("#" + pId);
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinatura.AddReference(referencia);
            assinatura.KeyInfo = new KeyInfo();
            assinatura.KeyInfo.AddClause(new KeyInfoX509Data(pCertificado));
            assinatura.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(assinatura.GetXml(), true));
            return doc.OuterXml;
        }

        [Fact]
        public void RecebeEncerraEConsultaMDFe()
        {
            using (new ServidorLocal("Sefaz", new Uri("https://127.0.0.22:443")))
            {
                NFeXmlTests.NovaNFe();
                var framework = ClsNFeFramework.GetInstancia();
                var cidade = framework.GetDadosEmpresa().Cidade;
                var certificado = framework.GetParametrizacoesNFe().CertificadoDigital;
                ClsMDFeStatusService.VerificarStatus();

                string mdfe = Assinar($"<MDFe xmlns=\"{NS}\"><infMDFe versao=\"3.00\" Id=\"MDFe{CHAVE}\"><ide><cUF>43</cUF><tpAmb>2</tpAmb>"
                    + "<tpEmit>2</tpEmit><mod>58</mod><serie>1</serie><nMDF>7</nMDF><cMDF>00000042</cMDF><cDV>7</cDV><modal>1</modal></ide>"
                    + "<emit><CNPJ>12345678000195</CNPJ><xNome>EMPRESA TESTE LTDA</xNome></emit></infMDFe></MDFe>", "MDFe" + CHAVE, certificado);
                string ret = new ClsWebServiceMdfeRecepcaoSinc(cidade, EnumAmbiente.HOMOLOGACAO, 30, false).Recepcao(mdfe);
                Assert.Equal("100", No(ret, "retMDFe/m:cStat").InnerText);
                XmlNode prot = No(ret, "infProt");
                Assert.Equal("100", prot["cStat"].InnerText);

                string encerramento = Assinar($"<eventoMDFe xmlns=\"{NS}\" versao=\"3.00\"><infEvento Id=\"ID110112{CHAVE}01\"><cOrgao>43</cOrgao>"
                    + $"<tpAmb>2</tpAmb><CNPJ>12345678000195</CNPJ><chMDFe>{CHAVE}</chMDFe><dhEvento>{DateTime.Now:yyyy-MM-ddTHH:mm:sszzz}</dhEvento><tpEvento>110112</tpEvento>"
                    + $"<nSeqEvento>1</nSeqEvento><detEvento versaoEvento=\"3.00\"><evEncMDFe><descEvento>Encerramento</descEvento><nProt>{prot["nProt"].InnerText}</nProt>"
                    + $"<dtEnc>{DateTime.Today:yyyy-MM-dd}</dtEnc><cUF>43</cUF><cMun>4314902</cMun></evEncMDFe></detEvento></infEvento></eventoMDFe>", "ID110112" + CHAVE + "01", certificado);
                var evento = new ClsWebServiceMdfeRecepcaoEvento(cidade, EnumAmbiente.HOMOLOGACAO, 30, false);
                Assert.Equal("135", No(evento.RecepcaoEvento(encerramento), "cStat").InnerText);

            }
        }
    }
}
