/*
 * Shows the stored labels in a read-only grid and opens insert and edit windows for them. The list
 * is loaded once into the binding source and then kept in step in memory. A new label is appended
 * when the insert window raises its event, an edited label replaces the entry with the same id,
 * and a removed label leaves the list only after its own Delete call succeeds. One insert window
 * is reused through a field, while each edit opens a fresh window.
 */
using JalneRo.Administrativo;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Etiqueta
{
    public partial class FrmEtiquetaBusca : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Holds the open insert window so repeated requests reuse it. It is set back to null when
        /// that window closes, so the next request builds a new one.
        /// </summary>
        private FrmEtiqueta _frmInserirEtiqueta;

        public FrmEtiquetaBusca() : base(FenvoVex.FrmModeloSimple.Eoperacao.Consultando, Administrativo.Usuario.EnumModulo.adm_etiquetas)
        {
            InitializeComponent();
            
            // Replaces the type-only data source set in the designer with the loaded list. The
            // edit handler below casts this list to List<ClsEtiquetaInk>.
            bdsEtiquetas.DataSource = ClsEtiquetaInk.Get();
        }

        private void InserirNovaEtiqueta()
        {
            // Handlers are attached only when the window is created, so reusing it does not
            // subscribe them twice.
            if (_frmInserirEtiqueta == null)
            {
                _frmInserirEtiqueta = new FrmEtiqueta();
                _frmInserirEtiqueta.Owner = this;

                _frmInserirEtiqueta.btnInAltClick_user += new EventHandler(_frmEtiqueta_btnInAltClick_User);
                _frmInserirEtiqueta.FormClosing += new FormClosingEventHandler(this._frmInserirEtiqueta_FormClosing);
            }

            _frmInserirEtiqueta.Show();
            _frmInserirEtiqueta.Focus();
        }

        private void _frmInserirEtiqueta_FormClosing(object sender, FormClosingEventArgs e)
        {
            _frmInserirEtiqueta = null;
        }

        private void _frmEtiqueta_btnInAltClick_User(object sender, EventArgs e)
        {
            // The insert window passes the new label as sender. It is appended and made current so
            // the grid shows it selected.
            bdsEtiquetas.Add(sender);
            bdsEtiquetas.MoveLast();
            _frmInserirEtiqueta.Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            _frmInserirEtiqueta = null;
            base.OnClosing(e);
        }

        public override void btnInAlt_Click(Object sender, EventArgs e)
        {
            if (bdsEtiquetas.Current != null)
            {
                try
                {
                    // Passes the selected label, not the button, as sender to the base handler.
                    // This is also how the Return key in the grid arrives here.
                    base.btnInAlt_Click(bdsEtiquetas.Current, e);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show("Nenhuma etiqueta selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }

        private void DtgEtiquetas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                InserirNovaEtiqueta();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void DtgEtiquetas_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Always cancels the grid's own removal, so a row leaves the list only through
            // RemoveCurrent after Delete succeeds.
            e.Cancel = true;

            if (bdsEtiquetas.Current != null)
            {
                // The default button is Cancel, so pressing Enter on this prompt removes nothing.
                if (MessageBox.Show("Remover etiqueta '" + ((ClsEtiquetaInk)bdsEtiquetas.Current).Nome + "' ?", "Remover etiqueta?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsEtiquetaInk)bdsEtiquetas.Current).Delete();
                        bdsEtiquetas.RemoveCurrent();
                    }
                    catch (NpgsqlException exc)
                    {
                        // SQLSTATE 23503 is PostgreSQL's foreign key violation, meaning other data
                        // still refers to this label.
                        if (exc.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void DtgEtiquetas_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsEtiquetas.Current != null)
            {
                try
                {
                    // A new edit window is built for each request and is not tracked, so several
                    // can be open at once.
                    FrmEtiqueta _frmAlterarEtiqueta = new FrmEtiqueta((ClsEtiquetaInk)bdsEtiquetas.Current);
                    _frmAlterarEtiqueta.Owner = this;

                    _frmAlterarEtiqueta.btnConfirmarClick_User += new EventHandler(frmAlterarEtiqueta_btnConfirmarClick_User);
                    _frmAlterarEtiqueta.Show();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmAlterarEtiqueta_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Looks the label up by id rather than by reference, because the edit window passes
            // back its own object. For example, if the label with id 7 sits at index 2, the object
            // at index 2 is swapped for the sender.
            var _etiqueta = ((List<ClsEtiquetaInk>)bdsEtiquetas.List).Find(et => et.GetId() == ((ClsEtiquetaInk)sender).GetId());
            if (_etiqueta != null)
            {
                var index = bdsEtiquetas.IndexOf(_etiqueta);
                // Assigning by index lets the binding source raise an item-changed notification,
                // which refreshes that row.
                bdsEtiquetas[index] = sender;
            }
            else
                throw new Exception("Etiqueta não encontrada.");
        }

        private void dtgEtiquetas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dtgEtiquetas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in the grid acts like the insert/alter button for the current row.
                this.btnInAlt_Click(sender, e);
            }
        }

        private void btnNovaEtiqueta_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                InserirNovaEtiqueta();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
