/*
 * Tests the field validation rules: e-mail, CEP, state registration, required field and a numeric
 * range. It also tests a masked CEP box's unmasked text. Each rule is built over a small field
 * object that holds the value and is always marked required. Then Validar is called, and the
 * result's Sucesso and Mensagem are checked.
 */
using System.Collections.Generic;
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;
using FenvoVex.Componentes.Behaviors.Validacao;
using Xunit;

namespace Tests.FenvoVex
{
    public class ValidacaoTests
    {
        /// <summary>
        /// This minimal owner gives the rules only what they read: the value, the required flag and
        /// an empty list of validations.
        /// </summary>
        private class Campo : IFormatarCampoObrigatorioOwner
        {
            public string Valor { get; set; }
            public bool CampoObrigatorio { get; set; }
            public List<IValidacao> GetValidacoes() => new List<IValidacao>();
        }

        /// <summary>
        /// Builds the field as required with the given text, wraps it in the rule under test, and
        /// returns that rule's result.
        /// </summary>
        private static ClsResultadoValidacao Validar(string valor, System.Func<Campo, IValidacao> regra)
        {
            return regra(new Campo { Valor = valor, CampoObrigatorio = true }).Validar();
        }

        [Theory]
        [InlineData("cliente@loja.com.br", true)]
        [InlineData("cliente@", false)]
        [InlineData("", true)]
        public void Email(string valor, bool sucesso)
        {
            Assert.Equal(sucesso, Validar(valor, it => new ClsValidacaoEmail(it)).Sucesso);
        }

        /// <summary>The typed digits of a masked field, as the CEP, CNPJ and phone checks and the bindings read them.</summary>
        [Theory]
        [InlineData("30130-000", "30130000")]
        [InlineData("", "")]
        [InlineData(null, "")]
        public void CampoComMascara_TextoSemMascara(string texto, string semMascara)
        {
            using (var campo = new global::FenvoVex.Componentes.MaskedTextBoxDefault { MaskDefault_User = global::FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Cep })
            {
                campo.Text = texto;
                Assert.Equal(semMascara, campo.TextSemMascara_User);
            }
        }

        /// <summary>
        /// Only eight bare digits pass. A hyphen fails, and so do seven digits.
        /// </summary>
        [Theory]
        [InlineData("01310100", true)]
        [InlineData("01310-100", false)]
        [InlineData("0131010", false)]
        [InlineData(" ", true)]
        public void CepTemOitoDigitos(string valor, bool sucesso)
        {
            Assert.Equal(sucesso, Validar(valor, it => new ClsValidacaoCEP(it)).Sucesso);
        }

        /// <summary>
        /// A registration passes if it fits the rule of any one state, so no state is passed in.
        /// "ISENTO" (exempt) is accepted as it stands.
        /// </summary>
        [Theory]
        [InlineData("110.042.490.114", true)]   // SP
        [InlineData("062.307.904/0081", true)]  // MG
        [InlineData("224/3658792", true)]       // RS
        [InlineData("123.45678-50", true)]      // PR
        [InlineData("ISENTO", true)]
        [InlineData("110.042.490.115", false)]
        [InlineData("ABC", false)]
        public void InscricaoEstadualValeEmAlgumaUF(string valor, bool sucesso)
        {
            Assert.Equal(sucesso, Validar(valor, it => new ClsValidacaoIE(it)).Sucesso);
        }

        [Fact]
        public void CampoObrigatorioRecusaEspacos()
        {
            // Text made only of spaces counts as empty for a required field.
            Assert.False(Validar("  ", it => new ClsValidacaoCampoObrigatorio(it)).Sucesso);
            Assert.True(Validar("x", it => new ClsValidacaoCampoObrigatorio(it)).Sucesso);
        }

        /// <summary>
        /// Both bounds are inclusive, so 100 passes and the messages name the limits. Text that is
        /// not a number fails with a message about the Double type.
        /// </summary>
        [Theory]
        [InlineData("100", true, null)]
        [InlineData("150", false, "O valor máximo para este campo é 100.")]
        [InlineData("-1", false, "O valor mínimo para este campo é 0.")]
        [InlineData("abc", false, "Valor inválido para o tipo de dados 'Double'.")]
        public void ValorMinimoMaximoInclusivo(string valor, bool sucesso, string mensagem)
        {
            var resultado = Validar(valor, it => new ClsValidacaoValorMinimoMaximo(it, 0, 100));

            Assert.Equal(sucesso, resultado.Sucesso);
            Assert.Equal(mensagem, resultado.Mensagem);
        }
    }
}
