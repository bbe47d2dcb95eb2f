/*
 * Handles the COFINS and registration-divergence-exception grids of the inbound-invoice
 * configuration form, plus a button that opens the fiscal configuration form. Grid events open
 * search or edit dialogs. Each dialog's confirm event writes the chosen items back into the object
 * a binding source currently points at, then calls ResetBindings so the grids redraw. Entry COFINS
 * items come from bdsConfiguracoesCofins, their output codes from bdsConfiguracoesCofinsSaida, and
 * exceptions sit on the object under bdsConfigNotaEntrada. Confirm handlers read Current only when
 * they fire, so they depend on the dialogs being modal, which keeps the selection fixed while a
 * dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using GarriLor.Tributacao.SitTrib.Cofins;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public partial class FrmConfigNotaEntrada : FrmModeloSimple
    {
        #region Cofins - entrada e saída

        /// <summary>
        /// The confirm handler is attached before ShowDialog because ShowDialog blocks until the
        /// dialog closes, and the confirm event fires while it is open.
        /// </summary>
        private void dtgCOFINSEntrada_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsConfigNotaEntrada.Current != null)
            {
                var frmSitTribCofinsBuscaAlterar = new FrmConfigNotaEntradaSitTribCofinsBusca(
                    false, 
                    true, 
                    ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                frmSitTribCofinsBuscaAlterar.btnConfirmarClick_User += frmSitTribCofinsBuscaAlterar_btnConfirmarClick_User;
                frmSitTribCofinsBuscaAlterar.ShowDialog();
            }
        }

        /// <summary>
        /// The dialog passes its selection as sender, a list of COFINS situations, and only its
        /// first element is applied to the current entry item. ResetBindings(false) refreshes the
        /// values shown without rebuilding the columns.
        /// </summary>
        private void frmSitTribCofinsBuscaAlterar_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).SetSitTribCofins(((List<ClsSitTribCofins>)sender).First());
            bdsConfiguracoesCofins.ResetBindings(false);
        }

        private void bdsConfiguracoesCofins_CurrentChanged(object sender, EventArgs e)
        {
            // The tooltip mirrors the selected entry item's code and description and is cleared
            // when nothing is selected.
            if (bdsConfiguracoesCofins.Current != null)
                ttpConfigNotaEntrada.SetToolTip(lblCstCofinsEntrada, ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).CodigoDescricaoSitTribCofins);
            else
                ttpConfigNotaEntrada.SetToolTip(lblCstCofinsEntrada, "");
        }

        private void dtgCstCOFINSSaida_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsConfiguracoesCofins.Current != null)
            {
                // Collects the situations already set as outputs of the selected entry item and
                // passes them to the search dialog as its already-filled list.
                var sitTribCofinsJaPreenchidos = new List<ClsSitTribCofins>();

                foreach (var configCofinsSaida in ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).ConfiguracoesCofinsSaida)
                    sitTribCofinsJaPreenchidos.Add(configCofinsSaida.GetSitTribCofins());

                var frmSitTribCofinsBuscaAlterar = new FrmSitTribCofinsBusca(
                    sitTribCofinsJaPreenchidos, 
                    false, 
                    ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                
                frmSitTribCofinsBuscaAlterar.btnConfirmarClick_User += frmSitTribCofinsBuscaSaida_btnConfirmarClick_User;
                frmSitTribCofinsBuscaAlterar.ShowDialog();
            }
            else
            {
                // With no entry item selected, only this message is shown and no dialog opens.
                MessageBox.Show(
                    "Escolha um CST COFINS de entrada.",
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void frmSitTribCofinsBuscaSaida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // This snapshot is taken before the output list is cleared, because the dialog's
            // result replaces the list outright. For example, outputs {01, 02} plus a result of
            // {02, 03} leave {02, 03}. Each new output gets 0 as its first argument and a
            // reference back to its entry item. If anything throws, the catch puts the snapshot
            // back and rethrows, and finally refreshes the bindings in both cases.
            var configsCofinsSaidaOriginal = new List<ClsConfigNotaEntradaCofinsSaida>(((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).ConfiguracoesCofinsSaida);
            try
            {
                ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).ConfiguracoesCofinsSaida.Clear();

                foreach (var sitTribCofins in (List<ClsSitTribCofins>)sender)
                    ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).AddConfigCofinsSaida(new ClsConfigNotaEntradaCofinsSaida(0, sitTribCofins, (ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current));
            }
            catch
            {
                ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).ConfiguracoesCofinsSaida = configsCofinsSaidaOriginal;
                throw;
            }
            finally
            {
                bdsConfiguracoesCofins.ResetBindings(false);
            }
        }

        private void dtgCstCOFINSSaida_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The row is kept when no entry item is selected or when the answer is anything but
            // Yes. Because || stops at the first true operand, the question is not shown when
            // Current is null.
            e.Cancel = bdsConfiguracoesCofins.Current == null || MessageBox.Show(
                $"Remover CST COFINS de saída \"{((ClsConfigNotaEntradaCofinsSaida)bdsConfiguracoesCofinsSaida.Current).CodigoSitTribCofins}\"?",
                "Atenção",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion

        #region Exceções de divergência de cadastro

        private void dtgExcecoesDifCadastro_AddNewItem_User(object sender, EventArgs e)
        {
            // The new exception is added to the current configuration only when the dialog
            // confirms, so closing without confirming adds nothing.
            var frmConfigNotaEntradaExcecaoDifCadastro = new FrmConfigNotaEntradaExcecaoDifCadastro(
                new ClsConfigNotaEntradaExcecoesDifCadastro());
            frmConfigNotaEntradaExcecaoDifCadastro.btnConfirmarClick_User += (s1, e1) =>
            {
                ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddExcecaoDifCadastro((ClsConfigNotaEntradaExcecoesDifCadastro)s1);
                bdsConfigNotaEntrada.ResetBindings(false);
            };
            frmConfigNotaEntradaExcecaoDifCadastro.ShowDialog(this);
        }

        private void dtgExcecoesDifCadastro_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsExcecoesDifCadastro.Current != null)
            {
                var excecaoOriginal = (ClsConfigNotaEntradaExcecoesDifCadastro)bdsExcecoesDifCadastro.Current;
                // The dialog edits a clone, so the original stays unchanged unless the dialog
                // confirms. On confirm, the edited copy is stored at the position IndexOf finds
                // for the original.
                var frmConfigNotaEntradaExcecaoDifCadastro = new FrmConfigNotaEntradaExcecaoDifCadastro(excecaoOriginal.Clone());
                frmConfigNotaEntradaExcecaoDifCadastro.btnConfirmarClick_User += (s1, e1) =>
                {
                    var cfg = ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current);
                    cfg.ExcecoesDifCadastros[cfg.ExcecoesDifCadastros.IndexOf(excecaoOriginal)] =
                        (ClsConfigNotaEntradaExcecoesDifCadastro)s1;
                    bdsConfigNotaEntrada.ResetBindings(false);
                };
                frmConfigNotaEntradaExcecaoDifCadastro.ShowDialog(this);
            }
        }

        private void dtgExcecoesDifCadastro_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Same rule as the output-CST removal: no selection or any answer other than Yes keeps
            // the row.
            e.Cancel = bdsExcecoesDifCadastro.Current == null || MessageBox.Show(
                $"Remover exceção?",
                "Remover",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion

        private void btnConfigFiscal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var frm = new FrmConfigFiscal();
            // Inside the MDI host the form opens as a non-modal child and the cursor resets at
            // once. Otherwise ShowDialog blocks, and the wait cursor is reset only after that
            // dialog closes.
            if (MDI.TemInstancia())
            {
                frm.MdiParent = MDI.GetInstancia();
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not when
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
