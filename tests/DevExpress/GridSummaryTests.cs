using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests.DevExpress
{
    [Collection("WinForms")]
    public class GridSummaryTests
    {
        private class Item
        {
            public string Nome { get; set; }
            public decimal? Valor { get; set; }
        }

        [Fact]
        public void RodapeSomaEContaAsLinhasDaFonteDeDadosEAcompanhaAlteracoes()
        {
            var itens = new List<Item> { new Item { Nome = "a", Valor = 1.5m }, new Item { Nome = "b", Valor = null }, new Item { Nome = "c", Valor = 3m } };
            var bds = new BindingSource { DataSource = itens };
            using (var grid = new GridControl())
            {
                var view = new GridView();
                var colValor = new GridColumn { FieldName = "Valor", Visible = true, VisibleIndex = 0 };
                var soma = new GridColumnSummaryItem(SummaryItemType.Sum, "Valor", "{0:N2}");
                var contagem = new GridColumnSummaryItem(SummaryItemType.Count, "Valor", "{0}");
                var media = new GridColumnSummaryItem(SummaryItemType.Average, "Valor", "{0:0.00}");
                colValor.Summary.AddRange(new GridSummaryItem[] { soma, contagem, media });
                view.Columns.Add(colValor);
                grid.MainView = view;
                grid.DataSource = bds;

                Assert.Equal(4.5m, view.CalculateSummary(soma));
                Assert.Equal(4.5m.ToString("N2"), soma.GetDisplayText());
                // Rows without a value are left out of the count and the average.
                Assert.Equal(2, view.CalculateSummary(contagem));
                Assert.Equal(2.25m, view.CalculateSummary(media));

                bds.Add(new Item { Nome = "d", Valor = 10m });
                Assert.Equal(14.5m, view.CalculateSummary(soma));
            }
        }
    }
}
