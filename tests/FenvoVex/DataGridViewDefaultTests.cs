using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class DataGridViewDefaultTests
    {
        public class Parcela
        {
            public decimal Valor { get; set; }
        }

        /// <summary>
        /// The till's parcel grid: a bound amount shown as currency ("R$ 15,90", format C2) is read back as its number when the
        /// grid ends an edit, as the card payment's Enter does.
        /// </summary>
        [Fact]
        public void ValorEmMoeda_LidoDeVoltaComoNumero()
        {
            var grid = new DataGridViewChange { AutoGenerateColumns = false };
            var coluna = new DataGridViewTextBoxColumnDefault { DataPropertyName = "Valor" };
            coluna.DefaultCellStyle.Format = "C2";
            coluna.DefaultCellStyle.FormatProvider = new CultureInfo("pt-BR");
            grid.Columns.Add(coluna);
            grid.DataSource = new List<Parcela> { new Parcela { Valor = 15.9m } };
            grid.BindingContext = new BindingContext();

            DataGridViewCell celula = grid.Rows[0].Cells[0];
            Assert.Equal("R$ 15,90", celula.FormattedValue);
            Assert.Equal(15.9m, celula.ParseFormattedValue("R$ 15,90", celula.InheritedStyle, null, null));
            Assert.Equal(7.25m, celula.ParseFormattedValue("7,25", celula.InheritedStyle, null, null));
        }

        public class Devolucao
        {
            public List<Parcela> Itens { get; } = new List<Parcela> { new Parcela { Valor = 24.9m }, new Parcela { Valor = 8.49m } };
        }

        /// <summary>
        /// The return's items (FrmDevolucao) in a grid bound as the form binds them, on its last row.
        /// </summary>
        private static DataGridViewChange GradeNaUltimaLinha(Form pForm, BindingSourceDefault pDevolucao, IContainer pComponentes)
        {
            var grid = new DataGridViewChange { AutoGenerateColumns = false, Dock = DockStyle.Fill };
            grid.Columns.Add(new DataGridViewTextBoxColumnDefault { DataPropertyName = "Valor" });
            grid.DataSource = new BindingSourceDefault(pComponentes) { DataMember = "Itens", DataSource = pDevolucao };
            pForm.Controls.Add(grid);
            pForm.Show();
            grid.CurrentCell = grid.Rows[1].Cells[0];
            return grid;
        }

        /// <summary>
        /// The till's return grid (F7, FrmDevolucao): its last item removed and the return's source rebound, as its Delete does,
        /// leaves the grid on the item kept (Mono's grid read the removed item's position: 'Parameter name: y' in a box).
        /// </summary>
        [Fact]
        public void UltimoItemRemovido_FonteReligada_GradeFicaNoItemRestante()
        {
            using (var componentes = new Container())
            using (var form = new Form())
            {
                var devolucao = new BindingSourceDefault(componentes) { DataSource = new Devolucao() };
                DataGridViewChange grid = GradeNaUltimaLinha(form, devolucao, componentes);

                ((Devolucao)devolucao.Current).Itens.RemoveAt(1);
                devolucao.ResetBindings(false);

                Assert.Equal(1, grid.RowCount);
                Assert.Equal(0, grid.CurrentCellAddress.Y);
            }
        }

        /// <summary>
        /// The return's "Inserir" (FrmDevolucao): an item added to the return's plain list, the position moved to it and the
        /// return's source rebound shows the new row (Mono's grid moved to a row it did not hold yet: 'Parameter name: y' in a
        /// box, and the rebinding after it never ran).
        /// </summary>
        [Fact]
        public void ItemInserido_PosicaoMovida_GradeMostraONovoItem()
        {
            using (var componentes = new Container())
            using (var form = new Form())
            {
                var devolucao = new BindingSourceDefault(componentes) { DataSource = new Devolucao() };
                DataGridViewChange grid = GradeNaUltimaLinha(form, devolucao, componentes);

                ((Devolucao)devolucao.Current).Itens.Add(new Parcela { Valor = 5m });
                ((BindingSource)grid.DataSource).MoveNext();
                devolucao.ResetBindings(false);

                Assert.Equal(3, grid.RowCount);
                Assert.Equal(2, grid.CurrentCellAddress.Y);
                Assert.Equal(5m, grid.Rows[2].Cells[0].Value);
            }
        }

        private class GradeParcelas : DataGridViewChange
        {
            public void Tecla(int pMensagem, Keys pTecla)
            {
                Message m = Message.Create(Handle, pMensagem, (System.IntPtr)pTecla, System.IntPtr.Zero);
                ProcessKeyEventArgs(ref m);
            }
        }

        /// <summary>
        /// The till's payment letters: the form takes the press of 'C' (card) as a shortcut, and the key's release that
        /// reaches the grid leaves the amount cell closed (it opened it under Mono, and the amount typed next was lost);
        /// a digit's press still opens it.
        /// </summary>
        [Fact]
        public void TeclaSolta_NaoAbreEdicao_TeclaPressionadaAbre()
        {
            using (var form = new Form())
            {
                var grid = new GradeParcelas { AutoGenerateColumns = false, Dock = DockStyle.Fill };
                grid.Columns.Add(new DataGridViewTextBoxColumnDefault { DataPropertyName = "Valor" });
                form.Controls.Add(grid);
                grid.DataSource = new List<Parcela> { new Parcela { Valor = 33.39m } };
                form.Show();
                grid.CurrentCell = grid.Rows[0].Cells[0];

                grid.Tecla(0x101, Keys.C);
                Assert.False(grid.IsCurrentCellInEditMode);

                grid.Tecla(0x100, Keys.D5);
                Assert.True(grid.IsCurrentCellInEditMode);
            }
        }

        public class Item
        {
            public string Nome { get; set; }
        }

        /// <summary>
        /// A grid's source sorted by a column, as a header click does, over a list and over a data table: the rows come in
        /// order and are found afterwards.
        /// </summary>
        [Fact]
        public void FonteOrdenadaPelaColuna_LinhasEmOrdemEAchadas()
        {
            using (var componentes = new Container())
            {
                var lista = new BindingSourceDefault(componentes) { DataSource = new List<Item> { new Item { Nome = "C" }, new Item { Nome = "A" }, new Item { Nome = "B" } } };
                PropertyDescriptor nome = lista.GetItemProperties(null)["Nome"];
                lista.ApplySort(nome, ListSortDirection.Ascending);
                Assert.Equal("A", ((Item)lista[0]).Nome);
                Assert.Equal(0, lista.Find(nome, "A"));

                var tabela = new System.Data.DataTable();
                tabela.Columns.Add("Nome", typeof(string));
                tabela.Rows.Add("C");
                tabela.Rows.Add("A");
                tabela.Rows.Add("B");
                var fonte = new BindingSourceDefault(componentes) { DataSource = tabela };
                fonte.ApplySort(fonte.GetItemProperties(null)["Nome"], ListSortDirection.Ascending);
                Assert.Equal("A", ((System.Data.DataRowView)fonte[0])["Nome"]);
            }
        }
    }
}
