/*
 * Edits an ECONF on a clone of the object it is given. The header fields and the payment grid bind
 * to bdsEconf, and its Pagamentos list feeds bdsEconfPagamento. The payment handlers open
 * FrmNFeEconfPagamento and write the confirmed payment back into that list, then refresh the grid.
 * Confirming runs Transmitir through ClsAndamentoThread and then calls the base handler. Once an
 * ECONF is transmitted, the confirm button is disabled and payments can no longer be added or
 * removed.
 */
using System;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System.Windows.Forms;

namespace GarriLor.NFe.ECONF
{
    public partial class FrmNFeEconf : FrmModeloSimple
    {
        public FrmNFeEconf(ClsNFeEconf econf) : base(Eoperacao.Alterar)
        {
            InitializeComponent();
            // The form works on the clone, so edits are applied to it and not to the caller's
            // instance.
            bdsEconf.DataSource = econf.Clone();

            // The flag is read from the original object, which matches the clone at this point.
            if (econf.Transmitido)
                GetBtnInAlt().Enabled = false;
        }

        private void dtgPagamentos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsEconf.Current == null) return;

                ClsNFeEconf econf = (ClsNFeEconf)bdsEconf.Current;

                if (econf.Transmitido)
                    throw new Exception("Não é possível adicionar pagamentos em um ECONF já transmitido.");

                // The new payment gets the current ECONF as its constructor argument. It joins
                // Pagamentos only if the dialog raises its confirm event, whose sender is the
                // payment.
                FrmNFeEconfPagamento frm = new FrmNFeEconfPagamento(new ClsNFeEconfPagamento(econf));
                frm.btnConfirmarClick_User += (s, ev) =>
                {
                    ClsNFeEconfPagamento p = s as ClsNFeEconfPagamento;
                    econf.Pagamentos.Add(p);
                };

                frm.ShowDialog();

                // Pagamentos is changed directly rather than through the binding source, so the
                // grid has to be told to reread it.
                bdsEconfPagamento.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgPagamentos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // On these early returns e.Cancel stays false, so the grid goes ahead with the
                // removal.
                if (bdsEconf.Current == null) return;

                if (bdsEconfPagamento.Current == null) return;

                ClsNFeEconf econf = (ClsNFeEconf)bdsEconf.Current;
                if (econf.Transmitido)
                    throw new Exception("Não é possível excluir pagamentos em um ECONF já transmitido.");

                ClsNFeEconfPagamento pagamento = (ClsNFeEconfPagamento)bdsEconfPagamento.Current;
                bool sim = FrmMensagem.ShowMsgSimNao("Excluir o pagamento selecionado?", "Confirmação de Exclusão", null, false);
                // A rejected confirmation cancels the removal, and so does the exception raised
                // for a transmitted ECONF (see the catch block).
                if (!sim) e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgPagamentos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsEconf.Current == null) return;

                if (bdsEconfPagamento.Current == null) return;

                ClsNFeEconf econf = (ClsNFeEconf)bdsEconf.Current;
                ClsNFeEconfPagamento pagamento = (ClsNFeEconfPagamento)bdsEconfPagamento.Current;
                FrmNFeEconfPagamento frm = new FrmNFeEconfPagamento(pagamento);
                frm.btnConfirmarClick_User += (s, ev) =>
                {
                    // The edited payment replaces the item at the grid's current position. That
                    // position is read when the dialog confirms, not when it was opened.
                    econf.Pagamentos[bdsEconfPagamento.Position] = (ClsNFeEconfPagamento)s;
                    bdsEconfPagamento.ResetBindings(false);
                };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsNFeEconf econf = (ClsNFeEconf)bdsEconf.Current;

                if (econf.Transmitido)
                    return;

                // In the homologation environment the user must press OK on the warning; Cancel
                // stops the process before anything is transmitted.
                if (econf.Owner.Ambiente == EnumAmbiente.HOMOLOGACAO)
                {
                    bool confirma = FrmMensagem.ShowMsg("ECONF será realizado em ambiente de Homologação.", "Ambiente de Homologação", EnumMensagemButtons.OKCancel, EnumMensagemIcon.Warning) == EnumMensagemResult.OK;
                    if (!confirma) return;
                }

                // Criando thread para Executar a Início do método
                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        // Errors from Transmitir are passed to pErroOcorrido instead of escaping.
                        // pMetodoConcluido is called in every case.
                        econf.Transmitir();
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });

                // The base handler receives the clone as its sender, not the button.
                base.btnInAlt_Click(econf, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
