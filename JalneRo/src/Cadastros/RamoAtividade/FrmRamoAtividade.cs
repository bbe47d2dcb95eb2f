/*
 * Edits one record at a time on a FrmModeloFull form, with the current record held in
 * bdsRamoAtividade. Alterar stores a copy of that record, and Salvar either inserts the bound
 * record or updates the row through the copy. A database error shows a dialog and returns early,
 * so the base handler runs only after a successful write.
 */
using JalneRo.Administrativo;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.RamoAtividade
{
    public partial class FrmRamoAtividade : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the record taken before editing. Its id picks the row that Update writes to,
        /// and it is replaced after each successful save.
        /// </summary>
        private ClsRamoAtividade _ramoAtividadeOld;

        public FrmRamoAtividade() : base(Administrativo.Usuario.EnumModulo.cadastro_cliente_ramo_atividade)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens showing the given record and calls EstadoBuscar instead of starting empty.
        /// </summary>
        public FrmRamoAtividade(ClsRamoAtividade pRamoAtividade) : base(Administrativo.Usuario.EnumModulo.cadastro_cliente_ramo_atividade)
        {
            InitializeComponent();

            bdsRamoAtividade.DataSource = pRamoAtividade;
            EstadoBuscar();
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // Id 0 and empty strings mark an unsaved record. Save later assigns the real id.
            bdsRamoAtividade.DataSource = new ClsRamoAtividade(0, "", "");

            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Cloned so that edits made through the binding change the bound object but not the
            // snapshot.
            _ramoAtividadeOld = ((ClsRamoAtividade)bdsRamoAtividade.Current).Clone();

            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {

            try
            {
                ((ClsRamoAtividade)bdsRamoAtividade.Current).Delete();
            }
            catch (NpgsqlException nx)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign_key_violation code, raised when other rows still
                // reference this one.
                if (nx.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(nx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning here skips base.btnExcluir_Click_Yes, so the base post-delete step
                // follows only a successful delete.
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
            if (EstadoAtual == FenvoVex.FrmModeloFull.Estados.Inserir)
            {
                try
                {
                    ((ClsRamoAtividade)bdsRamoAtividade.Current).Save();
                }
                catch (NpgsqlException nx)
                {
                    Cursor.Current = Cursors.Default;
                    // 23505 is PostgreSQL's unique_violation code, meaning a value duplicates an
                    // existing row.
                    if (nx.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(nx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                try
                {
                    // Needs btnAlterar_Click to have set _ramoAtividadeOld. Its id selects the
                    // row, and the bound record supplies the new values.
                    _ramoAtividadeOld.Update((ClsRamoAtividade)bdsRamoAtividade.Current);
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Refreshes the snapshot to the saved values, including any id that Save just
            // assigned.
            _ramoAtividadeOld = ((ClsRamoAtividade)bdsRamoAtividade.Current).Clone();

            // The base handler receives the snapshot as sender instead of the button.
            base.btnSalvar_Click(_ramoAtividadeOld, e);
        }


        private void frmRamoAtividadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender object raised by the search form becomes the bound record.
            bdsRamoAtividade.DataSource = sender;
            EstadoBuscar();
        }
    }
}
