/*
 * Store picker that lists the active stores in a grid and hands the user's choice to the base
 * form's btnInAlt_Click. In multi-select mode a checkbox column and a select-all box appear,
 * checked rows are read through LojasSelecionadas, and the last confirmed set is kept so OnShown
 * can re-check it when the same instance is shown again. In single-select mode the binding
 * source's current store is passed instead. The select-all box and the row checkboxes update each
 * other, and focus on the select-all box tells a user click apart from a change made in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public partial class FrmDadosEmpresaSelecionarLoja : FrmModeloSimple
    {
        /// <summary>
        /// Assigned only after a multi-select confirmation returns without an exception; stays null
        /// until then.
        /// </summary>
        private List<ClsDadosEmpresaLoja> _ultimasLojasSelecionadas;
        /// <summary>
        /// Rebuilt by scanning every grid row on each read, so two reads give two separate lists; a
        /// null check value counts as unchecked.
        /// </summary>
        private List<ClsDadosEmpresaLoja> LojasSelecionadas
        {
            get
            {
                var mRetorno = new List<ClsDadosEmpresaLoja>();

                foreach (DataGridViewRow mLinha in dtgLojas.Rows)
                {
                    var mCelula = mLinha.Cells[Check.Index];
                    if (mCelula != null && mCelula.Value != null && (bool)mCelula.Value)
                        mRetorno.Add((ClsDadosEmpresaLoja)mLinha.DataBoundItem);
                }
                return mRetorno;
            }
        }

        public FrmDadosEmpresaSelecionarLoja(bool pHabilitarMultiSelect, bool pHabilitarUsarConexaoLocal) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            chkSelecionarTodos.SetBorderVisible(false);

            // The multi-select flag drives the mode: Check.Visible is tested later to pick the
            // single or multi path.
            Check.Visible = pHabilitarMultiSelect;
            chkSelecionarTodos.Visible = pHabilitarMultiSelect;

            btnUsarConexaoLocal.Visible = pHabilitarUsarConexaoLocal;
            // The connection test is offered only in multi-select mode and only when the
            // local-connection button is hidden.
            btnConexaoLojas.Visible = pHabilitarMultiSelect && !pHabilitarUsarConexaoLocal;

            bdsLojas.DataSource = ClsDadosEmpresa.GetInstancia().LojasAtivas;
            chkSelecionarTodos.Checked = false;
        }

        protected override void OnShown(EventArgs e)
        {
            // Rows exist only once binding has run, so saved checks are restored here and not in
            // the constructor; rows are matched to saved stores through List.Contains.
            if (_ultimasLojasSelecionadas != null && _ultimasLojasSelecionadas.Count > 0)
            {
                foreach (DataGridViewRow mLinha in dtgLojas.Rows)
                    mLinha.Cells[Check.Index].Value = _ultimasLojasSelecionadas.Contains(mLinha.DataBoundItem);   
            }      
            else
            {
                chkSelecionarTodos.CheckState = CheckState.Unchecked;
            }
                
            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if(Check.Visible)
                {
                    // The selected list is passed in place of the sender, and it is saved only if
                    // the base call does not throw, so a failed confirmation keeps the previous
                    // selection.
                    base.btnInAlt_Click(LojasSelecionadas, e);
                    _ultimasLojasSelecionadas = LojasSelecionadas;
                }          
                else
                {
                    // With an empty store list there is no current item, so single-select stops
                    // here with a message.
                    if (bdsLojas.Current == null)
                        throw new Exception("Nenhuma loja selecionada.");

                    base.btnInAlt_Click(bdsLojas.Current, e);
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
            // Every exception is caught above, so the cursor is always restored.
            Cursor.Current = Cursors.Default;
        }

        private void dtgLojas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked.
            if (e.RowIndex < 0)
                return;

            // The double-clicked row is checked first so it joins any rows already checked in the
            // confirmed set.
            if (Check.Visible)
                dtgLojas.Rows[e.RowIndex].Cells[Check.Index].Value = true;

            btnInAlt_Click(sender, e);
        }

        private void dtgLojas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter confirms the same way a double-click on the current row does.
                if (Check.Visible)
                    dtgLojas.CurrentRow.Cells[Check.Index].Value = true;

                btnInAlt_Click(sender, e);
            }
        }

        private void btnUsarConexaoLocal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Passes null instead of a store or a list.
                base.btnInAlt_Click(null, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Only a user click focuses the box. State changes set in dtgLojas_CellValueChanged
            // leave it unfocused, so they do not rewrite every row.
            if (chkSelecionarTodos.Focused)
            {
                foreach (DataGridViewRow mLinha in dtgLojas.Rows)
                    mLinha.Cells[Check.Index].Value = chkSelecionarTodos.Checked;    
            }
        }

        private void dtgLojas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the changes made by the select-all loop. For example, 2 of 5 rows checked
            // gives Indeterminate, 5 of 5 gives Checked and 0 gives Unchecked.
            if (!chkSelecionarTodos.Focused && (e.ColumnIndex == Check.Index))
            {
                var mQuantSelecionada = LojasSelecionadas.Count;
                if (mQuantSelecionada == dtgLojas.Rows.Count)
                    chkSelecionarTodos.CheckState = CheckState.Checked;
                else if (mQuantSelecionada == 0)
                    chkSelecionarTodos.CheckState = CheckState.Unchecked;
                else
                    chkSelecionarTodos.CheckState = CheckState.Indeterminate;
            }
        }

        private void btnConexaoLojas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            if (bdsLojas.Current != null && LojasSelecionadas.Count > 0)
            {
                string mMensagem = "";
                foreach (var iDadosEmpresaLoja in LojasSelecionadas)
                {
                    try
                    {
                        // A false result and a thrown exception are treated alike: the store is
                        // added to the failure list.
                        if (!iDadosEmpresaLoja.TestaConexaoLoja())
                            throw new Exception("Servidor não encontrado.");
                    }
                    catch (Exception)
                    {
                        // Each failing store adds a new line with its description and server.
                        mMensagem = mMensagem + "\n" + iDadosEmpresaLoja.Descricao + " - " + iDadosEmpresaLoja.Servidor;
                    }
                }

                // Checked stores are captured before ResetBindings, because rebinding can clear
                // the unbound check values. The checks are then put back on rows whose bound store
                // is in the captured list.
                var mLojasSelecionadas = LojasSelecionadas;
                // Refreshes the grid so it shows the stores' current property values after the
                // tests.
                bdsLojas.ResetBindings(false);

                foreach (DataGridViewRow mLinha in dtgLojas.Rows)
                    mLinha.Cells[Check.Index].Value = mLojasSelecionadas.Contains(mLinha.DataBoundItem);

                // An empty message means every selected store passed the test.
                if (mMensagem.Length > 0)
                    MessageBox.Show("Não foi possível se comunicar com o servidor das seguintes lojas:" + mMensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("Conexão estabelecida com sucesso em todas as lojas selecionadas.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }        
            else 
                MessageBox.Show("Selecione alguma loja.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Cursor.Current = Cursors.Default;
        }
    }
}
