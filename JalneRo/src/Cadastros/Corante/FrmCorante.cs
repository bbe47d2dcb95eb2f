/*
 * Edits one corante record in a WinForms form built on FrmModeloFull, whose bdsCorante binding
 * source holds the current ClsCoranteFull shown by the designer's bound controls. The constructor
 * loads the group and unit lists, and bdsSubgrupo follows bdsGrupo's current item through its
 * SubGrupos member. The toolbar overrides bind a new record, take a clone before editing, and save
 * either through Save (insert) or by calling Update on that clone with the edited record, turning
 * PostgreSQL errors into messages. Combo and search events open child forms for units, groups and
 * suppliers and write their results back to the current record. The class carries an Obsolete
 * attribute with error set to true, so other code that references it fails to compile.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Corante
{
    [Obsolete("Corante foi removido do sistema", true)]
    public partial class FrmCorante : FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the record, taken in btnAlterar_Click and again after each successful save.
        /// The update branch of btnSalvar_Click calls Update on it, so it must be set before an
        /// update save.
        /// </summary>
        private ClsCoranteFull _coranteOld;

        public FrmCorante()
            : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            // InitializeComponent must run first, because CarregaCombos replaces the DataSource of
            // binding sources the designer creates.
            InitializeComponent();
            CarregaCombos();
        }

        public FrmCorante(ClsCoranteFull pCorante) : this()
        {
            // Binds a given record and enters browse state, the same steps the search result
            // handler takes.
            bdsCorante.DataSource = pCorante;

            EstadoBuscar();
        }

        /// <summary>
        /// Replaces the designer's type-only DataSources with real lists. bdsSubgrupo needs no load
        /// of its own, since it reads SubGrupos from bdsGrupo's current group.
        /// </summary>
        private void CarregaCombos()
        {
            bdsGrupo.DataSource = ClsGrupoFull.Get();
            bdsUN.DataSource = ClsUnidade.Get("");
        }

        protected override void OnLoad(EventArgs e)
        {
            // The three handlers drive ttpCodigoCorante. Showing the hint on focus and hiding it
            // on LostFocus or TextChanged makes it vanish once the user types or leaves the field.
            this.txtCodigo.GotFocus += txtCodigo_GotFocus;
            this.txtCodigo.TextChanged += txtCodigo_TextChanged;
            this.txtCodigo.LostFocus += new EventHandler(txtCodigo_LostFocus);
            base.OnLoad(e);
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            ttpCodigoCorante.Hide(txtCodigo);
        }


        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            ttpCodigoCorante.Hide(txtCodigo);
        }

        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            // The hint shows only while inserting, for 4000 ms.
            if (this.EstadoAtual == Estados.inserindo)
            {
                ttpCodigoCorante.Show("Gerado automaticamente se não informado", txtCodigo, 4000);
            }
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A fresh record is bound before the base handler runs, so the bound controls show its
            // empty values.
            bdsCorante.DataSource = new ClsCoranteFull();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The clone is taken before the base handler, keeping the unedited values for the
            // later Update call.
            _coranteOld = ((ClsCoranteFull)bdsCorante.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }
        /// <summary>
        /// The base handler runs only if Delete succeeds. On any exception the cursor is reset, a
        /// message is shown and the record stays bound.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsCoranteFull)bdsCorante.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign-key violation: other rows still refer to this
                // record.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.EstadoAtual == Estados.inserindo)
                {
                    ((ClsCoranteFull)bdsCorante.Current).Save();
                    // ResetBindings(false) refreshes the controls with any values Save set on the
                    // record, such as a code generated when none was typed.
                    bdsCorante.ResetBindings(false);
                }
                else
                {
                    // In update mode the snapshot receives the edited record as its argument.
                    _coranteOld.Update((ClsCoranteFull)bdsCorante.Current);
                }
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23505 is PostgreSQL's unique violation. Returning here skips the base handler,
                // so the form keeps its current state.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Refreshing the snapshot lets a later update start from the saved values. This clone,
            // not the form, is passed as sender to the base handler.
            _coranteOld = ((ClsCoranteFull)bdsCorante.Current).Clone();

            base.btnSalvar_Click(_coranteOld, e);
        }

        private void frmCoranteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // sender is the ClsCorante picked in the search form; the full record is loaded from
            // it and the form enters browse state.
            bdsCorante.DataSource = ClsCoranteFull.Get((ClsCorante)sender);
            EstadoBuscar();
        }

        #region eventos Unidade

        private void cmbUN_AddNewItem_User(object sender, EventArgs e)
        {
            // Opens the unit dialog modally on a new ClsUnidade; its confirm event passes the
            // resulting unit as sender.
            FrmUnidade frmUL = new FrmUnidade(FrmModeloFull.Estados.inserindo, new ClsUnidade());
            frmUL.btnConfirmarClick_User += new EventHandler(frmAddUnidade_btnConfirmarClick_User);
            frmUL.ShowDialog(this);

        }

        private void frmAddUnidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The new unit is appended and made current, then set as the record's Unidade so
            // cmbUN's SelectedItem binding shows it.
            bdsUN.Add(sender);
            bdsUN.MoveLast();
            ((ClsCorante)bdsCorante.Current).Unidade = (ClsUnidade)sender;
        }

        private void cmbUN_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsUN.Current != null)
            {
                // The default button is Cancel (Button3), so pressing Enter does not delete.
                if (MessageBox.Show("Remover Unidade?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsUnidade)bdsUN.Current).Delete();

                        // RemoveCurrent moves the position to a neighbouring unit, which becomes
                        // the record's Unidade; this is null when the list is now empty.
                        bdsUN.RemoveCurrent();
                        ((ClsCorante)bdsCorante.Current).Unidade = (ClsUnidade)bdsUN.Current;
                    }
                    catch (NpgsqlException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        if (ex.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void cmbUN_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsUN.Current != null)
            {
                // The dialog edits a clone, so cancelling leaves the listed unit unchanged. On
                // confirm the edited copy replaces the item at the current position.
                FrmUnidade frmUL = new FrmUnidade(FrmModeloFull.Estados.alterando, ((ClsUnidade)bdsUN.Current).Clone());
                frmUL.btnConfirmarClick_User += new EventHandler(frmAlterarUnidade_btnConfirmarClick_User);
                frmUL.ShowDialog(this);
            }
        }

        private void frmAlterarUnidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            bdsUN[bdsUN.Position] = sender;
        }

        #endregion

        #region eventos Fornecedor

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // With no current record there is nothing to update. ResetBindings is needed because
            // uscBuscaFornecedor's Text binding uses DataSourceUpdateMode.Never and only reads
            // from the record.
            if (bdsCorante.Current != null)
            {
                ((ClsCoranteFull)bdsCorante.Current).Fornecedor = (ClsFornecedor)sender;
                bdsCorante.ResetBindings(false);
            }
        }
        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            if (bdsCorante.Current != null)
            {
                ((ClsCoranteFull)bdsCorante.Current).Fornecedor = null;
                bdsCorante.ResetBindings(false);
            }
        }

        private void uscBuscaFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCorante.Current != null)
            {
                if (((ClsCoranteFull)bdsCorante.Current).Fornecedor != null)
                {
                    // The full supplier is loaded through ClsFornecedorFull.Get and shown
                    // non-modally as an MDI child of this form's parent.
                    var frm = new Fornecedor.FrmFornecedor(ClsFornecedorFull.Get(((ClsCoranteFull)bdsCorante.Current).Fornecedor, null), true);
                    frm.btnConfirmarClick_User += new EventHandler(frmVisualizarFornecedor_btnConfirmarClick_User);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        #endregion

        #region Eventos Grupo

        private void cmbGrupo_AddNewItem_User(object sender, EventArgs e)
        {
            // Same pattern as adding a unit, with a new ClsGrupoFull.
            FrmGrupoSubGrupo frmGrupoSubGrupo = new FrmGrupoSubGrupo(FrmModeloFull.Estados.inserindo, new ClsGrupoFull());
            frmGrupoSubGrupo.btnConfirmarClick_User += new EventHandler(frmAddGrupo_btnConfirmarClick_User);
            frmGrupoSubGrupo.ShowDialog(this);
        }

        private void frmAddGrupo_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // After the new group becomes current, bdsSubgrupo lists its SubGrupos. MoveFirst then
            // picks the first one, or null if there are none, as the record's Subgrupo. cmbGrupo's
            // SelectedItem binding never writes back, so the record keeps the group only through
            // Subgrupo.
            bdsGrupo.Add(sender);
            bdsGrupo.MoveLast();
            bdsSubgrupo.MoveFirst();
            ((ClsCoranteFull)bdsCorante.Current).Subgrupo = (ClsSubGrupo)bdsSubgrupo.Current;
        }

        private void cmbGrupo_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsGrupo.Current != null)
            {
                if (MessageBox.Show("Remover Subgrupo", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsGrupoFull)bdsGrupo.Current).Delete();

                        // After removal, bdsSubgrupo lists the subgroups of whichever group is now
                        // current, and its current item becomes the record's Subgrupo.
                        bdsGrupo.RemoveCurrent();
                        ((ClsCoranteFull)bdsCorante.Current).Subgrupo = (ClsSubGrupo)bdsSubgrupo.Current;
                    }
                    catch (NpgsqlException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        if (ex.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void cmbGrupo_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsGrupo.Current != null)
            {
                // Edits a clone of the current group; on confirm the copy replaces the list item
                // at the current position.
                FrmGrupoSubGrupo frmGrupoSubGrupo = new FrmGrupoSubGrupo(FrmModeloFull.Estados.alterando, ((ClsGrupoFull)bdsGrupo.Current).Clone());
                frmGrupoSubGrupo.btnConfirmarClick_User += new EventHandler(frmAlterarGrupo_btnConfirmarClick_User);
                frmGrupoSubGrupo.ShowDialog(this);
            }
        }

        private void frmAlterarGrupo_btnConfirmarClick_User(object sender, EventArgs e)
        {
            bdsGrupo[bdsGrupo.Position] = sender;
        }

        #endregion

        #region Eventos Subgrupo

        private void cmbSubgrupo_AddNewItem_User(object sender, EventArgs e)
        {
            // All three subgroup combo actions call cmbGrupo_UpdateItem_User, which opens the edit
            // dialog for the current group.
            cmbGrupo_UpdateItem_User(sender, e);
        }

        private void cmbSubgrupo_DeleteItem_User(object sender, EventArgs e)
        {
            cmbGrupo_UpdateItem_User(sender, e);
        }

        private void cmbSubgrupo_UpdateItem_User(object sender, EventArgs e)
        {
            cmbGrupo_UpdateItem_User(sender, e);
        }
        #endregion
    }
}
