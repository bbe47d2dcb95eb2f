using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class FormBuscaVisibleTests
    {
        private class Tela : FrmDefault { }

        /// <summary>Sair on the company data screen: closing validates no disabled field (Mono validated them all, and the demo
        /// company's read-only CNPJ gave its message).</summary>
        [Fact]
        public void FecharNaoValidaCampoDesabilitado()
        {
            var tela = new Tela();
            var cnpj = new TextBoxDefault { Enabled = false };
            int validacoes = 0;
            cnpj.Validating += (s, e) => validacoes++;
            tela.Controls.Add(cnpj);
            tela.Show();

            tela.Close();

            Assert.Equal(0, validacoes);
        }

        /// <summary>The till's payment screen after a customer search: Mono's ShowDialog disabled the screen before the search showed, and its controls must come back enabled (keys such as F9 reach them).</summary>
        [Fact]
        public void BuscaAbertaComATelaDesabilitadaDevolveOsControlesHabilitados()
        {
            using (var tela = new Tela())
            {
                var botao = new ButtonDefault();
                tela.Controls.Add(botao);
                tela.Show();

                tela.Enabled = false;
                tela.FormBuscaVisible(true);
                tela.Enabled = true;
                tela.FormBuscaVisible(false);

                Assert.True(botao.Enabled);
            }
        }
    }
}
