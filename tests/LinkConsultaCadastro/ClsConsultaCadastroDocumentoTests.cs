using LinkConsultaCadastro;
using Xunit;

namespace Tests.LinkConsultaCadastro
{
    public class ClsConsultaCadastroDocumentoTests
    {
        [Fact]
        public void DocumentoDoComprovanteSoValeComTamanhoDeCnpjOuCpf()
        {
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("11.222.333/0001-81", "99.999.999/9999-99"));
            Assert.Equal("12345678909", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("123.456.789-09", ""));
            // Anything else read from the receipt gives way to the document typed in the query, unmasked.
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("11.222.333/0001", "11.222.333/0001-81"));
        }

        [Fact]
        public void DocumentoCarregadoSoPrevaleceComDigitosVerificadoresValidos()
        {
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ResolverDocumentoConsulta("11.222.333/0001-81", "123.456.789-09"));
            Assert.Equal("12345678909", ClsConsultaCadastroDocumento.ResolverDocumentoConsulta("11.222.333/0001-82", "123.456.789-09"));
        }
    }
}
