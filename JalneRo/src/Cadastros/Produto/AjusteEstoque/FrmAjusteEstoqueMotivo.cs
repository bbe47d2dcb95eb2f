/*
 * Builds a batch stock adjustment. Products picked in the search form are wrapped as
 * ClsProdutoAjusteMotivo rows in bdsProdutos, where the Estoque column is editable, and a reason
 * is chosen from bdsMotivos. Saving calls Ajustar on every row with the current reason, runs the
 * base save and then empties the list. The undo actions subtract each row's last adjustment
 * quantity from its stock and call Ajustar(null). Both binding sources are read through Current,
 * so the grid selection decides which reason is applied and which product is undone.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public partial class FrmAjusteEstoqueMotivo : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmAjusteEstoqueMotivo()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Salvar, JalneRo.Administrativo.Usuario.EnumModulo.estoque_ajuste_estoque)
        {
            // Must run first, because the binding sources created here are given their data right
            // after.
            InitializeComponent();
            this.bdsMotivos.DataSource = ClsAjusteEstoqueMotivo.Get();
            // An empty typed list, so later casts of bdsProdutos.List to
            // List<ClsProdutoAjusteMotivo> hold.
            this.bdsProdutos.DataSource = new List<ClsProdutoAjusteMotivo>();
        }

        #region Component ValueChenged

        /// <summary>
        /// Passes a change to the base only when the sender is the quantity column. Every other
        /// control change is ignored for the form's changed state.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (sender == this.qtdEstoqueDataGridViewTextBoxColumn)
                base.ComponentesValueChanged_User(sender, e);
        }

        #endregion

        #region Itens

        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Routes every cell edit through the quantity-column filter above, so any edit of a
            // product row counts as a change.
            if (this.dtgProdutos.Rows.Count > 0)
                ComponentesValueChanged_User(this.qtdEstoqueDataGridViewTextBoxColumn, e);
        }


        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A missing reason throws here and is shown by the catch below, so no product is
                // adjusted.
                if ((ClsAjusteEstoqueMotivo)this.bdsMotivos.Current == null)
                    throw new Exception("Selecione um motivo para esta alteração de estoque.");

                if (MessageBox.Show("Deseja salvar as alterações de estoque com motivo?" + "\nMotivo: " + ((ClsAjusteEstoqueMotivo)this.bdsMotivos.Current).Motivo,
                    "Salvar alterações", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each row is adjusted in list order. An exception from any row skips the base
                    // save, the success message and the clearing, so the list stays on screen.
                    foreach (ClsProdutoAjusteMotivo vProdutoAjuste in this.bdsProdutos.List)
                    {
                        vProdutoAjuste.Ajustar((ClsAjusteEstoqueMotivo)this.bdsMotivos.Current);
                    }

                    base.btnInAlt_Click(sender, e);

                    MessageBox.Show("Ajuste realizado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The "sucesso" sender makes btnLimparTodos_Click clear the list without
                    // asking for confirmation.
                    this.btnLimparTodos_Click("sucesso", null);
                }
            }
            catch (Exception ex)
            {
                // Reset before the message box so the wait cursor does not stay up while the error
                // is shown.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            // The search form is created once in InitializeComponent and reused, so each call only
            // shows it again.
            if (this.frmProdutoBusca != null)
                this.frmProdutoBusca.Show();
        }

        /// <summary>
        /// The search form passes the selected products as sender, typed as List&lt;ClsProduto&gt;.
        /// A null sender adds nothing but still refreshes the counter and the grid.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                foreach (ClsProduto vProduto in ((List<ClsProduto>)sender))
                {
                    // se existir na lista, não adiciona
                    bool blnAdd = true;
                    // Linear scan by GetId, so a product already in the list is never added twice,
                    // including duplicates within the same selection. For example, picking
                    // products 7 and 7 adds one row.
                    foreach (ClsProdutoAjusteMotivo vProdutoAjusteMotivo in this.bdsProdutos.List)
                    {
                        if (vProdutoAjusteMotivo.GetId() == vProduto.GetId())
                        {
                            blnAdd = false;
                            break;
                        }
                    }

                    if (blnAdd)
                    {
                        // Each new row is reloaded in full, with its last adjustment that has a
                        // reason, so the undo actions have UltimoAjuste to work from.
                        ClsProdutoFull vProdutoFull = ClsProdutoFull.Get(vProduto.GetId());
                        vProdutoFull.CarregaUltimoAjusteComMotivo();
                        ClsProdutoAjusteMotivo vProdutoAdd = new ClsProdutoAjusteMotivo(vProdutoFull);
                        this.bdsProdutos.Add(vProdutoAdd);
                    }
                }
            }

            AtualizaDisplayAjuste();
            this.bdsProdutos.ResetBindings(false);
        }

        private void AtualizaDisplayAjuste()
        {
            // The count is read from bdsProdutos, so it must be called after every add or clear to
            // stay accurate.
            this.lblDisplayQtdProdutos.Text = this.bdsProdutos.Count + " produto(s) para ajuste";
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            // Only an in-code call passes the string "sucesso". A real button click passes the
            // button, which never equals it, so the user is asked first.
            if (sender.Equals("sucesso"))
            {
                // The list is replaced rather than cleared, so the binding source and grid drop
                // the old rows.
                this.bdsProdutos.DataSource = new List<ClsProdutoAjusteMotivo>();
                this.AtualizaDisplayAjuste();
            }
            else if (MessageBox.Show("Deseja remover todos os produtos da lista?", "Remover produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.bdsProdutos.DataSource = new List<ClsProdutoAjusteMotivo>();
                this.AtualizaDisplayAjuste();
            }
        }
        #endregion

        #region Motivo
        private void dtgMotivos_AddNewItem_User(object sender, EventArgs e)
        {
            // The nested Motivo form is opened in insert mode with no existing reason.
            Motivo.FrmAjusteEstoqueMotivo novoMot = new Motivo.FrmAjusteEstoqueMotivo(FenvoVex.FrmModeloSimple.Eoperacao.Inserir, null);
            novoMot.btnConfirmarClick_User += new EventHandler(novoMot_btnConfirmarClick_User);
            novoMot.ShowDialog();
        }

        private void novoMot_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The edit form passes the created reason as sender. A null sender adds nothing.
            if (sender != null)
            {
                ClsAjusteEstoqueMotivo vMotivoNovo = (ClsAjusteEstoqueMotivo)sender;
                this.bdsMotivos.Add(vMotivoNovo);
                this.bdsMotivos.ResetBindings(false);
                // Selects the new reason. Through the Motivo binding in the designer, this also
                // updates lblMotivoSelecionado.
                this.bdsMotivos.MoveLast();
            }
        }

        private void dtgMotivos_UpdateItem_User(object sender, EventArgs e)
        {
            // The edit form is given the current reason object. The confirm handler only refreshes
            // the display.
            Motivo.FrmAjusteEstoqueMotivo alterarMotivo = new Motivo.FrmAjusteEstoqueMotivo(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, (ClsAjusteEstoqueMotivo)this.bdsMotivos.Current);
            alterarMotivo.btnConfirmarClick_User += new EventHandler(alterMotivo);
            alterarMotivo.ShowDialog();
        }

        private void alterMotivo(object sender, EventArgs e)
        {
            this.bdsMotivos.ResetBindings(false);
        }

        private void dtgMotivos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Always cancels the grid's own removal. The row leaves only through bdsMotivos
                // after Delete succeeds.
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover motivo?", "Remover motivo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((ClsAjusteEstoqueMotivo)this.bdsMotivos.Current).Delete();
                    // Runs after Delete, so a failed delete leaves the reason in the list.
                    this.bdsMotivos.Remove(this.bdsMotivos.Current);
                    this.bdsMotivos.ResetBindings(false);
                }
            }
            catch (Npgsql.NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is the PostgreSQL foreign-key violation code, raised when the reason is
                // still referenced by other data.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        private void tsmiRemoveUltimoAjuste_Click(object sender, EventArgs e)
        {
            // With no product selected, nothing happens.
            if (this.bdsProdutos.Current != null)
            {
                // Products without a stored last adjustment are rejected with a message instead of
                // being silently skipped.
                if (((ClsProdutoAjusteMotivo)this.bdsProdutos.Current).UltimoAjuste == null)
                {
                    MessageBox.Show("Produto selecionado não possui último ajuste.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (MessageBox.Show("Deseja desfazer último ajuste do produto selecionado?", "Desfazer Último Ajuste", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        this.RemoveUltimoAjuste((ClsProdutoAjusteMotivo)this.bdsProdutos.Current);
                        MessageBox.Show("Último ajuste desfeito com sucesso.", "Desfazer Último Ajuste", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void btnRemoveTodosAjustes_Click(object sender, EventArgs e)
        {
            if (this.bdsProdutos.Count > 0)
            {
                // Only rows that have UltimoAjuste are counted for the prompt. The loop below
                // still visits every row, and RemoveUltimoAjuste skips the others.
                Int32 vNroRemocao = ((List<ClsProdutoAjusteMotivo>)this.bdsProdutos.List).Where(it => it.UltimoAjuste != null).ToList().Count;
                if (vNroRemocao > 0)
                {
                    if (MessageBox.Show(
                        "Nº de ajustes a serem desfeitos: " + vNroRemocao + "\n" +
                        "Deseja desfazer agora?",
                        "Desfazer Último Ajuste", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            // Rows are undone one by one. An exception stops the loop, and rows
                            // already undone stay undone.
                            foreach (ClsProdutoAjusteMotivo vProdutoAjuste in this.bdsProdutos.List)
                            {
                                RemoveUltimoAjuste(vProdutoAjuste);
                            }
                            MessageBox.Show("Ajustes desfeitos com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when an undo was applied and false when the product had no last adjustment.
        /// </summary>
        private bool RemoveUltimoAjuste(ClsProdutoAjusteMotivo pProdutoRemover)
        {
            if (pProdutoRemover.UltimoAjuste != null)
            {
                // Removes the last adjustment from the current stock. For example, a stock of 15
                // with a last adjustment of 5 becomes 10. A last adjustment of -3 on a stock of 7
                // gives 10.
                Decimal vQtdRemove = pProdutoRemover.QtdEstoque - pProdutoRemover.UltimoAjuste.QtdUltimoAjuste;
                pProdutoRemover.SetQtdEstoque(vQtdRemove);
                // Clearing the last adjustment before Ajustar(null) makes a second undo on the
                // same row a no-op.
                pProdutoRemover.LimpaUltimoAjuste();
                // Persists the restored quantity with no reason.
                pProdutoRemover.Ajustar(null);
                this.bdsProdutos.ResetBindings(false);
                return true;
            }
            return false;
        }

        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // The grid never removes the row itself. Removal goes through bdsProdutos, so the
                // list and the grid stay in step.
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover o produto?", "Remover produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.bdsProdutos.Remove(this.bdsProdutos.Current);
                    this.bdsProdutos.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
