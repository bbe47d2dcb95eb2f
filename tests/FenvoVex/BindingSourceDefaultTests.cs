using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class BindingSourceDefaultTests
    {
        public class Fornecedor { public string Nome { get; set; } }
        public class FornecedorCompleto : Fornecedor { public string Logradouro { get; set; } }

        /// <summary>
        /// A search list given back the edited record (a subclass, as SubstituiUltimoSelecionado puts it) still reads its other rows
        /// (Mono typed the list by its first item and the grid read 'Logradouro' on a plain row).
        /// </summary>
        [Fact]
        public void ListaComSubclasseNoInicio_GradeLeAsDemaisLinhas()
        {
            var fonte = new BindingSourceDefault(new Container());
            fonte.DataSource = new List<Fornecedor> { new Fornecedor { Nome = "a" }, new Fornecedor { Nome = "b" } };
            using var form = new Form();
            var grade = new DataGridView { DataSource = fonte };
            form.Controls.Add(grade);
            form.Show();

            fonte[0] = new FornecedorCompleto { Nome = "c" };

            Assert.Equal("b", grade.Rows[1].Cells["Nome"].Value);
        }

        private class Item { public string Nome { get; set; } }

        /// <summary>A register's "Novo" swaps the data source for a new object; its position handlers read the current item meanwhile.</summary>
        public class Marca { public string Nome { get; set; } = "Acme"; }
        public class Produto { public Marca Marca { get; } = new Marca(); }
        public class Avo
        {
            public List<Produto> Produtos { get; } = new List<Produto> { new Produto() };
        }

        /// <summary>
        /// A nested binding (Produto.Codigo on the variations screen, here Marca.Nome) on a designer child list whose parent is bound to a type
        /// only: the binding is taken and the screen opens (Mono threw ArgumentException "dataMember").
        /// </summary>
        [Fact]
        public void BindingAninhadoEmFilhoVazioDoDesigner()
        {
            var avo = new BindingSourceDefault(new Container());
            var pais = new BindingSourceDefault(new Container());
            ((ISupportInitialize)avo).BeginInit();
            ((ISupportInitialize)pais).BeginInit();
            avo.DataSource = typeof(Avo);
            ((BindingSource)pais).DataMember = "Produtos";
            ((BindingSource)pais).DataSource = avo;
            using var form = new Form();
            var texto = new TextBox();
            form.Controls.Add(texto);
            var erro = Record.Exception(() =>
            {
                texto.DataBindings.Add(new Binding("Text", pais, "Marca.Nome", true));
                ((ISupportInitialize)pais).EndInit();
                ((ISupportInitialize)avo).EndInit();
                form.Show();
            });

            Assert.Null(erro);
        }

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

        private class Loja { public long? Codigo { get; set; } }

        public class Receituario { public string Numero { get; set; } }
        public class Nota { public string InscEstSt { get; set; } public Receituario Receituario { get; } = new Receituario(); }

        /// <summary>
        /// The NF-e screen opened on the till's note (its source given before it shows): its empty numeric fields show their default
        /// "0" but the note keeps them empty (Mono wrote the "0" back, and the XML carried an IE ST "0" and an empty prescription group).
        /// </summary>
        [Fact]
        public void CampoNumericoVazioNaoDevolveValorPadraoAFonte()
        {
            using var tela = new Form();
            var bds = new BindingSourceDefault(new Container());
            bds.DataSource = typeof(Nota);
            var ie = new TextBoxDefault();
            var receituario = new TextBoxDefault();
            ie.DataBindings.Add(new Binding("Text", bds, "InscEstSt", true, DataSourceUpdateMode.OnPropertyChanged));
            receituario.DataBindings.Add(new Binding("Text", bds, "Receituario.Numero", true, DataSourceUpdateMode.OnPropertyChanged));
            foreach (var campo in new[] { ie, receituario }) // in the designer's order
            {
                campo.ReadOnly = true;
                campo.TipoValor_User = TextBoxDefault.TiposValor.Numerico;
                campo.ValorPadrao_User = "0";
                tela.Controls.Add(campo);
            }
            var nota = new Nota();
            bds.DataSource = nota;
            tela.Show();
            bds.ResetBindings(false);

            Assert.Equal("0", ie.Text);
            Assert.Null(nota.InscEstSt);
            Assert.Null(nota.Receituario.Numero);
            ie.Text = "123";
            Assert.Equal("123", nota.InscEstSt);
        }

        /// <summary>A form reads its bindings again on a write (RelerBindings): an empty field bound to a null value raises no change, which marked the form as edited.</summary>
        [Fact]
        public void ReleituraDeValorNuloNaoAlteraCampoVazio()
        {
            using var tela = new Form();
            var campo = new TextBoxDefault();
            tela.Controls.Add(campo);
            var binding = new Binding("Text", new List<Loja> { new Loja() }, "Codigo", true);
            campo.DataBindings.Add(binding);
            tela.Show();
            int alteracoes = 0;
            campo.TextChanged += (s, e) => alteracoes++;

            binding.ReadValue();

            Assert.Equal(0, alteracoes);
        }
    }
}
