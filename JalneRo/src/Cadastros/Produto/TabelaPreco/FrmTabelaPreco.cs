/*
 * Edits one price table bound as the Current item of bdsTabelaPreco, with its product prices in
 * bdsPrecos and its clients in bdsClientes. Each state override does its own work and then calls
 * the base form's handler, which runs the state change. _tabelaPreco holds a clone of the table as
 * it was before editing, and saving an existing table passes the edited object to that clone's
 * Update. Products and clients are added through search dialogs that are created once and reused.
 * Their selection events append to the current table's lists, and each change then refreshes the
 * matching binding source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Npgsql;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    /// <summary>
    /// Cadastro das tabelas de preço: os produtos com o preço (ou desconto) da tabela e os clientes
    /// que compram por ela. Ao salvar, a tabela gravada vai para quem abriu a tela.
    /// </summary>
    public partial class FrmTabelaPreco : FrmModeloFull
    {
        #region Variáveis
        /// <summary>
        /// Snapshot of the table taken before editing. It is set by the constructor that receives a
        /// table, by btnAlterar_Click, and again after each save, so the next Update starts from
        /// what was just written.
        /// </summary>
        private ClsTabelaPreco _tabelaPreco;
        /// <summary>
        /// Created on first use and kept, so its selection event is subscribed only once. The same
        /// applies to _frmClienteBusca.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca;
        private FrmClienteBusca _frmClienteBusca;
        #endregion

        #region Construtores
        public FrmTabelaPreco() : base(EnumModulo.cadastro_tabela_preco)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Abre com a tabela informada no estado pedido (inserindo uma nova ou alterando uma gravada).
        /// </summary>
        public FrmTabelaPreco(ClsTabelaPreco pTabelaPreco, Estados pEstadoInicial) : base(EnumModulo.cadastro_tabela_preco, pEstadoInicial)
        {
            InitializeComponent();
            // The given object itself is bound and edited, while the clone keeps its values from
            // before the edit.
            bdsTabelaPreco.DataSource = pTabelaPreco;
            _tabelaPreco = (ClsTabelaPreco)pTabelaPreco.Clone();
        }
        #endregion

        #region Estados
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // Id 0, empty texts and empty product and client lists; the id 0 is what later makes
            // btnSalvar_Click insert instead of update.
            bdsTabelaPreco.DataSource = new ClsTabelaPreco(0, "", "", new List<ClsTabelaPrecoProduto>(), new List<ClsCliente>(), false);
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Taken before the base handler enables editing, so the snapshot holds the values from
            // before any change.
            _tabelaPreco = (ClsTabelaPreco)((ClsTabelaPreco)bdsTabelaPreco.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsTabelaPreco)bdsTabelaPreco.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign-key-violation code, raised when other rows still
                // reference this table, so it gets a plain message; any other database error shows
                // its own text. Returning skips the base handler, so the record stays on screen.
                MessageBox.Show(ex.Code == "23503" ? "Não foi possível excluir.\nExiste dado sendo utilizado." : ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only when Delete did not throw.
            base.btnExcluir_Click_Yes();
            Cursor.Current = Cursors.Default;
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Commits pending edits from the bound controls into Current before it is read.
                bdsTabelaPreco.EndEdit();
                ClsTabelaPreco lTabelaPreco = (ClsTabelaPreco)bdsTabelaPreco.Current;

                // An id of 0 means the table was never stored, so it is inserted with Save;
                // otherwise the snapshot's Update receives the edited object.
                if (lTabelaPreco.GetId() == 0)
                    lTabelaPreco.Save();
                else
                    _tabelaPreco.Update(lTabelaPreco);

                // Refreshes the snapshot so that a later save starts from the values just written.
                _tabelaPreco = (ClsTabelaPreco)lTabelaPreco.Clone();
                bdsTabelaPreco.ResetBindings(false);
                base.btnSalvar_Click(lTabelaPreco, e);
            }
            catch (Exception ex)
            {
                // A failed save leaves the form in its current state, and the cursor is restored
                // below.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Eventos
        private void frmTabelaPrecoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Fetches the chosen table again through Get with its id, instead of binding the
            // object the search returned.
            bdsTabelaPreco.DataSource = ClsTabelaPreco.Get(((ClsTabelaPreco)sender).GetId());
            EstadoBuscar();
        }

        private void dtgPrecos_AddNewItem_User(object sender, EventArgs e)
        {
            if (_frmProdutoBusca == null)
            {
                // With multiple selection the event's sender is a List<ClsProduto>, as the handler
                // below expects.
                _frmProdutoBusca = new FrmProdutoBusca { MultiSelect_User = true };
                _frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
            }
            _frmProdutoBusca.ShowDialog(this);
        }

        /// <summary>
        /// Os produtos escolhidos que ainda não estão na tabela entram com o preço de venda deles.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            ClsTabelaPreco lTabelaPreco = (ClsTabelaPreco)bdsTabelaPreco.Current;
            // Products already in the table are matched by id and skipped. For example, if the
            // table has product 5 and the selection is {5, 8}, only 8 is added, priced at its
            // PrecoVenda, with 0 as the last argument.
            foreach (ClsProduto lProduto in (List<ClsProduto>)sender)
                if (!lTabelaPreco.Precos.Exists(it => it.GetProduto().GetId() == lProduto.GetId()))
                    lTabelaPreco.Precos.Add(new ClsTabelaPrecoProduto(0, lTabelaPreco, lProduto, lProduto.PrecoVenda, 0));

            // The list was changed directly, so the binding source must be reset for the grid to
            // show the new rows.
            bdsPrecos.ResetBindings(false);
        }

        private void dtgPrecos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancels the grid's own removal and removes the current item through bdsPrecos
            // instead, so the row leaves the bound list.
            e.Cancel = true;
            if (bdsPrecos.Current != null)
                bdsPrecos.RemoveCurrent();
        }

        private void btnAplicarDesconto_Click(object sender, EventArgs e)
        {
            FrmAplicarDescontoPercentual lFrm = new FrmAplicarDescontoPercentual();
            // The chosen percentage arrives as the sender. It is unboxed as a decimal and set on
            // every product row, replacing each row's previous value, and then the grid is
            // refreshed.
            lFrm.btnInAltClick_user += (s1, e1) =>
            {
                ((ClsTabelaPreco)bdsTabelaPreco.Current).Precos.ForEach(it => it.DescontoPercentual = (decimal)s1);
                bdsPrecos.ResetBindings(false);
            };
            lFrm.ShowDialog(this);
        }

        private void dtgClientes_AddNewItem_User(object sender, EventArgs e)
        {
            if (_frmClienteBusca == null)
            {
                _frmClienteBusca = new FrmClienteBusca();
                _frmClienteBusca.btnInAltClick_user += frmClienteBusca_btnInAltClick_user;
            }
            _frmClienteBusca.ShowDialog(this);
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The as cast yields null for any sender that is not a ClsCliente, so nothing is added
            // in that case. A client already in the table is matched by id and skipped.
            ClsCliente lCliente = sender as ClsCliente;
            ClsTabelaPreco lTabelaPreco = (ClsTabelaPreco)bdsTabelaPreco.Current;
            if (lCliente != null && !lTabelaPreco.Clientes.Exists(it => it.GetId() == lCliente.GetId()))
            {
                lTabelaPreco.Clientes.Add(lCliente);
                bdsClientes.ResetBindings(false);
            }
        }

        private void dtgClientes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // As with the price grid, removal goes through the binding source, which removes the
            // current item from the list.
            e.Cancel = true;
            if (bdsClientes.Current != null)
                bdsClientes.RemoveCurrent();
        }
        #endregion
    }
}
