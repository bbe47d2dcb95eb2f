/*
 * Lets the user list and add gift vouchers on a negotiation, then open the checkout screen. The
 * constructor binds a clone of the negotiation to bdsNegociacao, whose ValesPresente list feeds
 * the grid through bdsValePresente. Inserting or removing a row changes that clone. ResetBindings
 * then makes the read-only total boxes re-read their values. The negotiation passed in is kept
 * apart and is what the checkout receives; a confirmed checkout closes this form. In read-only
 * mode the insert group is disabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Negociacao.Acerto;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using JalneRo.Padroes;
using FrmMensagem = FenvoVex.Mensagem.FrmMensagem;
using MessageBoxButtons = FenvoVex.Mensagem.EnumMensagemButtons;
using MessageBoxDefaultButton = FenvoVex.Mensagem.EnumMensagemDefaultButton;
using MessageBoxIcon = FenvoVex.Mensagem.EnumMensagemIcon;
using MessageBoxResult = FenvoVex.Mensagem.EnumMensagemResult;

namespace JalneRo.Comercial.Negociacao.ValePresente
{
    public partial class FrmValePresente : FrmModeloSimple
    {
        /// <summary>
        /// Instance passed by the caller, kept apart from the clone bound to the grid; only this
        /// one is checked for finalization and handed to the checkout.
        /// </summary>
        private ClsNegociacaoFull NegociacaoOriginal { get; set; }

        public FrmValePresente(ClsNegociacaoFull pNegociacao, bool pReadOnly)
            : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            NegociacaoOriginal = pNegociacao;

            // The grid and the totals work on this clone rather than on pNegociacao itself.
            bdsNegociacao.DataSource = pNegociacao.Clone();

            if (pReadOnly)
            {
                Text += " (Somente Visualização)";
                gbxInserirValePresente.Enabled = false;
                EstadoInativo();
            }
        }

        private void LimparCampos()
        {
            txtValor.Text = "0";
            txtObservacao.Clear();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The voucher list from bdsValePresente goes to the base as the sender instead of the
            // button; the as-cast gives null if the list is of another type.
            base.btnInAlt_Click(bdsValePresente.List as List<ClsValePresenteItem>, e);
        }

        #region eventos

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.F9)
            {
                // F9 is a keyboard shortcut for the button returned by GetBtnInAlt.
                GetBtnInAlt().PerformClick();
            }

            base.OnKeyDown(e);
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A value of zero or less is rejected through the catch block, which shows this
                // message, and nothing is added.
                if (txtValor.Text.ToDecimal() <= 0)
                    throw new Exception("Valor deve ser maior que zero.");

                Cursor.Current = Cursors.WaitCursor;

                // The item is built from the current bound negotiation, the typed observation and
                // the value. The totals are bound with update mode Never, so ResetBindings is what
                // makes them show the new sums.
                bdsValePresente.Add(new ClsValePresenteItem((ClsNegociacaoFull)bdsNegociacao.Current, 0, txtObservacao.Text, txtValor.Text.ToDecimal(), null));
                bdsNegociacao.ResetBindings(false);

                LimparCampos();

                txtValor.Focus();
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

        private void txtObservacao_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Enter with a value of zero or less does nothing and shows no message, unlike a
                // click on Inserir.
                if (e.KeyData == Keys.Enter && txtValor.Text.ToDecimal() > 0)
                {
                    {
                        btnInserir.PerformClick();
                    }
                }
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

        private void dtgValePresente_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                txtValor.Focus();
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

        private void dtgValePresente_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Any answer other than Sim cancels the removal.
                if (FrmMensagem.ShowMsg("Deseja realmente remover o vale presente?",
                                        "Remover vale presente",
                                        MessageBoxButtons.SimNao, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                    != MessageBoxResult.Sim)
                    e.Cancel = true;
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

        private void dtgValePresente_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            // Refreshes the totals once the row has left the list.
            bdsNegociacao.ResetBindings(false);
        }

        private void btnValePresente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A negotiation that is already finalized cannot be sent to the checkout.
                if (NegociacaoOriginal.IsFinalizada) throw new Exception("Negociação já foi finalizada");

                var f = new FrmAcerto(NegociacaoOriginal, false, true) { Owner = this };

                bool confirmado = false;
                // Set only by the checkout's confirm event, so leaving the checkout any other way
                // keeps this form open.
                f.btnConfirmarClick_User += (s1, e1) =>
                    {
                        confirmado = true;
                    };

                f.ShowDialog();
                // Under Mono the checkout, which hides itself, ends ShowDialog but leaves this dialog
                // disabled, and the Close asked while it was shown is refused.
                Enabled = true;
                if (confirmado) Close();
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

        #endregion
    }
}
