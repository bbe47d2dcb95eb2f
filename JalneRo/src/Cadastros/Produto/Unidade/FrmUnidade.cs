/*
 * Edits one unit record bound through bdsUnidade. The overridden button handlers swap the bound
 * object, keep a snapshot of it in _unidadeClone before edits, and persist it with Save, Update or
 * Delete, turning PostgreSQL errors into messages. Each handler calls its base only after
 * persistence succeeds, so a failed save or delete leaves the form in its current state. Picking a
 * unit in the search form binds that unit and switches to search state.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Npgsql;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Produto.Unidade
{
    public partial class FrmUnidade : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Copy of the unit taken before editing. In modification state, saving calls Update on
        /// this copy with the edited object, so it must be set first, either by the constructor or
        /// by btnAlterar_Click.
        /// </summary>
        private ClsUnidade _unidadeClone;
        #region Construtor

        public FrmUnidade() : base(EnumModulo.cadastro_produto_unidade)
        {
            InitializeComponent();
        }

        public FrmUnidade(FenvoVex.FrmModeloFull.Estados pEstadoInicial, ClsUnidade pUnidade) : base(EnumModulo.cadastro_produto_unidade,pEstadoInicial)
        {
            InitializeComponent();
            // Binding the passed object replaces the designer's type-only data source.
            bdsUnidade.DataSource = pUnidade;

            // Only modification state needs the snapshot; insertion saves the bound object
            // directly.
            if (pEstadoInicial == Estados.Modificacao)
                _unidadeClone = pUnidade.Clone();
        }

        #endregion

        #region Evento

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The new empty unit is bound before the base handler runs, so the base state change
            // applies to it.
            bdsUnidade.DataSource = new ClsUnidade();
            base.btnNovo_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        private void frmUnidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender keeps the current binding but still switches to search state.
            if (sender != null)
                bdsUnidade.DataSource = sender;
            
            EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Snapshot is taken before the base handler enables editing, so it holds the unedited
            // values.
            _unidadeClone = ((ClsUnidade)bdsUnidade.Current).Clone();
            base.btnAlterar_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsUnidade)bdsUnidade.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is the PostgreSQL foreign key violation code, meaning the unit is still
                // referenced elsewhere.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Returning skips the base handler, so the record stays shown.
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não é possível excluir a unidade."+ex.Message, "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (EstadoAtual == Estados.Insercao)
                    ((ClsUnidade)bdsUnidade.Current).Save();
                else
                {
                    _unidadeClone.Update((ClsUnidade)bdsUnidade.Current);
                    MessageBox.Show("Unidade atualizada com sucesso.\n" +
                        "Para que as alterações tenham efeito é necessário reiniciar o sistema.", "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                    
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23505 is the PostgreSQL unique violation code.
                if (ex.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não foi possível salvar a Unidade." + "\n" + ex.Message, "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }

            // Re-snapshot after a successful save so the next edit starts from the saved values;
            // the copy, not the bound object, is passed to the base handler as sender.
            _unidadeClone = ((ClsUnidade)bdsUnidade.Current).Clone();
            base.btnSalvar_Click(_unidadeClone, e);
            Cursor.Current = Cursors.Default;
        }
        #endregion

    }
}
