/*
 * Shows a button whose caption counts the chosen products and, when clicked, opens
 * FrmProdutosSelecionados as a modal dialog to view or edit that choice. The chosen products live
 * as a List<ClsProduto> in bdsProdutosSelecionados, while the dialog works on a separate list.
 * When the dialog raises btnInAltClick_user, the handler copies back its filter option and its
 * list through SetProdutosSelecionados. That method rebinds the list, refreshes the caption and
 * raises DataSourceChanged. ReadOnly_User and the two filter flags are passed to the dialog on
 * each click.
 */
using JalneRo.Cadastros.Produto;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaProdutos
{
    [ToolboxItem(true)]
    [System.ComponentModel.DefaultEvent("DataSourceChanged")]
    public partial class UserControlButtonProdutosSelecionados : FenvoVex.Componentes.UserControlDefault
    {
        /// <summary>
        /// Backing delegate for DataSourceChanged; it stays null until a handler is added and is
        /// invoked only from SetProdutosSelecionados.
        /// </summary>
        private Action _dataSourceChanged;
        [DisplayName("{DataSourceChanged}")]
        [Description("Evento disparado quando o data source é alterado")]
        public event Action DataSourceChanged
        {
            add
            {
                if (_dataSourceChanged == null)
                    _dataSourceChanged = value;
                else
                    _dataSourceChanged += value;
            }
            remove
            {
                if (_dataSourceChanged != null)
                    _dataSourceChanged -= value;
            }
        }

        /// <summary>
        /// Casts DataSource back to List&lt;ClsProduto&gt;, so it returns the bound list itself
        /// rather than a copy; the constructor and SetProdutosSelecionados are what put a list
        /// there.
        /// </summary>
        [Browsable(false)]
        public List<ClsProduto> ProdutosSelecionados
        {
            get
            {
                return (List<ClsProduto>)bdsProdutosSelecionados.DataSource;
            }
        }

        private BindingSourceDefault bdsProdutosSelecionados;
        private ButtonDefault btnSelecionaProdutos;

        [DisplayName("[ReadOnly_User]")]
        [Description("Obtém ou atualiza se o usuário pode ou não editar a lista de produtos selecionados.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ReadOnly_User
        {
            get { return _readOnly_User; }
            // Changing the flag rewrites the caption so its suffix shows whether the list is
            // opened for viewing or editing.
            set
            {
                _readOnly_User = value;
                AtualizarTexto();
            }
        }

        /// <summary>
        /// Passed to the dialog on each click and replaced by the dialog's choice when the dialog
        /// reports a change.
        /// </summary>
        [DisplayName("[FiltrarComTodosOuQualquer]")]
        [Description("TRUE se for filtrar por todos os produtos; FALSE se for filtrar por qualquer um dos produtos.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool FiltrarComTodosOuQualquer
        {
            get { return _filtrarComTodosOuQualquer; }
            set { _filtrarComTodosOuQualquer = value; }
        }

        /// <summary>
        /// Only forwarded to the dialog's constructor; nothing else in this control reads it.
        /// </summary>
        [DisplayName("[UsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer]")]
        [Description("TRUE para habilitar alteração da opção filtrar por todos ou qualquer; FALSE para não habilitar a alteração.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool UsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer
        {
            get { return _usuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer; }
            set { _usuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer = value; }
        }

        private bool _readOnly_User = false;
        private bool _filtrarComTodosOuQualquer = false;
        private bool _usuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer = false;

        public UserControlButtonProdutosSelecionados()
        {
            InitializeComponent();
            // Replaces the designer's typeof(ClsProduto) data source with an empty list, so the
            // cast in ProdutosSelecionados succeeds and the count starts at zero.
            bdsProdutosSelecionados.DataSource = new List<ClsProduto>();
        }

        /// <summary>
        /// Rebinds to the given list, refreshes the caption and only then raises DataSourceChanged,
        /// so subscribers already see the new list and count.
        /// </summary>
        public void SetProdutosSelecionados(List<ClsProduto> pProdutosSelecionados)
        {
            bdsProdutosSelecionados.DataSource = pProdutosSelecionados;
            bdsProdutosSelecionados_DataSourceChanged(pProdutosSelecionados, null);
            if (_dataSourceChanged != null)
                _dataSourceChanged();
        }

        /// <summary>
        /// Builds the caption from the bound item count and the read-only flag: three products with
        /// ReadOnly_User false give "Produtos: 3 (alterar)". A missing binding source counts as
        /// zero.
        /// </summary>
        private void AtualizarTexto()
        {
            int cont = 0;
            if (bdsProdutosSelecionados != null)
                cont = bdsProdutosSelecionados.List.Count;

            btnSelecionaProdutos.Text = string.Format("Produtos: {0}{1}", cont, ReadOnly_User ? " (visualizar)" : " (alterar)");
        }

        private void btnSelecionaProdutos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Hands the dialog a new list holding the bound items, so the bound list is replaced
            // only through frm_btnInAltClick_user.
            List<ClsProduto> produtosSelecionados = new List<ClsProduto>();
            if (bdsProdutosSelecionados != null)
            {
                if (bdsProdutosSelecionados.List.Count > 0)
                {
                    foreach (ClsProduto produto in bdsProdutosSelecionados.List)
                        produtosSelecionados.Add(produto);
                }
            }

            FrmProdutosSelecionados frm = new FrmProdutosSelecionados(produtosSelecionados, ReadOnly_User, FiltrarComTodosOuQualquer, UsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer);
            frm.btnInAltClick_user += frm_btnInAltClick_user;
            // ShowDialog blocks until the dialog closes, so the wait cursor is reset only after
            // the dialog is gone.
            frm.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs when the dialog raises btnInAltClick_user; the sender is cast back to the dialog to
        /// read its filter option first and then its product list.
        /// </summary>
        void frm_btnInAltClick_user(object sender, EventArgs e)
        {
            FrmProdutosSelecionados frm = (FrmProdutosSelecionados)sender;

            FiltrarComTodosOuQualquer = frm.GetFiltrarComTodosOuQualquer();

            SetProdutosSelecionados(frm.GetProdutosSelecionados());
        }

        private void bdsProdutosSelecionados_DataSourceChanged(object sender, EventArgs e)
        {
            AtualizarTexto();
        }
    }
}
