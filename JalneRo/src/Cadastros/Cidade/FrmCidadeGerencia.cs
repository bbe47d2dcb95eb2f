/*
 * Lets the user filter cities, edit them in a grid and save the edited ones. The binding source
 * bdsCidades holds the shown ClsCidade list, which filtering, bulk toggles, dialog adds and row
 * deletions all act on. Any edit calls ComponentesValueChanged_User, which switches the form to
 * its normal state. Saving then collects rows flagged Alterada into _cidadesAux, updates each one
 * and returns the form to its inactive state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Cidade
{
    public partial class FrmCidadeGerencia : FrmModeloSimple
    {
        /// <summary>
        /// Buffer of changed cities for one save; it is cleared only after every update has
        /// succeeded.
        /// </summary>
        private List<ClsCidade> _cidadesAux = new List<ClsCidade>();

        public FrmCidadeGerencia()
            : base(Eoperacao.Gerencia, EnumModulo.cadastro_cidade)
        {
            InitializeComponent();
            
            // Starts with an empty List<ClsCidade>, so the List<ClsCidade> casts in the handlers
            // hold before the first filter is run.
            bdsCidades.DataSource = new List<ClsCidade>();
            EstadoInativo();
        }
        #region [ Eventos ]

        #region [ Botões ]
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                bdsCidades.DataSource = ClsCidade.Get(txtDescricao.Text, cmbUF.Text, chkVerInativos.Checked);

                if (bdsCidades.Count == 0)
                {
                    chkDesativaTodos.Checked = false;

                    MessageBox.Show("Nenhum valor encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only rows whose Alterada flag is set are sent to Update; untouched rows cost no
            // database call.
            foreach (ClsCidade cidAux in (List<ClsCidade>)bdsCidades.List)
            {
                if (cidAux.Alterada)
                    _cidadesAux.Add(cidAux);
            }

            try
            {
                foreach (ClsCidade cidade in _cidadesAux)
                {
                    cidade.Update(cidade);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor.Current = Cursors.Default;
                return;
            }

            // Reached only when every update succeeded; clearing keeps the same cities from being
            // saved again next time.
            _cidadesAux.Clear();

            EstadoInativo();

            Cursor.Current = Cursors.Default;

            base.btnInAlt_Click(sender, e);
        }
        #endregion

        private void formCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The dialog's confirm event passes the new city as sender, so a null sender adds
            // nothing.
            if (sender != null)
            {
                bdsCidades.Add((ClsCidade)sender);
                // false refreshes the row values only, since the column layout stays the same.
                bdsCidades.ResetBindings(false);
            }
        }

        #region [ DataGridView ]
        private void dtgCidades_AddNewItem_User(object sender, EventArgs e)
        {
            FrmCidade frmCidade = new FrmCidade();

            // Subscribing before ShowDialog matters because the dialog is modal and raises the
            // event while still open.
            frmCidade.btnConfirmarClick_User += new EventHandler(formCidade_btnConfirmarClick_User);
            frmCidade.ShowDialog();
        }

        private void dtgCidades_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancelling first keeps the row if the user answers No or if Delete throws; only a
            // successful delete lets the removal go on.
            e.Cancel = true;

            if (MessageBox.Show("Deletar?", "Deletar Cidade", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                try
                {
                    ((ClsCidade)bdsCidades.Current).Delete();
                    e.Cancel = false;

                    bdsCidades.ResetBindings(false);
                }
                catch (NpgsqlException NpgsqlEx)
                {
                    Cursor.Current = Cursors.Default;

                    // 23503 is PostgreSQL's foreign-key violation code, meaning other records
                    // still refer to this city.
                    if (NpgsqlEx.Code == "23503")
                        MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(NpgsqlEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Any value change marks the form as edited, which lets the save button act.
            EstadoNormal();

            base.ComponentesValueChanged_User(sender, e);
        }
        #endregion

        #region [ Componentes ]

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            List<ClsCidade> cidades = new List<ClsCidade>();

            if (chkDesativaTodos.Checked)
            {
                // Sets every loaded city's Inativo flag to match the checkbox, e.g. 3 rows all
                // become inactive when it is checked.
                foreach (ClsCidade cidade in (List<ClsCidade>)bdsCidades.List)
                {
                    cidade.Inativo = true;
                    cidades.Add(cidade);
                }
            }
            else
            {
                foreach (ClsCidade cidade in (List<ClsCidade>)bdsCidades.List)
                {
                    cidade.Inativo = false;
                    cidades.Add(cidade);
                }
            }

            // Assigning a new list holding the same objects makes the grid rebind and show the
            // changed flags.
            bdsCidades.DataSource = cidades;
        }

        private void chkTudoMaiuscula_CheckedChanged(object sender, EventArgs e)
        {
            List<ClsCidade> cidades = new List<ClsCidade>();

            if (chkTudoMaiuscula.Checked)
            {
                foreach (ClsCidade cidade in (List<ClsCidade>)bdsCidades.List)
                {
                    // Toggling rewrites Descricao and does not restore the old casing: "São Paulo"
                    // becomes "SÃO PAULO" and then "são paulo".
                    cidade.Descricao = cidade.Descricao.ToUpper();
                    cidades.Add(cidade);
                }
            }
            else
            {
                foreach (ClsCidade cidade in (List<ClsCidade>)bdsCidades.List)
                {
                    cidade.Descricao = cidade.Descricao.ToLower();
                    cidades.Add(cidade);
                }
            }

            bdsCidades.DataSource = cidades;
        }

        private void FrmCidadeGerencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F or F3 runs the filter. The null arguments are unused by btnFiltrar_Click.
            if ((e.Control && e.KeyCode == Keys.F) || e.KeyCode == Keys.F3)
            {
                btnFiltrar_Click(null, null);
            }
        }
        #endregion
    }
}
