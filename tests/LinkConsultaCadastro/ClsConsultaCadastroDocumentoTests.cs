/*
 * Tests how ClsConsultaCadastroDocumento picks a CPF or CNPJ. It also tests the nonpublic HTML
 * reader of ClsConsultaCadastroSite, which is reached through reflection.
 */
using System;
using LinkConsultaCadastro;
using Xunit;

namespace Tests.LinkConsultaCadastro
{
    public class ClsConsultaCadastroDocumentoTests
    {
        [Fact]
        public void DocumentoDoComprovanteSoValeComTamanhoDeCnpjOuCpf()
        {
            // A 14-digit CNPJ read from the receipt wins over the typed document. An 11-digit CPF
            // wins even when nothing was typed. The mask is stripped in both cases.
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("11.222.333/0001-81", "99.999.999/9999-99"));
            Assert.Equal("12345678909", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("123.456.789-09", ""));
            // Anything else read from the receipt gives way to the document typed in the query, unmasked.
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ObterDocumentoDoComprovante("11.222.333/0001", "11.222.333/0001-81"));
        }

        [Fact]
        public void DocumentoCarregadoSoPrevaleceComDigitosVerificadoresValidos()
        {
            // The loaded CNPJ is returned when its check digits hold. Changing its last digit from
            // 1 to 2 makes the second argument's CPF win.
            Assert.Equal("11222333000181", ClsConsultaCadastroDocumento.ResolverDocumentoConsulta("11.222.333/0001-81", "123.456.789-09"));
            Assert.Equal("12345678909", ClsConsultaCadastroDocumento.ResolverDocumentoConsulta("11.222.333/0001-82", "123.456.789-09"));
        }

        [Fact]
        public void ValorDoComprovanteSoECortadoEmRotuloDeVerdade()
        {
            // The class is found by name and built through its nonpublic constructor. After
            // Invoke, the result is read from args[2], where a by-ref argument's value is written
            // back.
            Type site = typeof(ClsConsultaCadastro).Assembly.GetType("LinkConsultaCadastro.ClsConsultaCadastroSite");
            Func<string, string, string> ler = (html, campo) =>
            {
                object[] args = { html, campo, "", 0 };
                site.GetMethod("lerValorHtml").Invoke(Activator.CreateInstance(site, true), args);
                return (string)args[2];
            };
            Assert.Equal("EXEMPLO TRANSPORTES LTDA", ler("<font>NOME EMPRESARIAL</font><br><font><b>EXEMPLO TRANSPORTES LTDA</b></font>", "NOME EMPRESARIAL"));
            // A field with no bold value runs into the next label, which still ends it.
            Assert.Equal("", ler("<td><font>PORTE</font><br></td><td><font>LOGRADOURO</font><br><font><b>RUA A</b></font></td>", "PORTE"));
        }
    }
}
