using System.Collections.Generic;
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
    }
}
