/*
 * Keeps a private working list of products that only the Add and Remove actions change, and shows
 * it in the ListBox through AtualizarLista after each change. Callers read the result through
 * GetProdutosSelecionados and GetFiltrarComTodosOuQualquer, for instance inside a
 * btnInAltClick_user handler, which runs before the form closes. The product search form is
 * created on the first Add and reused after that, with a single handler merging its choices into
 * the list.
 */
using JalneRo.Cadastros.Produto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaProdutos
{
    /// <summary>
    /// Lista de produtos de um filtro: "Adicionar" abre a busca de produtos (várias escolhas),
    /// "Remover" tira os marcados e a opção "todos"/"qualquer um" diz se o filtro exige todos os
    /// produtos ou basta um. "Confirmar" dispara btnInAltClick_user com esta tela como sender e
    /// fecha. Em somente leitura só a lista aparece.
    /// </summary>
    public class FrmProdutosSelecionados : Form
    {
        /// <summary>
        /// This is a copy of the caller's list, so adding or removing here never changes the list
        /// passed in, and GetProdutosSelecionados hands out another copy.
        /// </summary>
        private readonly List<ClsProduto> _produtos;
        private readonly ListBox lstProdutos;
        private readonly RadioButton rdbTodos;
        private readonly RadioButton rdbQualquer;
        /// <summary>
        /// Created lazily, so its event is subscribed only once however many times Add is pressed.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca;

        public event EventHandler btnInAltClick_user;

        public FrmProdutosSelecionados(List<ClsProduto> pProdutosSelecionados, bool pReadOnly, bool pFiltrarComTodosOuQualquer, bool pPodeAlterarFiltrarComTodosOuQualquer)
        {
            // A null list starts the form empty.
            _produtos = new List<ClsProduto>(pProdutosSelecionados ?? new List<ClsProduto>());

            Text = "Produtos selecionados";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 330);

            lstProdutos = new ListBox { Location = new Point(12, 12), Size = new Size(396, 220), SelectionMode = SelectionMode.MultiExtended, DisplayMember = nameof(ClsProduto.Descricao) };

            rdbTodos = new RadioButton { Text = "Com todos os produtos", Location = new Point(12, 240), AutoSize = true, Checked = pFiltrarComTodosOuQualquer };
            rdbQualquer = new RadioButton { Text = "Com qualquer um dos produtos", Location = new Point(190, 240), AutoSize = true, Checked = !pFiltrarComTodosOuQualquer };
            // Example: with pPodeAlterarFiltrarComTodosOuQualquer true but pReadOnly true, both
            // options are disabled and keep the value given to the constructor.
            rdbTodos.Enabled = rdbQualquer.Enabled = pPodeAlterarFiltrarComTodosOuQualquer && !pReadOnly;

            var btnAdicionar = new Button { Text = "Adicionar", Location = new Point(12, 290), Size = new Size(88, 28), Enabled = !pReadOnly };
            btnAdicionar.Click += (s, e) => AdicionarProdutos();

            var btnRemover = new Button { Text = "Remover", Location = new Point(106, 290), Size = new Size(88, 28), Enabled = !pReadOnly };
            btnRemover.Click += (s, e) =>
            {
                // ToList takes a snapshot of the selection before any removal, and each Remove
                // drops the first list entry equal to that selected product.
                foreach (var produto in lstProdutos.SelectedItems.Cast<ClsProduto>().ToList())
                    _produtos.Remove(produto);
                AtualizarLista();
            };

            var btnConfirmar = new Button { Text = "Confirmar", Location = new Point(226, 290), Size = new Size(88, 28), Enabled = !pReadOnly };
            btnConfirmar.Click += (s, e) =>
            {
                btnInAltClick_user?.Invoke(this, EventArgs.Empty);
                DialogResult = DialogResult.OK;
                Close();
            };

            // This is also the CancelButton, so Fechar or Esc closes with Cancel without raising
            // btnInAltClick_user, and it stays enabled in read-only mode.
            var btnFechar = new Button { Text = "Fechar", Location = new Point(320, 290), Size = new Size(88, 28), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { lstProdutos, rdbTodos, rdbQualquer, btnAdicionar, btnRemover, btnConfirmar, btnFechar });
            CancelButton = btnFechar;
            AtualizarLista();
        }

        public bool GetFiltrarComTodosOuQualquer() => rdbTodos.Checked;

        public List<ClsProduto> GetProdutosSelecionados() => new List<ClsProduto>(_produtos);

        private void AdicionarProdutos()
        {
            if (_frmProdutoBusca == null)
            {
                _frmProdutoBusca = new FrmProdutoBusca();
                _frmProdutoBusca.MultiSelect_User = true;
                // The search sends the chosen products as the sender; ones already listed are skipped.
                _frmProdutoBusca.btnInAltClick_user += (sender, e) =>
                {
                    // The sender must be a List<ClsProduto>, otherwise this cast throws inside the
                    // search form's event.
                    foreach (var produto in (List<ClsProduto>)sender)
                        if (!_produtos.Any(it => it.GetId() == produto.GetId()))
                            _produtos.Add(produto);
                    AtualizarLista();
                };
            }
            _frmProdutoBusca.ShowDialog(this);
        }

        private void AtualizarLista()
        {
            // Clearing DataSource first forces the ListBox to rebind, because assigning the same
            // list instance again would not refresh the items; DisplayMember is then set again.
            lstProdutos.DataSource = null;
            lstProdutos.DataSource = _produtos;
            lstProdutos.DisplayMember = nameof(ClsProduto.Descricao);
        }
    }
}
