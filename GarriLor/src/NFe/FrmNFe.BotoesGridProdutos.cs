/*
 * Backs the invoice editing form's toolbar and grid buttons: creating, editing, deleting and
 * saving an invoice, and adding or removing its items, volumes, duplicatas and observations. The
 * invoice being edited is always read from bdsNFe.Current. CarregarNFe swaps that invoice and
 * moves the TemIcmsUfDestChanged subscription from the old invoice to the new one. Editing clones
 * the invoice into _nfeOld, and saving uses that clone as the base for Update. Child dialogs
 * report the user's data through their confirm events, whose handlers change the current invoice
 * and then call ResetBindings so the grids show the change.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Mensagem;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Padroes;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FenvoVex.FrmModeloFull
    {
        /// <summary>
        /// The item whose edit dialog is open, or null. While it is set, a second edit dialog is
        /// refused. It is cleared when the dialog closes, when the change is confirmed, or when the
        /// dialog fails to open. The confirm handler uses it as the item to replace.
        /// </summary>
        private ClsNFeItem _itemSendoAlterado;

        /// <summary>
        /// Snapshot of the invoice, taken when editing starts and again after each save. Saving a
        /// non-new invoice calls Update on it with the edited invoice, so it must be set before
        /// such a save.
        /// </summary>
        private ClsNFeFull _nfeOld;

        /// <summary>
        /// The previous invoice is discarded first, so its TemIcmsUfDestChanged handler stops
        /// touching the grid columns. Then the new invoice is bound and subscribed. Bindings are
        /// reset before OnNFeCarregada, so column visibility and autosizing use the new invoice's
        /// data.
        /// </summary>
        private void CarregarNFe(ClsNFeFull pNFe)
        {
            if (bdsNFe.Current != null)
                DiscartarNFe((ClsNFeFull)bdsNFe.Current);

            bdsNFe.DataSource = pNFe;
            bdsNFe.ResetBindings(false);

            pNFe.TemIcmsUfDestChanged += pNFe_TemIcmsUfDestChanged;

            OnNFeCarregada(pNFe);
        }

        /// <summary>
        /// Virtual so derived forms can release more. The base only removes the handler that
        /// CarregarNFe added.
        /// </summary>
        protected virtual void DiscartarNFe(ClsNFeFull pNFe)
        {
            pNFe.TemIcmsUfDestChanged -= pNFe_TemIcmsUfDestChanged;
        }

        /// <summary>
        /// Runs at the end of every load, after the invoice is bound and subscribed.
        /// </summary>
        protected virtual void OnNFeCarregada(ClsNFeFull pNFe)
        {
            AtualizarColunasVisiveisIcmsUfDest();

            dtgDocumentosReferenciados.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Read only on form load. Null leaves the state unchanged, true enters the new state and
        /// false enters the search state.
        /// </summary>
        private bool? _iniciarEstadoNovoOuBuscar;

        private void FrmNFe_Load(object sender, EventArgs e)
        {
            if (_iniciarEstadoNovoOuBuscar.HasValue)
            {
                if (_iniciarEstadoNovoOuBuscar.Value)
                    EstadoNovo();
                else
                    EstadoBuscar();
            }
        }

        /// <summary>
        /// NewNFe may return null, and then nothing is loaded and the form state stays as it was.
        /// Calling ComponentesValueChanged_User with nulls disables the transmit, cancel, print,
        /// email and export actions for the unsaved invoice. The cursor is reset after the catch,
        /// so it is restored on both the success and the error path.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ClsNFeFull lNFe = ClsNFeFramework.GetInstancia().NewNFe(this);

                if (lNFe != null)
                {
                    CarregarNFe(lNFe);

                    AtualizaTamanhoCabecalho();

                    base.btnNovo_Click(sender, e);
                    ComponentesValueChanged_User(null, null);
                    SelectNextControl(tbcCorpo, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The checks run in order: version "4.00", then PermiteAlteracao, then a match
                // with the company's incidence and regime. The first failing check's message is
                // the one shown.
                if (((ClsNFeFull)bdsNFe.Current).Versao != "4.00")
                    throw new Exception("Nota fiscal não pode ser alterada porque foi feita em uma versão diferente da atual.");
                if (!((ClsNFeFull)bdsNFe.Current).PermiteAlteracao())
                {
                    if (((ClsNFeFull)bdsNFe.Current).Situacao == SituacaoNFe.Offline)
                        throw new Exception("Esta NFC-e emitida offline não pode ser alterada no momento.\nTente transmitir primeiro.");

                    throw new Exception("Nota fiscal não pode ser alterada porque já foi enviada para o governo.");
                }
                // The regime is compared only through the first item's ICMS. On an invoice with no
                // items, First() throws InvalidOperationException, which the generic catch shows
                // as a message.
                if (((ClsNFeFull)bdsNFe.Current).GetNotaFiscal().IncidenciaTributaria != ClsNFeFramework.GetInstancia().GetDadosEmpresa().IncidenciaTributaria ||
                    ((ClsNFeFull)bdsNFe.Current).Itens.First().ICMS.GetIcms().Regime != ClsNFeFramework.GetInstancia().GetDadosEmpresa().TipoRegimeTributario)
                {
                    throw new Exception("Nota fiscal não pode ser alterada porque foi feita em um regime ou em uma incidência tributária diferentes dos atuais.");
                }

                // The clone is taken before the base switches to editing, so _nfeOld holds the
                // unedited invoice that btnSalvar_Click later updates.
                _nfeOld = ((ClsNFeFull)bdsNFe.Current).Clone();
                base.btnAlterar_Click(sender, e);
            }
            catch (ExcNFeTransmissaoSemConsulta ex)
            {
                if (MessageBox.Show(ex.Message + "\n\nTransmitir NF-e agora?", "Transmitir NF-e?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    TransmitirNFe();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletion goes ahead only when PermiteAlteracao is true. Otherwise the user gets a
        /// message and the base handler is not called.
        /// </summary>
        public override void btnExcluir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (((ClsNFeFull)bdsNFe.Current).PermiteAlteracao())
                {
                    base.btnExcluir_Click(sender, e);
                }
                else
                    MessageBox.Show("NF-e não pode ser excluída porque já foi enviada para o Governo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (ExcNFeTransmissaoSemConsulta ex)
            {
                if (MessageBox.Show(ex.Message + "\n\nTransmitir NF-e agora?", "Transmitir NF-e?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    TransmitirNFe();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Delete runs before the base step. If it throws, base.btnExcluir_Click_Yes is skipped and
        /// only the message appears.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ((ClsNFeFull)bdsNFe.Current).Delete(null);

                base.btnExcluir_Click_Yes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Checks for a pending database transaction before any other validation or write.
                ClsNFeFramework.GetInstancia().GetBD().ValidarTransacaoPendente("FrmNFe.btnSalvar_Click", true);

                // If even one item has a zero unit gross value, the user is asked to confirm. Any
                // answer except Yes returns early, and the cursor is restored here because that
                // return skips the reset at the end.
                if (((ClsNFeFull)bdsNFe.Current).Itens.Exists(it => it.ValorBrutoUnitario == 0))
                {
                    if (MessageBox.Show("Alguns produtos estão com o valor bruto unitário igual a zero.\nDeseja continuar assim mesmo?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                }

                // A new invoice is inserted with Save. An edited one is written through the
                // snapshot's Update, which receives the current invoice.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsNFeFull)bdsNFe.Current).Save();
                }
                else
                {
                    _nfeOld.Update((ClsNFeFull)bdsNFe.Current);
                }

                bdsNFe.ResetBindings(false);

                // The snapshot is taken again after saving, so a later save in the same session
                // starts from the stored state. This snapshot is also passed to the base as
                // sender.
                _nfeOld = ((ClsNFeFull)bdsNFe.Current).Clone();

                base.btnSalvar_Click(_nfeOld, e);
            }
            catch (NpgsqlException ex)
            {
                // These are PostgreSQL SQLSTATE codes: 23505 is a unique violation and 23503 is a
                // foreign key violation. Any other code shows the driver's message. Detail is
                // passed only when it is not blank, otherwise an empty string is passed.
                switch (ex.Code)
                {
                    case "23505":
                        // The current invoice is used only to get the model name for the message.
                        FrmMensagem.ShowMsg("Existe uma " + ((ClsNFeFull)bdsNFe.Current).ModeloNFeOuNFCeDisplay + " já cadastrada com este número e série.",
                                            "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, pDetalhes: string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                        break;
                    case "23503":
                        FrmMensagem.ShowMsg("Existe dado sendo utilizado.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, pDetalhes: string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                        break;
                    default:
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, pDetalhes: string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender is the invoice chosen in the search form. The full invoice is loaded again by
        /// its id before the form enters the search state.
        /// </summary>
        private void frmNFeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarNFe(ClsNFeFull.Get(null, ((ClsNFe)sender).GetId()));

            AtualizaTamanhoCabecalho();

            EstadoBuscar();
        }

        /// <summary>
        /// Every user edit disables transmit, cancel, print, email and export, along with their
        /// submenu items, before the base handling runs.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            tsbTransmitirOrCCe.Enabled = false;
            tsbCancelarNFe.Enabled = false;
            AtualizaTextoCancelarNFe();
            AtualizaTextoExportarNFe();
            AtualizaImprimirDanfe(false);
            tsdEnviarEmail.Enabled = false;
            tsmEnviarEmailNFe.Enabled = false;
            tsmEnviarEmailCancelamento.Enabled = false;
            tsdExportar.Enabled = false;
            tsmExportarNFe.Enabled = false;
            tsmExportarCancelamento.Enabled = false;

            base.ComponentesValueChanged_User(sender, e);
        }

        /// <summary>
        /// Raised by the invoice currently loaded, through the subscription made in CarregarNFe.
        /// </summary>
        private void pNFe_TemIcmsUfDestChanged()
        {
            AtualizarColunasVisiveisIcmsUfDest();
        }

        /// <summary>
        /// The number can be changed only after it has been assigned, that is, when it is greater
        /// than zero. The dialog is modal, and its confirm event passes the new number as sender.
        /// </summary>
        private void btnAlterarNumeroNFe_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (((ClsNFeFull)bdsNFe.Current).NumeroNFe > 0)
            {
                FrmAlterarNumero frmAlterNum = new FrmAlterarNumero(((ClsNFeFull)bdsNFe.Current).NumeroNFe);
                frmAlterNum.btnConfirmarClick_User += frmAlterarNumeroNFe_btnConfirmarClick_User;
                frmAlterNum.ShowDialog();
            }
            else
                MessageBox.Show("O Número da NF-e ainda não foi definido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender is a boxed int holding the new number. The cast throws if it holds anything
        /// else.
        /// </summary>
        private void frmAlterarNumeroNFe_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).NumeroNFe = (int)sender;
            bdsNFe.ResetBindings(false);
        }

        private void btnVisualizarOrigem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Nothing happens when the invoice has no origin.
            if (((ClsNFeFull)bdsNFe.Current).TemOrigem)
            {
                ClsNFeFramework.GetInstancia().VisualizarOrigemNFe(((ClsNFeFull)bdsNFe.Current).GetOrigem(), this);
            }
            Cursor = Cursors.Default;
        }

        private void btnBuscarDestinatario_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ((ClsNFeFull)bdsNFe.Current).SetDestinatario(ClsNFeFramework.GetInstancia().BuscarDestinatarioNFe((ClsNFeFull)bdsNFe.Current));
                bdsNFe.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        private void btnVisualizarDestinatario_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (((ClsNFeFull)bdsNFe.Current).GetDestinatario() != null)
            {
                ClsNFeFramework.GetInstancia().VisualizarDestinatario(((ClsNFeFull)bdsNFe.Current).GetDestinatario());
            }
            Cursor = Cursors.Default;
        }

        private void btnLimparDestinatario_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // When there is a recipient, it is cleared on the invoice first and then in the
            // framework, and the grids are refreshed. An exception from either step shows a
            // message.
            if (((ClsNFeFull)bdsNFe.Current).GetDestinatario() != null)
            {
                try
                {
                    ((ClsNFeFull)bdsNFe.Current).LimparDestinatario();
                    ClsNFeFramework.GetInstancia().LimparDestinatarioNFe();
                    bdsNFe.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor = Cursors.Default;
        }

        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                AdicionarItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cancel is set to true before anything else, so the grid never deletes the row itself.
        /// The item is removed only through RemoverItem on the invoice, and the grid changes when
        /// the bindings are reset.
        /// </summary>
        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            e.Cancel = true;
            try
            {
                if (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNFeFull)bdsNFe.Current).RemoverItem((ClsNFeItem)bdsItens.Current);
                    bdsNFe.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The dialog edits a clone of the selected item bound to the current invoice, so the
        /// grid's item stays unchanged until the edit is confirmed. The dialog is modeless and
        /// owned by this form, and _itemSendoAlterado keeps a second one from opening.
        /// </summary>
        private void dtgProdutos_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (_itemSendoAlterado == null)
            {
                if (bdsItens.Current != null)
                {
                    _itemSendoAlterado = (ClsNFeItem)bdsItens.Current;
                    try
                    {
                        FrmNotaFiscalItem frmAlterarItem = new FrmNotaFiscalItem((ClsNotaFiscalItem)((ClsNFeItem)bdsItens.Current).Clone((ClsNFeFull)bdsNFe.Current), false, false);
                        frmAlterarItem.FormClosed += frmAlterarItem_FormClosed;
                        frmAlterarItem.btnConfirmarClick_User += frmAlterarItem_btnConfirmarClick_User;
                        frmAlterarItem.Owner = this;
                        frmAlterarItem.Show();
                    }
                    catch (Exception ex)
                    {
                        // Cleared when the dialog cannot be built or shown, so later edits are not
                        // blocked.
                        _itemSendoAlterado = null;
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("Já existe um item sendo alterado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closing the dialog without confirming also releases the lock, and so does closing it
        /// after confirming.
        /// </summary>
        private void frmAlterarItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            _itemSendoAlterado = null;
        }

        /// <summary>
        /// The sender is the edited clone. It replaces the stored original in the invoice through
        /// SubstituirItem. If no original is stored, an exception is thrown.
        /// </summary>
        private void frmAlterarItem_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (_itemSendoAlterado == null)
                throw new Exception("Item anterior não foi carregado.");

            ((ClsNFeFull)bdsNFe.Current).SubstituirItem(_itemSendoAlterado, (ClsNFeItem)sender);
            bdsNFe.ResetBindings(false);

            _itemSendoAlterado = null;
        }

        /// <summary>
        /// Any product cell change rebinds the whole invoice, as long as an invoice is loaded.
        /// </summary>
        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bdsNFe.Current != null)
                bdsNFe.ResetBindings(false);
        }

        /// <summary>
        /// The dialog receives the invoice's SaldoVolumes and stays open as a modeless form owned
        /// by this one.
        /// </summary>
        private void dtgVolumes_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmNotaFiscalTransporteVolume frmInserir = new FrmNotaFiscalTransporteVolume(((ClsNFeFull)bdsNFe.Current).SaldoVolumes);
            frmInserir.btnConfirmarClick_User += frmInserirVolume_btnConfirmarClick_User;
            frmInserir.Owner = this;
            frmInserir.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A transport volume is built from the dialog's values, with the invoice's Transporte set
        /// as its owner, and then added to that Transporte.
        /// </summary>
        private void frmInserirVolume_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).Transporte.AddVolume(new ClsNFeTransporteVolume(((ClsNotaFiscalTransporteVolume)sender).GetId(), ((ClsNotaFiscalTransporteVolume)sender).Qtd, ((ClsNotaFiscalTransporteVolume)sender).Especie, ((ClsNotaFiscalTransporteVolume)sender).Marca, ((ClsNotaFiscalTransporteVolume)sender).Numeracao, ((ClsNotaFiscalTransporteVolume)sender).PesoLiq, ((ClsNotaFiscalTransporteVolume)sender).PesoBruto, ((ClsNFeFull)bdsNFe.Current).Transporte));
            bdsNFe.ResetBindings(false);
        }

        /// <summary>
        /// The same cancel-first pattern as item removal: the grid never removes the row, and
        /// removal goes through Transporte.RemoverVolume. This handler does not change the cursor.
        /// </summary>
        private void dtgVolumes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (bdsVolumes.Current != null)
            {
                if (MessageBox.Show("Remover Volume?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsNFeFull)bdsNFe.Current).Transporte.RemoverVolume((ClsNFeTransporteVolume)bdsVolumes.Current);
                        bdsNFe.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// The dialog receives the invoice's Cobranca object.
        /// </summary>
        private void dtgDuplicatas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmNotaFiscalCobrancaDuplicata frmInserir = new FrmNotaFiscalCobrancaDuplicata(((ClsNFeFull)bdsNFe.Current).Cobranca);
            frmInserir.btnConfirmarClick_User += frmInserirCobranca_btnConfirmarClick_User;
            frmInserir.Owner = this;
            frmInserir.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A duplicata is added from the dialog's number, due date and value.
        /// </summary>
        private void frmInserirCobranca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).Cobranca.AddDuplicata(((ClsNotaFiscalCobrancaDuplicata)sender).NroDuplicata, ((ClsNotaFiscalCobrancaDuplicata)sender).DtVenc, ((ClsNotaFiscalCobrancaDuplicata)sender).valor);
            bdsNFe.ResetBindings(false);
        }

        /// <summary>
        /// Removal goes through Cobranca.RemoverDuplicata. The grid's own delete is always
        /// cancelled.
        /// </summary>
        private void dtgDuplicatas_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (bdsDuplicatas.Current != null)
            {
                if (MessageBox.Show("Remover Duplicata?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsNFeFull)bdsNFe.Current).Cobranca.RemoverDuplicata((ClsNFeCobrancaDuplicata)bdsDuplicatas.Current);
                        bdsNFe.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void dtgObsContribuinte_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmNotaFiscalObsContribuinte frmInserir = new FrmNotaFiscalObsContribuinte();
            frmInserir.btnConfirmarClick_User += frmInserirObsContribuinte_btnConfirmarClick_User;
            frmInserir.Owner = this;
            frmInserir.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The confirmed field and text from the dialog are added as a new observation on the
        /// current invoice.
        /// </summary>
        private void frmInserirObsContribuinte_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNFeFull)bdsNFe.Current).AddNewObsContribuinte(((ClsNotaFiscalObsContribuinte)sender).Campo, ((ClsNotaFiscalObsContribuinte)sender).Obs);
            bdsNFe.ResetBindings(false);
        }
    }
}
