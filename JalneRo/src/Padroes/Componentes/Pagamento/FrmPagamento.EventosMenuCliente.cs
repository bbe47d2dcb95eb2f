/*
 * Handles the payment form's user events: toggling service fees, applying a percentage discount,
 * saving or finalizing the payment, switching NFC-e emission between normal and offline
 * contingency, and choosing or clearing the customer. Handlers read the current payment from
 * bdsPagamento.Current, change it or the attendance, then refresh totals through
 * AtualizarRodapeProdutos or AtualizarTela. Contingency state lives in _configContingencia, which
 * is saved to the database on each toggle and copied back into the menu item when the options
 * dropdown opens. Most handlers show a wait cursor and restore the default in a finally block.
 */
using BrightIdeasSoftware;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.NFe;
using JalneRo.NortaNia;
using JalneRo.StateManagement;
using FenvoVex.Mensagem;
using GarriLor.ConfigContingencia;
using GarriLor.NotaFiscal;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        #region EVENTOS
        private void lstTaxas_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Model != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ClsPagamentoTaxa taxaAtendimento = (ClsPagamentoTaxa)e.Model;
                    // A click deselects a fee only when that fee's
                    // TaxaServico.ObrigatorioOuOpcional is false or the user's profile allows
                    // cancelling fees; selecting an unselected fee is always allowed. For example,
                    // with a selected fee whose flag is true and no permission, the click does
                    // nothing.
                    if (!taxaAtendimento.Selecionada || !taxaAtendimento.TaxaServico.ObrigatorioOuOpcional || ClsConfig.Usuario.GetPerfil().PermitirCancelarTaxaAtendimento())
                    {
                        taxaAtendimento.Selecionada = !taxaAtendimento.Selecionada;
                        lstTaxas.RefreshObject(e.Model);
                        // Clears the list selection and moves focus to the products grid, so no
                        // fee row stays highlighted after the toggle.
                        lstTaxas.SelectedIndex = -1;
                        dtgProdutos.Focus();

                        // Recalculates the footer totals so the added or removed fee shows at
                        // once.
                        AtualizarRodapeProdutos();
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
        }

        private void btnVoltarTaxas_Click(object sender, EventArgs e)
        {
            MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
        }

        private void lnkTituloDesconto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                var pagamento = (ClsPagamento)bdsPagamento.Current;

                Atendimento.ValidarAtendimentoFinalizadoInstancia();

                // A null OrdemPagamento counts as neither pending nor finalized through the ??
                // false fallback, so the discount is allowed in that case.
                if (Atendimento.OrdemPagamento?.Pendente ?? false) throw new Exception("Não é possível alterar o desconto com ordem de pagamento pendente.");
                if (Atendimento.OrdemPagamento?.Finalizada ?? false) throw new Exception("Não é possível alterar desconto com ordem de pagamento finalizada.");
                // A discount cannot be combined with a partial payment, so any selected products
                // block it.
                if (pagamento.TemProdutosSelecionados)
                    throw new Exception("Não é possível utilizar desconto com um pagamento parcial selecionado.\n\nFaça o pagamento parcial ou desmarque os itens.");

                // The dialog reports the chosen percentage through the callback. Only a changed
                // value goes through the profile's AplicarDesconto, and its return value, not the
                // raw input, becomes the stored percentage.
                new FrmDesconto(pagamento.ValorTotal, pagamento.DescontoPercentual, descontoPercentual =>
                {
                    if (pagamento.DescontoPercentual != descontoPercentual)
                    {
                        pagamento.DescontoPercentual = ClsConfig.Usuario.GetPerfil().AplicarDesconto(pagamento, descontoPercentual);

                        AtualizarTela();
                    }
                }).ShowDialog();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown here, whereas the other handlers pass the
                // whole exception.
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmSalvar_Click(object sender, EventArgs e)
        {
            SalvarOuFinalizarPagamento(EnumOpcaoConfirmacaoPagamento.Salvar);
        }

        private void tsbFinalizar_Click(object sender, EventArgs e)
        {
            // When PodeSalvarAtendimento is false, the payment is finalized only if nothing
            // remains to pay; for example, 0 remaining finalizes, while 15.00 remaining only
            // saves. When it is true, the payment is always finalized.
            if (!PodeSalvarAtendimento)
            {
                if (((ClsPagamento)bdsPagamento.Current).ValorFaltaPagar <= 0) SalvarOuFinalizarPagamento(EnumOpcaoConfirmacaoPagamento.Finalizar);
                else SalvarOuFinalizarPagamento(EnumOpcaoConfirmacaoPagamento.Salvar);
            }

            else SalvarOuFinalizarPagamento(EnumOpcaoConfirmacaoPagamento.Finalizar);
        }      

        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsmContingenciaOffline_Click(object sender, EventArgs e)
        {
            try
            {
                // With Checked true, the user must answer Yes before offline mode is set up; with
                // Checked false, normal emission is restored without asking. A No answer throws
                // OperationCanceledException, which the catch below uses to undo the check.
                if (!this.tsmContingenciaOffline.Checked || MessageBox.Show("Deseja alterar o tipo de emissão da NFC-e para Offline?", "NFC-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ClsConfigContingencia configContingencia;

                    if (this.tsmContingenciaOffline.Checked)
                    {
                        // Offline emission requires a non-blank justification, prefilled from the
                        // NFe configuration; a blank or cancelled answer aborts the switch.
                        var justificativa = FrmNFeMotivo.Show(ClsConfigNFe.GetInstancia().JustificativaContingenciaNFCe, EnumMotivoNFCe.Contingencia, 0, EnumModeloNF.NFCe, (Form)this);

                        if (string.IsNullOrWhiteSpace(justificativa))
                        {
                            throw new OperationCanceledException();
                        }
                        configContingencia = new ClsConfigContingencia(0, GarriLor.NFe.EnumTipoEmissao.NFCeOffLine, DateTime.Now, justificativa);
                    }
                    else
                    {
                        // Normal emission is recorded with no justification, timestamped now like
                        // the offline case.
                        configContingencia = new ClsConfigContingencia(0, GarriLor.NFe.EnumTipoEmissao.EmissaoNormal, DateTime.Now, null);
                    }

                    // The record is saved on its own standalone connection. The tooltip and
                    // _configContingencia change only after Save returns, so a failed save leaves
                    // the previous configuration in memory.
                    using (var conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false))
                    {
                        try
                        {
                            conexao.Open();
                            configContingencia.Save(conexao);

                            this.tsmContingenciaOffline.ToolTipText = configContingencia.Display;
                            _configContingencia = configContingencia;
                        }
                        finally
                        {
                            conexao.Close();
                        }
                    }
                }
                else
                {
                    throw new OperationCanceledException();
                }
            }
            catch (OperationCanceledException)
            {
                // Flips Checked back so the menu item matches the configuration that is still in
                // effect.
                this.tsmContingenciaOffline.Checked = !this.tsmContingenciaOffline.Checked;
            }

            // Runs on both the success and the cancel paths so the offline indicator matches the
            // final Checked state.
            AtualizarDisplayOffline();
        }

        private void tsbOpcoes_DropDownOpening(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The menu item is resynced from the stored configuration only in the EmRede state or
            // when ClsNortaNia reports OnLine; otherwise it keeps its current check and tooltip.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
            {
                tsmContingenciaOffline.Checked = _configContingencia.IsNFCeOffline;
                tsmContingenciaOffline.ToolTipText = _configContingencia.Display;
                AtualizarDisplayOffline();
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsbCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (bdsPagamento.Current == null) throw new Exception("Atendimento não carregado.");

                ClsPagamento pagamento = (ClsPagamento)bdsPagamento.Current;
                // With no customer on the payment's owner, a search opens; otherwise the existing
                // customer is opened for change.
                if (pagamento?.GetOwner()?.Cliente == null) BuscarCliente();
                else AlterarCliente(pagamento?.GetOwner()?.Cliente);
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

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen customer as the sender, so it is cast to ICliente.
            SelecionarCliente((ICliente)sender);
        }

        private void frmClienteBusca_OnClienteNaoCadastrado(ICliente cliente)
        {
            SelecionarCliente(cliente);
        }

        private void frmClienteBusca_OnDeixarSemCliente()
        {
            LimparCliente();
        }
        #endregion

        #region DISPOSE
        /// <summary>
        /// Designer components are released only on explicit disposal, and then the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
