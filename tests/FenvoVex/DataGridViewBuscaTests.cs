/*
 * Tests the search grid in two ways: clicks on its selection column toggle items, and a grid bound
 * through a BindingSource shows a list handed to that source later. Both tests build a real form
 * and show it, then drive the grid through a subclass that raises cell clicks. Both sit in the
 * "WinForms" xUnit collection, so they never run in parallel with other form tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class DataGridViewBuscaTests
    {
        private class Item
        {
            public string Nome { get; set; }
        }

        private class GridBusca : DataGridViewBusca
        {
            /// <summary>
            /// OnCellContentClick is protected, so the subclass raises it the way a user's click
            /// would. The column index comes first, then the row.
            /// </summary>
            public void ClicarCelula(int pColuna, int pLinha)
            {
                OnCellContentClick(new DataGridViewCellEventArgs(pColuna, pLinha));
            }
        }

        [Fact]
        public void BuscaMultiplaDevolveOsItensMarcadosNaColunaDeSelecao()
        {
            var itens = new List<Item> { new Item { Nome = "a" }, new Item { Nome = "b" }, new Item { Nome = "c" } };
            using (var frm = new Form { ShowInTaskbar = false })
            {
                var grid = new GridBusca { Dock = DockStyle.Fill };
                frm.Controls.Add(grid);
                grid.DataSource = new BindingSource { DataSource = itens };
                // The form is shown before the clicks, so the grid is bound and its rows exist as
                // they would on screen.
                frm.Show();
                grid.MultiSelect = true;
                // The clicks target the selection column that the grid adds, found by its index.
                int coluna = grid.GetColunaSelect().Index;

                // Clicks toggle the mark. Row 0 goes on, row 2 goes on, then row 0 goes off again,
                // so only itens[2] ("c") remains.
                grid.ClicarCelula(coluna, 0);
                grid.ClicarCelula(coluna, 2);
                grid.ClicarCelula(coluna, 0);
                Assert.Equal(new object[] { itens[2] }, grid.ItensSelecionados);
                Assert.True(grid.GetColunaSelect().Visible);

                // Passing true marks every row, in list order. Passing false then clears them all.
                grid.SelecionarItens(true);
                Assert.Equal(itens.Cast<object>(), grid.ItensSelecionados);
                grid.SelecionarItens(false);
                Assert.Empty(grid.ItensSelecionados);
            }
        }

        [Fact]
        public void GradeMostraAListaNovaQueSuaFonteRecebe()
        {
            var tabela = new System.Data.DataTable();
            tabela.Columns.Add("Nome");
            tabela.Rows.Add("novo");
            using (var frm = new Form { ShowInTaskbar = false })
            {
                // As the product search: the designer's source is a type with more properties than the list it is given later.
                var grid = new GridBusca { Dock = DockStyle.Fill, AutoGenerateColumns = false };
                // The column asks for "Nome" by name, because automatic columns are off.
                var coluna = new DataGridViewTextBoxColumn { DataPropertyName = "Nome" };
                grid.Columns.Add(coluna);
                frm.Controls.Add(grid);
                // FileInfo has no Nome property, so the column has nothing to show until the
                // table's view arrives.
                var fonte = new BindingSource { DataSource = typeof(System.IO.FileInfo) };
                grid.DataSource = fonte;
                frm.Show();

                // Only the source's DataSource is swapped. The grid's DataSource stays the same
                // BindingSource, so the new row must reach the grid through it.
                fonte.DataSource = tabela.DefaultView;
                Assert.Equal("novo", grid.Rows[0].Cells[coluna.Index].Value);
            }
        }
    }
}
