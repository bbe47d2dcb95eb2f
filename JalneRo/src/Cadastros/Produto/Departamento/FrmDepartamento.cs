/*
 * Edits a single department record that the text boxes reach through bdsDepartamento. The
 * constructor binds either a supplied record, keeping a clone in _departamento, or a new empty
 * one. Alterar refreshes that clone before editing starts. Salvar inserts with Save while
 * inserting, and otherwise passes the edited bound record to Update on the clone. Excluir calls
 * Delete and turns PostgreSQL errors into messages. Choosing an item in the search form rebinds
 * the form to that item.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Produto.Departamento
{
    public partial class FrmDepartamento : FrmModeloFull
    {
        #region "DECLARAÇÕES"
        #endregion
        #region "CONSTRUTORES"
        public FrmDepartamento() : base(EnumModulo.cadastro_produto_departamento)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Pre-edit copy of the record; the non-inserting save path calls Update on it, so it must
        /// be set before saving outside insert mode.
        /// </summary>
        private ClsDepartamento _departamento;
        public FrmDepartamento(ClsDepartamento pDepartamento, Estados pEstadoInicial) : base(EnumModulo.cadastro_produto_departamento, pEstadoInicial)
        {
            InitializeComponent();

            if (pDepartamento != null)
            {
                bdsDepartamento.DataSource = pDepartamento;
                // A clone is kept because the bound object itself is changed as the user types
                // into the text boxes.
                _departamento = pDepartamento.Clone();
            }
            else
                bdsDepartamento.DataSource = new ClsDepartamento();
        }
        #endregion
        #region "MÉTODOS"
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            bdsDepartamento.DataSource = new ClsDepartamento();

            base.btnNovo_Click(sender, e);
        }
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Snapshot taken before the base switches to editing, so it holds the values as they
            // were before any change.
            _departamento = (ClsDepartamento)((FenvoVex.IFrmModeloBuscaItem)bdsDepartamento.Current).Clone();

            base.btnAlterar_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }
        private void frmDepartamentoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the item picked in the search form, and it becomes the bound record
            // directly.
            bdsDepartamento.DataSource = sender;

            EstadoBuscar();
        }
        #endregion
        #region "EVENTOS"
        #region "btnExcluir_Click"
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsDepartamento)bdsDepartamento.Current).Delete();
            }
            catch (NpgsqlException NpgsqlEx)
            {
                Cursor.Current = Cursors.Default;

                if (NpgsqlEx.Code == "23503") //Código de foreign key
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(NpgsqlEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Returning skips the base handler, so the record stays on screen; the cursor was
                // already reset above.
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show("Não foi possível excluir o departamento.\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // The base handler runs only after Delete has succeeded.
            base.btnExcluir_Click_Yes();

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region "btnSalvar_Click"
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Inserting creates a new row through Save; any other state updates through the
                // pre-edit snapshot.
                if (EstadoAtual == Estados.Inserindo)
                {
                    ((ClsDepartamento)bdsDepartamento.Current).Save();
                }
                else
                {
                    _departamento.Update((ClsDepartamento)bdsDepartamento.Current);
                }
            }
            catch (NpgsqlException NpgsqlEx)
            {
                Cursor.Current = Cursors.Default;

                if (NpgsqlEx.Code == "23505") //Código de restrição de unique
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(NpgsqlEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // The saved values become the new snapshot, so a later update starts from what is now
            // stored.
            _departamento = (ClsDepartamento)((FenvoVex.IFrmModeloBuscaItem)bdsDepartamento.Current).Clone();
            
            // False refreshes only the displayed values, so saved data appears without rebuilding
            // the binding schema.
            bdsDepartamento.ResetBindings(false);

            // The fresh snapshot, not the button, is handed to the base as sender.
            base.btnSalvar_Click(_departamento, e);

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region "btnCancelar_Click"
        /// <summary>
        /// Only delegates to the base; the bound record is left as it is.
        /// </summary>
        public override void btnCancelar_Click(object sender, EventArgs e)
        {
            base.btnCancelar_Click(sender, e);
        }
        #endregion
        #endregion
    }
}
