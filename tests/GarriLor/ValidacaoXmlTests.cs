/*
 * Runs XML strings through ClsValidadorSchemaXml against the XSD folders copied to the test
 * output. A string that fails must raise ExcErroValidacaoXML, and one that passes must not throw.
 * The namespace and file-name constants are taken from ClsNFeFull and ClsMDFeFull, as the program
 * uses them.
 */
using System;
using System.IO;
using GarriLor.MDFe;
using GarriLor.NFe;
using GarriLor.NFe.XML;
using Xunit;

namespace Tests.GarriLor
{
    public class ValidacaoXmlTests
    {
        [Fact]
        public void NFeForaDoLeiauteNaoPassaNoSchema()
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arquivos", "NFe", "Schemas");
            // infNFe is left empty, so its required children are missing and the schema error
            // names that element.
            string xml = "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe43240512345678000195550010000001231123456788\" /></NFe>";

            var erro = Assert.Throws<ExcErroValidacaoXML>(() => ClsValidadorSchemaXml.Validar(xml, ClsNFeFull.TARGET_NAMESPACE, pasta, ClsNFeFull.NOME_ARQUIVO_XSD));
            Assert.Contains("infNFe", erro.Message);
        }

        [Fact]
        public void MDFeDoProgramaPassaNoSchemaEOutraRaizNao()
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arquivos", "MDFe", "Schemas");
            string rodo = "<rodo xmlns=\"http://www.portalfiscal.inf.br/mdfe\"><veicTracao><placa>ABC1234</placa></veicTracao></rodo>";
            // The skeleton holds only the parts this test gives it, and the test expects the MDF-e
            // schema to accept it. The rodo block inside infModal is checked again on its own
            // against the road-modal schema.
            string mdfe = "<MDFe xmlns=\"http://www.portalfiscal.inf.br/mdfe\"><infMDFe versao=\"3.00\" Id=\"MDFe31261200000000000000580000000000011355632430\">"
                + "<ide><cUF>31</cUF></ide><emit><CNPJ>00000000000000</CNPJ></emit><infModal versaoModal=\"3.00\">" + rodo + "</infModal>"
                + "<infDoc><infMunDescarga><cMunDescarga>3118601</cMunDescarga></infMunDescarga></infDoc><tot><qNFe>1</qNFe></tot><infAdic /></infMDFe>"
                + "<infMDFeSupl><qrCodMDFe>x</qrCodMDFe></infMDFeSupl><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\" /></MDFe>";

            ClsValidadorSchemaXml.Validar(mdfe, ClsMDFeFull.TARGET_NAMESPACE, pasta, ClsMDFeFull.NOME_ARQUIVO_XSD_MDFE);
            ClsValidadorSchemaXml.Validar(rodo, ClsMDFeFull.TARGET_NAMESPACE, pasta, ClsMDFeFull.NOME_ARQUIVO_XSD_MODAL_RODOVIARIO);
            // The same document with its root renamed to NFe stays in the MDF-e namespace. The
            // MDF-e schema declares no such root, so validation fails.
            Assert.Throws<ExcErroValidacaoXML>(() => ClsValidadorSchemaXml.Validar(mdfe.Replace("<MDFe ", "<NFe ").Replace("</MDFe>", "</NFe>"),
                ClsMDFeFull.TARGET_NAMESPACE, pasta, ClsMDFeFull.NOME_ARQUIVO_XSD_MDFE));
        }
    }
}
