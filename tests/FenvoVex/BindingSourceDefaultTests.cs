using System;
using System.ComponentModel;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    public class BindingSourceDefaultTests
    {
        private class Item { public string Nome { get; set; } }

        /// <summary>A register's "Novo" swaps the data source for a new object; its position handlers read the current item meanwhile.</summary>
        [Fact]
        public void TrocaDoDataSource_PositionChangedLeOItemSemErro()
        {
            using (var bds = new BindingSourceDefault(new Container()))
            {
                bds.DataSource = typeof(Item);
                Exception erro = null;
                bds.PositionChanged += (s, e) => { try { var atual = bds.Current; } catch (Exception ex) { erro = ex; } };
                var novo = new Item { Nome = "novo" };
                bds.DataSource = novo;
                Assert.Null(erro);
                Assert.Same(novo, bds.Current);
            }
        }
            private class Configuracao { public bool Marcado { get; set; } = true; }

        /// <summary>The settings screens bind a check box's CheckState to a bool setting, both ways.</summary>
        [Fact]
        public void CheckStateLigadoABool_MostraEGrava()
        {
            var config = new Configuracao();
            using (var tela = new System.Windows.Forms.Form())
            {
                var caixa = new CheckBoxDefault();
                tela.Controls.Add(caixa);
                caixa.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", config, "Marcado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                tela.Show();
                Assert.Equal(System.Windows.Forms.CheckState.Checked, caixa.CheckState);
                caixa.CheckState = System.Windows.Forms.CheckState.Unchecked;
                Assert.False(config.Marcado);
            }
        }
    }
}
