using System;
using System.IO;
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
            string xml = "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe43240512345678000195550010000001231123456788\" /></NFe>";

            var erro = Assert.Throws<ExcErroValidacaoXML>(() => ClsValidadorSchemaXml.Validar(xml, ClsNFeFull.TARGET_NAMESPACE, pasta, ClsNFeFull.NOME_ARQUIVO_XSD));
            Assert.Contains("infNFe", erro.Message);
        }
    }
}
