using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class ComponentesNoMonoTests
    {
        private class Boleto
        {
            private DateTime _dataDesconto = DateTime.Now;
            public string Especie { get; set; }
            public bool HasDesconto { get; set; }
            public int Digitos { get; set; }
            public DateTime DataDesconto { get => _dataDesconto; set { if (HasDesconto) _dataDesconto = value; else throw new Exception("O Boleto não possui desconto."); } }
        }

        /// <summary>The slip screen's Novo: a bound setter that refuses the value read back from its picker leaves the other fields filled.</summary>
        [Fact]
        public void NovoComSetterQueRecusaPreencheOsDemaisCampos()
        {
            using (var tela = new Form())
            {
                var bds = new BindingSourceDefault(new Container());
                var data = new DateTimePickerDefault { Value = new DateTime(2011, 1, 12) };
                var especie = new TextBoxDefault();
                tela.Controls.Add(data);
                tela.Controls.Add(especie);
                data.DataBindings.Add(new Binding("Value", bds, "DataDesconto", true, DataSourceUpdateMode.OnPropertyChanged));
                especie.DataBindings.Add(new Binding("Text", bds, "Especie", true, DataSourceUpdateMode.OnPropertyChanged));
                bds.DataSource = typeof(Boleto);
                tela.Show();

                bds.DataSource = new Boleto { Especie = "Duplicata mercantil" };

                Assert.Equal("Duplicata mercantil", especie.Text);
            }
        }

        /// <summary>The slip settings: the document kind picked in its combo is what the settings save.</summary>
        [Fact]
        public void ItemEscolhidoNoComboChegaAoObjeto()
        {
            var boleto = new Boleto();
            using (var tela = new Form())
            {
                var combo = new ComboBoxDefault { DataSource = new[] { "Duplicata mercantil", "Nota promissória" } };
                tela.Controls.Add(combo);
                combo.DataBindings.Add(new Binding("SelectedItem", boleto, "Especie", true, DataSourceUpdateMode.OnPropertyChanged));
                tela.Show();
                combo.SelectedIndex = 1;
                tela.ValidateChildren();
                Assert.Equal("Nota promissória", boleto.Especie);
            }
        }

        /// <summary>A row removed from a bound grid (a register's Remover, as Produtos de fornecedor and Complementos save their lists) leaves
        /// the list it shows.</summary>
        [Fact]
        public void LinhaRemovidaDaGradeSaiDaLista()
        {
            var boletos = new System.Collections.Generic.List<Boleto> { new Boleto { Especie = "Duplicata" }, new Boleto { Especie = "Promissória" } };
            using (var tela = new Form())
            {
                var grade = new DataGridViewChange { DataSource = new BindingSourceDefault(new Container()) { DataSource = boletos } };
                tela.Controls.Add(grade);
                tela.Show();
                grade.CurrentCell = grade.Rows[1].Cells[0];
                typeof(DataGridViewChange).GetMethod("DataGridViewDefaultRemover", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grade, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "Duplicata" }, boletos.Select(b => b.Especie));
            }
        }

        /// <summary>The slip screen's options stack upwards from the bottom, printing on top, each on its own row.</summary>
        [Fact]
        public void OpcoesEmPilhaVerticalNaoSeSobrepoem()
        {
            using (var tela = new Form())
            {
                var opcoes = new ToolStripDefault { AutoSize = false, CanOverflow = false, Dock = DockStyle.None, Size = new System.Drawing.Size(133, 120) };
                foreach (string texto in new[] { "Enviar por e-mail", "Comando de instrução", "Liquidação manual", "Imprimir boleto" })
                    opcoes.Items.Add(new ToolStripButtonDefault { Text = texto, Alignment = ToolStripItemAlignment.Right });
                opcoes.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                tela.Controls.Add(opcoes);
                tela.Show();
                opcoes.PerformLayout();

                var porAltura = opcoes.Items.Cast<ToolStripItem>().OrderBy(i => i.Bounds.Y).ToList();
                Assert.Equal(4, porAltura.Select(i => i.Bounds.Y).Distinct().Count());
                Assert.Equal("Imprimir boleto", porAltura[0].Text);
            }
        }
    

        /// <summary>A row's check box clicked in a grid that commits check boxes at once (the DF-e list's selection): the value
        /// turns and stays, without the commit raising its own commit again (under Mono it did until the stack overflowed).</summary>
        [Fact]
        public void CheckBoxDaGradeMarcadoUmaVez()
        {
            using (var tela = new Form())
            {
                var grade = new DataGridViewChange { TrataEventosCheckBoxCell_User = true, AllowUserToAddRows = false };
                grade.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Marcado" });
                tela.Controls.Add(grade);
                tela.Show();
                grade.Rows.Add(false);
                grade.CurrentCell = grade[0, 0];
                grade.BeginEdit(false);
                ((IDataGridViewEditingCell)grade[0, 0]).EditingCellFormattedValue = true;
                grade[0, 0].Value = true;
                Assert.Equal(true, grade[0, 0].Value);
            }
        }
}
}
