/*
 * Opens the full posting screen FrmLancamento on an unsaved posting with one "outros" source of
 * 300. It checks the value box and the source after the form is shown. The test runs under pt-BR
 * and replaces ClsDaldeVio's static search-form delegates and access hook with its own. In finally
 * it restores the culture, the client search and the access hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DaldeVio;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using Xunit;

namespace Tests.DaldeVio
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so screens in this collection open one
    /// at a time.
    /// </summary>
    [Collection("WinForms")]
    public class FrmLancamentoTests
    {
        /// <summary>The full entry screen shows a source's value as money and keeps it: 300 stays 300, not the digits of "300,00".</summary>
        [Fact]
        public void ValorDaFonteMostradoComoDinheiroENaoMuda()
        {
            // Disposed in finally, together with the other restores, so the previous culture
            // returns even when an assert fails.
            var cultura = new CulturaPtBR();
            GetFrmBusca buscaAnterior = ClsDaldeVio.frmClienteBusca;
            // the host's module-access check (the main program's, on its own database) is not this library's: none here
            Action<bool> acessoAnterior = ClsDaldeVio.OnValidarAcessoLancamento;
            ClsDaldeVio.OnValidarAcessoLancamento = null;
            try
            {
                GetFrmBusca busca = () => null;
                // All four search delegates get a getter that returns null, since no search screen
                // is opened.
                ClsDaldeVio.frmClienteBusca = ClsDaldeVio.frmCredorBusca = ClsDaldeVio.frmFornecedorBusca = ClsDaldeVio.frmFuncionarioBusca = busca;
                var vendas = new ClsPlanoDeContasItem("3.1.01", "3.1", "Vendas", true, new List<ClsPlanoDeContasItem>(), true, false, false, 0m);
                // The fourth argument supplies an empty list of additional entries.
                var lanc = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Now, 0m, null, null), null, null, new List<ClsLancamentoAdicional>(), false);
                var fonte = new ClsLancamentoFonte(0, vendas, "Outros", 300m, TiposLancamentoFonte.outros, 0, null, lanc);
                lanc.Fonte.Add(fonte);

                using (var tela = new FrmLancamento(lanc))
                {
                    tela.Show();
                    var txtValorFonte = tela.Controls.Find("txtValorFonte", true).Single();

                    // pt-BR money format uses a comma and two decimal places.
                    Assert.Equal("300,00", txtValorFonte.Text);
                    // Showing the form must leave the source at 300. Reading the digits of
                    // "300,00" back would give 30000.
                    Assert.Equal(300m, fonte.ValorRequerido);
                }
            }
            finally
            {
                ClsDaldeVio.frmClienteBusca = buscaAnterior;
                ClsDaldeVio.OnValidarAcessoLancamento = acessoAnterior;
                cultura.Dispose();
            }
        }
    }
}
