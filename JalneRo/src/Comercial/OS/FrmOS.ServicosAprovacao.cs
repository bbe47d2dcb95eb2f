/*
 * Drives the service-order form's services tab, its approve/close/print button, the
 * equipment-removal guard and the form's gradient painting and resize handling. A new service is
 * built from the input fields plus an authenticated user, appended to bdsServicos, and the fields
 * are reset. Grid edits and removals set _osAlterada. The approve/close action snapshots five
 * fields of the current order, changes its state, saves it through tsmSalvar_Click and restores
 * the snapshot if anything throws. It then re-selects the order's situation in cmbSituacao without
 * letting that selection change _osAlterada.
 */
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System.Linq;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Cadastros.Servico;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.Responsavel;
using JalneRo.Comercial.OS.Acompanhamento;
using JalneRo.Relatorios.Comercial.OS.Equipamento;
using JalneRo.Comercial.Negociacao;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOS : JalneRo.Padroes.FrmDefault
    {
        /// <summary>
        /// Validates the inputs, asks for the user who did the work, then appends the service. Any
        /// failure is logged and shown rather than rethrown, so the form stays usable.
        /// </summary>
        private void btnInserirServico_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Validação de campos
                decimal precoUnitario = Converter.ToDecimal(txtPrecoUnitarioServico.Text, "Preço unitário");

                if (bdsEquipamentos.Current == null) throw new Exception("Nenhum equipamento selecionado.");
                if (bdsServico.Current == null) { uscServico.Focus(); throw new Exception("Serviço não informado."); }
                if (string.IsNullOrWhiteSpace(txtQtdServico.Text)) { txtQtdServico.Focus(); throw new Exception("Quantidade inválida."); }
                if (string.IsNullOrWhiteSpace(txtPrecoUnitarioServico.Text)) { txtPrecoUnitarioServico.Focus(); throw new Exception("Preço unitário não informado."); }
                // A zero price is accepted only when the chosen service's PrecoVenda is not
                // positive. For example, PrecoVenda 0 with price 0 passes, but PrecoVenda 15 with
                // price 0 throws and focuses the price box.
                if (precoUnitario == 0M && ((ClsServico)bdsServico.Current).PrecoVenda > 0) { txtPrecoUnitarioServico.Focus(); throw new Exception("Preço unitário inválido."); }

                //Validar usuario
                ClsUsuarioFull usuario = ClsUsuario.AutenticarUsuario(ClsConfigOS.GetInstancia().FormaAutenticacaoUsuarioServico, "Informe o usuário que fez o serviço.", "Usuários");
                // A null result from the authentication prompt aborts the insert, so every service
                // added here carries a user.
                if (usuario == null) throw new Exception("Usuário que fez o serviço não informado.");

                // Id 0L marks the service as not yet saved. Quantity and unit price are assigned
                // afterwards from the validated inputs rather than through the constructor.
                ClsOSServico servico = new ClsOSServico(0L, (ClsOSEquipamentoItem)bdsEquipamentos.Current, (ClsServico)bdsServico.Current, 0M, 0M, txtServicoRealizado.Text, dtpServico.Value, usuario);
                servico.Qtd = txtQtdServico.Text.Trim();
                servico.ValorUnitario = precoUnitario;
                bdsServicos.Add(servico);
                // Clearing the selection and inputs lets the next service start empty. The hint
                // labels are shown again because their boxes are now blank.
                bdsServico.Clear();
                txtQtdServico.Clear();
                txtPrecoUnitarioServico.Clear();
                uscServico.Focus();
                lblQtdServicoHint.Visible = true;
                lblPrecoUnitarioServicoHint.Visible = true;
                lblUnidadeServico.Visible = true;
                _osAlterada = true;
                // Binding is resumed and the grid enabled before moving to the last row, so the
                // newly added service becomes the current row.
                bdsServicos.ResumeBinding();
                dtgServicos.Enabled = true;
                bdsServicos.MoveLast();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnInserirServico_Click");
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            {
                // This runs on success and on failure, so controls bound to the order re-read its
                // values either way.
                bdsOS.ResetBindings(false);
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtPrecoUnitarioServico_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box runs the same validation and insert path as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnInserirServico.PerformClick();
            }
        }

        private void dtgServicos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Each user row removal marks the order as changed. The removal itself is not
            // cancelled here.
            _osAlterada = true;
        }

        private void dtgServicos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _osAlterada = true;
        }

        private void dtgServicos_ValueChangedLocal_User(object sender, EventArgs e)
        {
            // Forces every binding on txtTotal to re-read its source, so the total follows grid
            // edits at once instead of waiting for the binding's own update.
            txtTotal.DataBindings.OfType<Binding>().ToList().ForEach(it => it.ReadValue());
        }

        private void lblQtdServicoHint_Click(object sender, EventArgs e)
        {
            txtQtdServico.Focus();
        }

        private void lblPrecoUnitarioServicoHint_Click(object sender, EventArgs e)
        {
            txtPrecoUnitarioServico.Focus();
        }

        private void lblProblemaConstatado_Click(object sender, EventArgs e)
        {
            try
            {
                txtProblemaConstatado.Focus();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.lblProblemaConstatado_Click");
                throw;
            }
        }

        /// <summary>
        /// Blocks removal of an equipment row that already has products or services. The row
        /// checked is bdsEquipamentos.Current, not the row passed in the event args.
        /// </summary>
        private void dtgEquipamentos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (((ClsOSEquipamentoItem)bdsEquipamentos.Current).Produtos.Count > 0)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("Este equipamento já possui produtos relacionados e não pode ser removido.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // The two checks are independent, so an item with both products and services shows
                // two messages before the removal is cancelled.
                if (((ClsOSEquipamentoItem)bdsEquipamentos.Current).Servicos.Count > 0)
                {
                    e.Cancel = true;
                    System.Windows.Forms.MessageBox.Show("Este equipamento já possui serviços relacionados e não pode ser removido.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.dtgEquipamentos_RowRemoving_User");
                throw;
            }
        }

        private void dtpEntrega_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ((ClsOSFull)bdsOS.Current).HasDataEntrega = chkEntrega.Checked;
                ((ClsOSFull)bdsOS.Current).DataEntrega = dtpEntrega.Value;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.dtpEntrega_ValueChanged");
                throw;
            }
        }

        /// <summary>
        /// Runs one action chosen by the selected module (first or second list item) and the
        /// current _btnPolivalente mode. Any failure rolls the order's approval, situation and
        /// delivery fields back to their values from before the click.
        /// </summary>
        private void btnAprovarOuEncerrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Snapshot taken before Aprovar or Encerrar mutate the order. The catch block
                // writes these values back.
                bool dataAprovacaoAux = ((ClsOSFull)bdsOS.Current).HasDataAprovacao;
                DateTime dataAprovacaoAux2 = ((ClsOSFull)bdsOS.Current).DataAprovacao;
                ClsOSSituacao situacaoAux = ((ClsOSFull)bdsOS.Current).Situacao;
                bool dataEntregaAux = ((ClsOSFull)bdsOS.Current).HasDataEntrega;
                DateTime dataEntregaAux2 = ((ClsOSFull)bdsOS.Current).DataEntrega;

                // Raised for the duration of the action and lowered in the finally block, so the
                // save calls below run with it set.
                _throwExceptionSalvar = true;
                try
                {
                    if (lstModulos.Items[0].Selected)
                    {
                        if (_btnPolivalente == BtnPolivalente.aprovar)
                        {
                            ((ClsOSFull)bdsOS.Current).Aprovar();
                            // After the state change, the order is saved and the module view
                            // refreshed. A save failure reaches the catch and undoes the state
                            // change.
                            tsmSalvar_Click(sender, e);
                            lstModulos_SelectedIndexChanged(sender, e);
                        }
                        else if(_btnPolivalente == BtnPolivalente.imprimirRecibo)
                        {
                            // Printing requires a saved order; Id 0 means it has not been saved.
                            if (((ClsOSFull)bdsOS.Current).Id == 0)
                                throw new Exception("Salve a ordem de serviço primeiro.");

                            ImprimirRecibo();
                        }
                    }
                    else if (lstModulos.Items[1].Selected)
                    {
                        if (_btnPolivalente == BtnPolivalente.encerrar)
                        {
                            ((ClsOSFull)bdsOS.Current).Encerrar();
                            tsmSalvar_Click(sender, e);
                            lstModulos_SelectedIndexChanged(sender, e);
                        }
                        else if(_btnPolivalente == BtnPolivalente.orcar)
                        {
                            Orcar();
                        }
                        else if (_btnPolivalente == BtnPolivalente.imprimirRecibo)
                        {
                            if (((ClsOSFull)bdsOS.Current).Id == 0)
                                throw new Exception("Salve a ordem de serviço primeiro.");

                            ImprimirReciboSaida();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ((ClsOSFull)bdsOS.Current).HasDataAprovacao = dataAprovacaoAux;
                    ((ClsOSFull)bdsOS.Current).DataAprovacao = dataAprovacaoAux2;
                    ((ClsOSFull)bdsOS.Current).Situacao = situacaoAux;
                    ((ClsOSFull)bdsOS.Current).HasDataEntrega = dataEntregaAux;
                    ((ClsOSFull)bdsOS.Current).DataEntrega = dataEntregaAux2;
                    // The error is only shown, not logged. The outer catch is reached only by
                    // failures in the snapshot or finally code.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                finally
                {
                    // Re-selecting the situation in the combo can flag the order as changed. The
                    // flag is saved here and put back at the end so that selection does not count
                    // as a user edit.
                    bool auxOSAlterada = _osAlterada;

                    _throwExceptionSalvar = false;
                    ClsOSSituacao situacaoAtual = ((ClsOSFull)bdsOS.Current).Situacao;
                    bdsSituacoes.MoveFirst();
                    if (bdsSituacoes.List.Count > 0)
                    {
                        // The loop enumerates the list while MoveNext keeps bdsSituacoes.Current
                        // on the same item. With list [A, B, C] and situation C, position moves A
                        // to B to C, and C matches, so the combo gets C. If nothing matches, the
                        // combo is left unchanged.
                        foreach (ClsOSSituacao situacao in bdsSituacoes.List)
                        {
                            if (situacao.GetId() == situacaoAtual.GetId())
                            {
                                cmbSituacao.SelectedItem = bdsSituacoes.Current;
                                break;
                            }

                            bdsSituacoes.MoveNext();
                        }
                    }

                    _osAlterada = auxOSAlterada;
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnResizeEnd");
                throw;
            }
        }

        private void bdsServicos_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Keeps the tab caption in step with the list. For example, three services give
            // "Serviços (3) ".
            if (bdsServicos != null)
                tbpServicos.Text = "Serviços (" + bdsServicos.Count.ToString() + ") ";
        }

        private void bdsProdutos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (bdsProdutos != null)
                tbpProdutos.Text = "Produtos (" + bdsProdutos.Count.ToString() + ") ";
        }

        /// <summary>
        /// Errors from Orcar are shown but not logged. The cursor is reset after the catch, so it
        /// returns to default on both paths.
        /// </summary>
        private void btnOrcar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Orcar();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void bdsEquipamentos_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // When the selected equipment changes, the hint handling for the problem textbox
                // runs again so the hint matches the new item's text.
                TextBoxHint_LostFocus(txtProblemaConstatado, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnResizeEnd");
                throw;
            }
        }

        /// <summary>
        /// Opens the equipment report as a child of this form's MDI parent. It prefers the item in
        /// bdsEquipamentoItem and falls back to the equipment of the order's selected equipment
        /// row. If neither exists, nothing opens.
        /// </summary>
        private void uscEquipamento_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (bdsEquipamentoItem.Current != null)
                {
                    FrmRelOSEquipamentoItem rel = new FrmRelOSEquipamentoItem((ClsEquipamentoItem)bdsEquipamentoItem.Current);
                    rel.MdiParent = MdiParent;
                    rel.Show();
                }
                else
                {
                    if (((ClsOSEquipamentoItem)bdsEquipamentos.Current) != null)
                    {
                        FrmRelOSEquipamentoItem rel = new FrmRelOSEquipamentoItem(((ClsOSEquipamentoItem)bdsEquipamentos.Current).GetEquipamento());
                        rel.MdiParent = MdiParent;
                        rel.Show();
                    }
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.uscEquipamento_Visualizar_User");
                throw;
            }
        }

        private void btnVisualizarEquipamentoItem_Click(object sender, EventArgs e)
        {
            // Sender and args are passed as null; the handler does not read them.
            uscEquipamento_Visualizar_User(null, null);
        }

        private void dtgEquipamentos_DoubleClick(object sender, EventArgs e)
        {
            uscEquipamento_Visualizar_User(null, null);
        }

        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblServicoRealizado_Click(object sender, EventArgs e)
        {
            try
            {
                txtServicoRealizado.Focus();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.lblServicoRealizado_Click");
                throw;
            }
        }

        private void txtServicoRealizado_TextChanged(object sender, EventArgs e)
        {
            TextBoxHint_LostFocus(txtServicoRealizado, e);
        }

        private void tsmAcompanhamento_Click(object sender, EventArgs e)
        {
            FrmOsAcompanhamento frmAcompanhamento = new FrmOsAcompanhamento();
            frmAcompanhamento.Show();
            // The confirm handler is attached after Show. The chosen order's id arrives as the
            // sender.
            frmAcompanhamento.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_User);
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Acts only when the sender is a boxed Int64 order id. Any failure loading or showing
            // that order is silently ignored.
            if (sender.GetType() == typeof(Int64))
            {
                try
                {
                    ClsOSFull osSelecionada = ClsOSFull.Get((Int64)sender);
                    CarregarOS(osSelecionada);
                }
                catch { }
            }
        }

        private void tsmHistoricoResponsavel_Click(object sender, EventArgs e)
        {
            // The history dialog opens modally and only when an order is current.
            if (((ClsOSFull)bdsOS.Current) != null)
            {
                FrmOsResponsavelHistorico frm = new FrmOsResponsavelHistorico(((ClsOSFull)bdsOS.Current));
                frm.ShowDialog();
            }
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            try
            {
                // Layout is suspended in OnResizeBegin and resumed here, so controls lay out once
                // at the final size instead of on every drag step. Invalidate repaints the
                // gradient for the new height.
                base.ResumeLayout();
                base.OnResizeEnd(e);
                base.Invalidate();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnResizeEnd");
                throw;
            }
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            try
            {
                base.SuspendLayout();
                base.OnResizeBegin(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnResizeBegin");
                throw;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // Antialiasing and ClearType hinting are applied only on Win32NT platforms. The
                // gradient background is painted in every case.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    }
                }

                DrawBackground(this, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnPaint");
                throw;
            }
        }

        private void DrawBackground(Control c, PaintEventArgs e)
        {
            try
            {
                // Covers the whole control. Radius 0 with no rounded corners makes the path a
                // plain rectangle.
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, c.Width, c.Height);

                using (System.Drawing.Drawing2D.GraphicsPath path = FrmNegociacao.RoundRectangle(rect, 0, FrmNegociacao.Corners.None))
                {
                    System.Drawing.Color colorTop = Padroes.ClsConfig.ColorBackColorGradientNorth;
                    System.Drawing.Color colorBottom = Padroes.ClsConfig.ColorBackColorGradientSouth;
                    // Vertical gradient from the top colour at y 0 to the bottom colour at the
                    // control's height. Tile wrap repeats it if the fill extends past that span.
                    // The brush and the path are disposed by their using blocks.
                    using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, c.Height), colorTop, colorBottom))
                    {
                        brush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
                        e.Graphics.FillPath(brush, path);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.DrawBackground");
                throw;
            }
        }

        private void FrmOS_FormMaximized(Form pForm)
        {
            try
            {
                base.Invalidate();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.FrmOS_FormMaximized");
                throw;
            }
        }

        private void FrmOS_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The gradient depends on the form's height, so a restore from maximized to normal
                // forces a repaint. The last state is recorded on every size change so the next
                // change can detect that transition.
                if (WindowState == FormWindowState.Normal && _lastWindowState == FormWindowState.Maximized)
                    Invalidate();

                _lastWindowState = WindowState;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.FrmOS_SizeChanged");
                throw;

            }
        }

        private void chkPrevisaoEntrega_CheckedChanged(object sender, EventArgs e)
        {
            // When the order has no forecast date, the picker is reset to the current time and the
            // bindings are refreshed, so the checkbox starts from today instead of a stale value.
            if (!((ClsOSFull)bdsOS.Current).HasDataPrevisao)
            {
                dtpPrevisaoEntrega.Value = DateTime.Now;
                bdsOS.ResetBindings(false);
            }
        }

        private void chkEntrega_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset as the forecast date, applied to the actual delivery date.
            if (!((ClsOSFull)bdsOS.Current).HasDataEntrega)
            {
                dtpEntrega.Value = DateTime.Now;
                bdsOS.ResetBindings(false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
