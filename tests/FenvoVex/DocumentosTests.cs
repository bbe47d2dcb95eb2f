/*
 * Checks the CNPJ and CPF check-digit rules on valid numbers, on the same numbers with their last
 * digit changed, on a repeated-digit number and on numbers missing digits. CNPJs with letters are
 * checked too. A CNPJ is kept without its mask and can be rebuilt with it.
 */
using FenvoVex;
using Xunit;

namespace Tests.FenvoVex
{
    public class DocumentosTests
    {
        [Theory]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-82", false)]
        [InlineData("12.ABC.345/01DE-35", true)]
        [InlineData("12.ABC.345/01DE-36", false)]
        [InlineData("00.000.000/0000-00", false)]
        [InlineData("11.222.333/0001", false)]
        public void CnpjConfereDigitosInclusiveAlfanumerico(string cnpj, bool valido)
        {
            Assert.Equal(valido, new ClsCNPJ(cnpj).IsValido);
        }

        [Fact]
        public void CnpjGuardaSemMascaraEFormata()
        {
            var cnpj = new ClsCNPJ("11.222.333/0001-81");

            // Only the 14 characters are kept. CNPJFormatado puts the dots, slash and hyphen back
            // in their places.
            Assert.Equal("11222333000181", cnpj.CNPJSemFormatacao);
            Assert.Equal("11.222.333/0001-81", cnpj.CNPJFormatado);
        }

        [Theory]
        [InlineData("529.982.247-25", true)]
        [InlineData("529.982.247-24", false)]
        [InlineData("111.111.111-11", false)]
        [InlineData("529.982.247", false)]
        public void CpfConfereDigitos(string cpf, bool valido)
        {
            // CPF validation is a static call that takes the masked text directly.
            Assert.Equal(valido, ClsStatica.ValidaCpf(cpf));
        }
    }
}
