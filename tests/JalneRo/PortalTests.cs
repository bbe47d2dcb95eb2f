using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalneRo.Administrativo.Licenca.GestaoCobranca;
using JalneRo.Administrativo.Portal.Http;
using RestSharp;
using Tests.Schema;
using Tests.Stubs;
using Xunit;

namespace Tests.JalneRo
{
    /// <summary>
    /// The billing window over the portal's replacement (stubs/Portal): the client's charge shows unpaid, and the window's
    /// polling shows it paid once the test that started the replacement sets it so.
    /// </summary>
    [Collection("BancoDados")]
    public class PortalTests
    {
        /// <summary>
        /// The same number is used to start ServidorLocal and to build the RestClient's URL, so the
        /// two must stay equal.
        /// </summary>
        private const int PORTA = 22461;
        private readonly ClsBancoDadosFixture _banco;

        public PortalTests(ClsBancoDadosFixture banco) { _banco = banco; }

        [Fact]
        public void CobrancaAguardandoPagamentoAteOPortalDarPorPaga()
        {
            ClsJalneRoBanco.Apontar(_banco);
            using (var portal = new ServidorLocal("Portal", PORTA))
            {
                ClsPortalHttpClient.GetInstancia().SetClient(new RestClient($"https://localhost:{PORTA}") { Timeout = 6000 });
                try
                {
                    var cobranca = ClsGestaoCobranca.GetInstancia().Get();
                    using (var tela = new FrmGestaoCobrancas(cobranca))
                    {
                        tela.Show();
                        Control status = tela.Controls.Find("lblStatus", true).Single();
                        Assert.Equal("Aguardando Pagamento", status.Text);

                        portal.Escrever(cobranca.Id + " 1");
                        // DoEvents lets the shown window process its messages while the test waits
                        // in 100 ms steps. After 20 seconds the loop stops and the assertion below
                        // fails.
                        for (DateTime fim = DateTime.Now.AddSeconds(20); status.Text != "Pago" && DateTime.Now < fim; Thread.Sleep(100))
                            Application.DoEvents();
                        Assert.Equal("Pago", status.Text);
                    }
                }
                finally
                {
                    ClsPortalHttpClient.GetInstancia().SetClient(new RestClient(ClsPortalHttpClient.API_URL) { Timeout = 6000 });
                }
            }
        }
    }
}
