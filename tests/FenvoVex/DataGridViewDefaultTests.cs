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
    }
}
