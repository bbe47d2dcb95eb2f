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

        private class Passo { public bool Cliente { get; set; } }

        /// <summary>The sale finalization's steps: a step panel hidden by its Visible binding when the screen loads shows its
        /// fields once its step comes (Mono put the bound panel back at once, and its fields were restored hidden).</summary>
        [Fact]
        public void PainelAmarradoAoPassoMostraOsCamposQuandoOPassoChega()
        {
            using (var tela = new Tela())
            {
                var passo = new Passo();
                var bds = new BindingSource { DataSource = passo };
                var painel = new PanelDefault();
                var cliente = new GroupBoxDefault();
                painel.Controls.Add(cliente);
                tela.Controls.Add(painel);
                painel.DataBindings.Add(new Binding("Visible", bds, "Cliente", true, DataSourceUpdateMode.Never));
                tela.Show();

                passo.Cliente = true;
                bds.ResetBindings(false);

                Assert.True(cliente.Visible);
            }
        }
    }
}
