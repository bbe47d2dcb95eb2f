/*
 * Event handlers for the lancamento form. They tie the parcel, fonte and adicional grids and their
 * secondary forms to the ClsLancamentoFull held in bdsLancamento.Current. A secondary form raises
 * btnInAltClick_user with the edited or selected object as sender. The handler here adds or
 * changes that object in the current lancamento, then calls ResetBindings(false) so the bound
 * controls read it again. The fields _frmParcela, _frmAdicional and _frmPagarReceber each keep at
 * most one open instance of their form. Exceptions from domain calls are shown as a warning box,
 * and the cursor is set back to default.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FenvoVex;
using FenvoVex.Componentes;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Financeiro.Contas;

namespace DaldeVio.Financeiro.Lancamento
{
    public partial class FrmLancamento
    {
        #region EVENTOS DE TRATAMENTO --------------------------------------------

        #region FORMULÁRIOS SECUNDÁRIOS
        
        #region Parcela

        /// <summary>
        /// Opens a new parcel editor for the whole current lancamento, disposing any earlier one
        /// first. Its confirm event goes to the add-new handler, so whatever it returns is appended
        /// rather than edited in place.
        /// </summary>
        private void dtgParcela_AddNewItem_User(object sender, EventArgs e)
        {
            if (_frmParcela != null)
            {
                //limpar referência ao último
                _frmParcela.Visible = false;
                _frmParcela.Dispose();
                _frmParcela = null;
            }

            // The current item is cast to ClsLancamentoFull, so bdsLancamento must hold that type
            // when the grid asks for a new row.
            _frmParcela = new FrmLancamentoParcela((ClsLancamentoFull)bdsLancamento.Current);
            _frmParcela.btnInAltClick_user += new EventHandler(_frmParcela_btnInAltClick_user_addNew);
            _frmParcela.MdiParent = MdiParent;
            _frmParcela.Show();
        }

        /// <summary>
        /// Confirm handler for editing an existing parcel. The editor changed the parcel object
        /// directly, so only a refresh and reselection are needed here, not an add.
        /// </summary>
        private void _frmParcela_btnInAltClick_user(object sender, EventArgs e)
        {
            // Refreshing the parent source lets controls bound through it show the edited values.
            bdsLancamento.ResetBindings(false);

            // Moves the selection to the last parcel, e.g. with 3 parcels the position becomes 2.
            bdsParcelas.Position = bdsParcelas.Count - 1;

            // The form is hidden and disposed, but the field still refers to it until the next
            // open handler replaces it.
            _frmParcela.Visible = false;
            _frmParcela.Dispose();

            dtgParcela.Focus();
        }

        /// <summary>
        /// Confirm handler for a new parcel. Sender is the ClsLancamentoParcela built in the
        /// editor, and it is appended to the current lancamento's Parcelas.
        /// </summary>
        private void _frmParcela_btnInAltClick_user_addNew(object sender, EventArgs e)
        {
            if (bdsLancamento.Current != null)
            {
                try
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).Parcelas.Add((ClsLancamentoParcela)sender);
                }
                catch (Exception Ex)
                {
                    // When the add is rejected, the message is shown, the bindings are refreshed
                    // and the method returns before disposing. The editor stays open so the user
                    // can correct the parcel.
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bdsLancamento.ResetBindings(false);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsLancamento.ResetBindings(false);
            }

            // These steps also run when there is no current lancamento, in which case nothing was
            // added.
            bdsParcelas.Position = bdsParcelas.Count - 1;

            _frmParcela.Visible = false;
            _frmParcela.Dispose();

            dtgParcela.Focus();            
        }

        #region Menu: Inserir parcela existente

        /// <summary>
        /// While the search form is alive it is only shown again and focused. A new one is built
        /// only when none exists or the previous one has been disposed, as happens when a non-modal
        /// form is closed.
        /// </summary>
        private void tsmInserirParcela_Click(object sender, EventArgs e)
        {
            if (_frmPagarReceber != null && !_frmPagarReceber.IsDisposed)
            {
                _frmPagarReceber.Visible = true;
                _frmPagarReceber.Focus();
            }
            else
            {
                _frmPagarReceber = new FrmContasAPagarOuReceberBusca();
                _frmPagarReceber.FrmOwner = this;
                // The handler below acts only when sender is exactly a List<IFrmModeloBuscaItem>.
                _frmPagarReceber.MultiSelect_User = true;
                _frmPagarReceber.btnInAltClick_user += new EventHandler(_frmPagarReceber_btnInAltClick_user);
                _frmPagarReceber.MdiParent = MdiParent;
                _frmPagarReceber.Show();
            }
        }

        /// <summary>
        /// Turns the chosen ClsContasPagarOuReceber entries into parcels of the current lancamento.
        /// </summary>
        private void _frmPagarReceber_btnInAltClick_user(object sender, EventArgs e)
        {
            // GetType() == typeof checks the exact type, so a single item or a derived list type
            // as sender is ignored without any message.
            if (bdsLancamento.Current != null && sender != null && sender.GetType() == typeof(List<IFrmModeloBuscaItem>))
            {
                // First pass checks every entry before any is added, so one inactive entry rejects
                // the whole selection. For example, picking three entries where the second is
                // inactive shows the warning and adds none.
                foreach (IFrmModeloBuscaItem item in (List<IFrmModeloBuscaItem>)sender)
                {
                    ClsContasPagarOuReceber cpr = (ClsContasPagarOuReceber)item;

                    if (!cpr.Ativo)
                    {
                        MessageBox.Show("Esta parcela já está liquidada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // If an Add throws partway through, parcels added before the failing entry stay in
                // Parcelas. Only the refresh and the message follow.
                try
                {
                    // Each entry becomes a new parcel with id 0. It carries the entry's id, value,
                    // due date, destination account and due-date flag, and points back at the
                    // current lancamento.
                    foreach (IFrmModeloBuscaItem item in (List<IFrmModeloBuscaItem>)sender)
                    {
                        ClsContasPagarOuReceber cpr = (ClsContasPagarOuReceber)item;

                        ((ClsLancamentoFull)bdsLancamento.Current).Parcelas.Add(
                            new ClsLancamentoParcela(
                                0, cpr.GetId(), cpr.Valor, cpr.Vencimento, null,
                                cpr.GetPcDestino(), null,
                                null, cpr.GetHasVencimento(), false,
                                (ClsLancamentoFull)bdsLancamento.Current));
                    }                    
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bdsLancamento.ResetBindings(false);
                    Cursor = Cursors.Default;
                    return;
                }

                // Selection and refresh happen once, after all entries are added.
                bdsParcelas.Position = bdsParcelas.Count - 1;

                bdsLancamento.ResetBindings(false);

                // Hidden, not disposed, so tsmInserirParcela_Click can show the same search form
                // again with its state.
                _frmPagarReceber.Hide();
            }
        }

        #endregion

        /// <summary>
        /// Only parcels whose GetIdParcelaOwner() is 0 open for editing; for any other parcel the
        /// request is ignored. The editor is built on the selected parcel itself and wired to the
        /// edit-confirm handler.
        /// </summary>
        private void dtgParcela_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsParcelas.Current != null && ((ClsLancamentoParcela)bdsParcelas.Current).GetIdParcelaOwner() == 0)
            {
                if (_frmParcela != null)
                {
                    //limpar referência ao último
                    _frmParcela.Visible = false;
                    _frmParcela.Dispose();
                    _frmParcela = null;
                }

                _frmParcela = new FrmLancamentoParcela((ClsLancamentoParcela)bdsParcelas.Current);
                _frmParcela.btnInAltClick_user += new EventHandler(_frmParcela_btnInAltClick_user);
                _frmParcela.MdiParent = MdiParent;
                _frmParcela.Show();
            }
        }

        #endregion

        #region Fonte

        /// <summary>
        /// Copies the origin of the selected fonte to every fonte through the lancamento's own
        /// method. Only bdsFonte is refreshed afterward.
        /// </summary>
        private void tsmMesmaOrigem_Click(object sender, EventArgs e)
        {
            if (bdsFonte.Current != null)
            {
                try
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).AtribuirMesmaOrigemTodos((ClsLancamentoFonte)bdsFonte.Current);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsFonte.ResetBindings(false);
            }
        }

        /// <summary>
        /// Same pattern as the origin copy, but for the value. Here bdsFonte is refreshed on
        /// failure too, so partly applied changes become visible.
        /// </summary>
        private void tsmMesmoValorFonte_Click(object sender, EventArgs e)
        {
            if (bdsFonte.Current != null)
            {
                try
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).AtribuirMesmoValorTodasFontes((ClsLancamentoFonte)bdsFonte.Current);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bdsFonte.ResetBindings(false);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsFonte.ResetBindings(false);
            }
        }

        /// <summary>
        /// Receives the chart-of-accounts item chosen in the search. With no selected fonte, a new
        /// ClsLancamentoFonte of type outros with zero amounts is created on that item and added to
        /// the lancamento.
        /// </summary>
        private void frmItemPlanoDeContasBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsFonte.Current == null && sender != null)
            {
                if (bdsLancamento.Current != null)
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).Fonte.Add(
                        new ClsLancamentoFonte(0, (ClsPlanoDeContasItem)sender, "Outros", 0, TiposLancamentoFonte.outros, 0, null, (ClsLancamentoFull)bdsLancamento.Current));
                    bdsLancamento.ResetBindings(false);
                }
            }

            // This block can also run right after the creation above, if the refresh made the new
            // fonte current. It then sets the same item as that fonte's origin.
            if (bdsFonte.Current != null && sender != null)
            {
                try
                {
                    ((ClsLancamentoFonte)bdsFonte.Current).SetOrigemPc((ClsPlanoDeContasItem)sender);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsFonte.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clearing the origin control passes null to SetOrigemPc on the selected fonte.
        /// </summary>
        private void uscOrigem_Limpar_User(object sender, EventArgs e)
        {
            if (bdsFonte.Current != null)
            {
                try
                {
                    ((ClsLancamentoFonte)bdsFonte.Current).SetOrigemPc(null);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsFonte.ResetBindings(false);
            }
        }

        /// <summary>
        /// The grid's own row deletion is always cancelled. The fonte is removed from the
        /// lancamento's Fonte list instead, and the grid is rebuilt from the parent, so the row
        /// disappears only if the domain removal succeeds.
        /// </summary>
        private void dtgFonte_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;            

            //remover no dataset pai qualquer origem de pagamento
            if (bdsFonte.Current != null && ((ClsLancamentoFull)bdsLancamento.Current).Fonte.Count > 0)
            {
                // The wait cursor is set only when there is something to remove.
                Cursor = Cursors.WaitCursor;

                try
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).Fonte.Remove((ClsLancamentoFonte)bdsFonte.Current);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The refresh runs even after a failed removal, redrawing the rows from the
                // unchanged list.
                bdsLancamento.ResetBindings(false);
                
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the destination account of the selected parcel to every parcel whose
        /// GetIdParcelaOwner() is 0, the selected one included. The first failure stops the loop,
        /// and parcels already changed keep the new destination.
        /// </summary>
        private void tsmMesmoDestino_Click(object sender, EventArgs e)
        {
            if (bdsParcelas.Current != null)
            {
                foreach (ClsLancamentoParcela item in ((ClsLancamentoFull)bdsLancamento.Current).Parcelas)
                {
                    //somente detinos de parcelas que não são pagas parcialmente
                    if (item.GetIdParcelaOwner() == 0)
                    {
                        try
                        {
                            item.SetDestinoPc(((ClsLancamentoParcela)bdsParcelas.Current).GetDestinoPc());
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bdsParcelas.ResetBindings(false);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }

                bdsParcelas.ResetBindings(false);
            }
        }

        #endregion

        #region Adicional

        /// <summary>
        /// Opens an empty adicional editor, replacing any earlier one. Its confirm goes to the
        /// shared handler below.
        /// </summary>
        private void dtgAdicional_AddNewItem_User(object sender, EventArgs e)
        {
            if (_frmAdicional != null)
            {
                //limpar referência ao último
                _frmAdicional.Visible = false;
                _frmAdicional.Dispose();
                _frmAdicional = null;
            }

            _frmAdicional = new FrmLancamentoAdicional();
            _frmAdicional.btnInAltClick_user += new EventHandler(_frmAdicional_btnInAltClick_user);
            _frmAdicional.MdiParent = MdiParent;
            _frmAdicional.Show();
        }

        /// <summary>
        /// Shared confirm for adding and editing. An adicional with no owner is new: it gets the
        /// current lancamento as owner and is added to Adicionais. One that already has an owner
        /// was edited in place and only needs the refresh.
        /// </summary>
        private void _frmAdicional_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsLancamento.Current != null)
            {
                if (((ClsLancamentoAdicional)sender).GetOwner() == null)
                {
                    try
                    {
                        ((ClsLancamentoAdicional)sender).SetOwner((ClsLancamentoFull)bdsLancamento.Current);
                        ((ClsLancamentoFull)bdsLancamento.Current).Adicionais.Add((ClsLancamentoAdicional)sender);
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                bdsLancamento.ResetBindings(false);
            }

            // The editor is disposed even after a failed add, unlike the parcel add handler, which
            // keeps its editor open on failure.
            _frmAdicional.Visible = false;
            _frmAdicional.Dispose();

            dtgAdicional.Select();
        }

        /// <summary>
        /// Opens the editor on the selected adicional. When that object already has an owner,
        /// confirming skips the add and only refreshes.
        /// </summary>
        private void dtgAdicional_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsAdicionais.Current != null)
            {
                if (_frmAdicional != null)
                {
                    //limpar referência ao último
                    _frmAdicional.Visible = false;
                    _frmAdicional.Dispose();
                    _frmAdicional = null;
                }

                _frmAdicional = new FrmLancamentoAdicional((ClsLancamentoAdicional)bdsAdicionais.Current);
                _frmAdicional.btnInAltClick_user += new EventHandler(_frmAdicional_btnInAltClick_user);
                _frmAdicional.MdiParent = MdiParent;
                _frmAdicional.Show();
            }
        }

        /// <summary>
        /// Same cancel-and-remove-from-parent pattern as the fonte grid. Here a failure returns
        /// before the refresh.
        /// </summary>
        private void dtgAdicional_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;

            //remover no dataset pai qualquer adicional
            if (bdsAdicionais.Current != null)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    ((ClsLancamentoFull)bdsLancamento.Current).Adicionais.Remove((ClsLancamentoAdicional)bdsAdicionais.Current);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Default;
                    return;
                }

                bdsLancamento.ResetBindings(false);

                Cursor = Cursors.Default;
            }
        }
        #endregion

        #endregion

        #region FORMULÁRIOS PRINCIPAIS

        /// <summary>
        /// Loads the full lancamento for the summary chosen in the search form. Replacing
        /// DataSource rebinds every control that depends on bdsLancamento.
        /// </summary>
        private void frmLancamentoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                try
                {
                    bdsLancamento.DataSource = ClsLancamentoFull.Get((ClsLancamento)sender);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Default;
                    return;
                }

                // The form moves to the search state only after a successful load.
                EstadoBuscar();
            }
        }

        #endregion

        /// <summary>
        /// Any cell edit in the parcel grid refreshes the parent source so values derived from the
        /// parcels are shown again.
        /// </summary>
        private void dtgParcela_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bdsLancamento.ResetBindings(false);
        }

        /// <summary>
        /// GetFonte may return a form for the selected fonte. When it returns null, nothing opens.
        /// </summary>
        private void btnVerFonte_Click(object sender, EventArgs e)
        {
            if (bdsFonte != null && bdsFonte.Current != null)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    FrmDefault frm = ((ClsLancamentoFonte)bdsFonte.Current).GetFonte();

                    if (frm != null)
                    {
                        frm.MdiParent = MdiParent;
                        frm.Show();
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// After the fonte value box is validated, the parent is refreshed so the other bound
        /// controls show the new value.
        /// </summary>
        private void txtValorFonte_Validated(object sender, EventArgs e)
        {
            bdsLancamento.ResetBindings(false);
        }

        /// <summary>
        /// Atribui o valor da parcela corrente a todas as parcelas parciais
        /// </summary>
        private void tsmAtribMesmoValParcela_Click(object sender, EventArgs e)
        {
            if (bdsParcelas != null && bdsParcelas.Current != null)
            {
                // Only parcels with GetIdParcelaOwner() equal to 0 take the value. For example, a
                // selected value of 100 over parcels with owners 0, 0 and 5 changes the first two
                // to 100 and leaves the third as it was.
                foreach (ClsLancamentoParcela item in ((ClsLancamentoFull)bdsLancamento.Current).Parcelas)
                    if( item.GetIdParcelaOwner() == 0 )
                        item.Valor = ((ClsLancamentoParcela)bdsParcelas.Current).Valor;

                bdsLancamento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Calls LancarParcelaComSaldo on the selected fonte, then refreshes the whole lancamento
        /// so every child grid reads the result.
        /// </summary>
        private void tsmLancarSaldo_Click(object sender, EventArgs e)
        {
            if (bdsFonte.Current != null)
            {
                Cursor = Cursors.WaitCursor;

                ((ClsLancamentoFonte)bdsFonte.Current).LancarParcelaComSaldo();

                bdsLancamento.ResetBindings(false);
                
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches to the simplified form. It is allowed only when the lancamento has at most one
        /// fonte, at most one parcel and no adicionais; for example, 1 fonte and 2 parcels is
        /// refused. With no current lancamento the simplified form opens with null.
        /// </summary>
        private void lnkLancamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsLancamento.Current != null)
            {
                if (((ClsLancamentoFull)bdsLancamento.Current).Fonte.Count > 1 ||
                    ((ClsLancamentoFull)bdsLancamento.Current).Parcelas.Count > 1 ||
                    ((ClsLancamentoFull)bdsLancamento.Current).Adicionais.Count > 0)
                {
                    MessageBox.Show("Este lançamento não pode ser exibido na tela reduzida\nApenas lançamentos com uma fonte e uma parcela são aceitos.",
                        "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
            }

            FrmLancamentoSimples frm =
                new FrmLancamentoSimples(bdsLancamento.Current == null ? null : (ClsLancamentoFull)bdsLancamento.Current);
            frm.MdiParent = MdiParent;
            frm.OnSalvedOrUpdated += new EventHandler(frm_OnSalvedOrUpdated);
            // This form's window handle is destroyed before the simplified form is shown. Saves
            // made there come back through frm_OnSalvedOrUpdated.
            this.DestroyHandle();
            frm.Show();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs this form's confirm and then its save, in that order, passing on the simplified
        /// form's sender and arguments.
        /// </summary>
        private void frm_OnSalvedOrUpdated(object sender, EventArgs e)
        { 
            //confirmar e salvar
            ExecutarBtnConfirmarClick_User(sender, e);
            ExecutarBtnSalvarClick_User(sender, e);
        }

        #endregion

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on the managed
            // path, before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
