/*
 * Edits one commission settlement for a salesperson. It works on top of a base form that drives
 * the new, edit, search and save states. A single ClsComissaoAcertoFull object is the data source
 * of bdsComissaoAcerto. The controls in InitializeComponent bind to it, and the item grid binds to
 * its Itens list through bdsItens. Picking a salesperson, changing the filters or editing a grid
 * cell all end in ForcaAtualizacaoComponentes, which re-reads every binding under a reentrancy
 * flag. Saving calls Save in the Incluindo state and otherwise Update on a snapshot taken when
 * editing began. The grid's context menu opens related forms for the selected items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;

namespace JalneRo.Financeiro.Comissao
{
    public partial class FrmComissaoAcerto : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the acerto taken by btnAlterar_Click and refreshed after every successful
        /// save. Outside the Incluindo state, btnSalvar_Click calls Update on it with the edited
        /// object, so an edit must begin through btnAlterar_Click.
        /// </summary>
        private ClsComissaoAcertoFull _comissaoOriginal;

        /// <summary>
        /// The one open detail-by-sale window, or null. It is set back to null in its FormClosing
        /// handler, so the next menu click builds a fresh window.
        /// </summary>
        private FrmComissaoAcertoDetalhamentoPorVenda _frmComissaoAcertoDetalhamentoPorEntrega;
        /// <summary>
        /// True only while ResetBindings runs. Rebinding raises ValueChanged and Validated on the
        /// bound controls, and this flag keeps those events from starting another reset or writing
        /// picker values back into the object.
        /// </summary>
        private bool _controleResetBindings = false;

        public FrmComissaoAcerto() : base(Administrativo.Usuario.EnumModulo.financeiro_comissoes)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the full acerto for the given summary. If loading throws, a warning is shown and
        /// the constructor returns before the refresh and EstadoBuscar.
        /// </summary>
        public FrmComissaoAcerto(ClsComissaoAcerto pComissaoAcerto) : base(Administrativo.Usuario.EnumModulo.financeiro_comissoes)
        {
            InitializeComponent();
            try
            {
                bdsComissaoAcerto.DataSource = ClsComissaoAcertoFull.Get(pComissaoAcerto);
                // Handlers belong to each object, so every new data source instance has to be
                // subscribed again.
                if (bdsComissaoAcerto.Current != null)
                    ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).onValueChanged += FrmComissaoAcerto_onValueChanged;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // Sender and args are unused, so null is passed for both.
            this.ForcaAtualizacaoComponentes(null, null);
            this.EstadoBuscar();
        }

        /// <summary>
        /// Raised by the acerto when its values change. It refreshes the bound controls so derived
        /// totals such as ValorItens show the new values.
        /// </summary>
        private void FrmComissaoAcerto_onValueChanged(object sender, EventArgs e)
        {
            if (bdsComissaoAcerto.Current != null)
                ForcaAtualizacaoComponentes(sender, e);
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A new empty acerto replaces the data source, and both handlers are attached to it
            // before the base handler switches the form state.
            bdsComissaoAcerto.DataSource = new ClsComissaoAcertoFull();
            if (bdsComissaoAcerto.Current != null)
            {
                ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).onValueChanged += FrmComissaoAcerto_onValueChanged;
                if (bdsComissaoAcerto.Current != null)
                    ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).OnVendedorChanged += FrmComissaoAcerto_OnChangedVendedor;
            }
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The clone holds the values from before the edit, and Update is later called on it.
            _comissaoOriginal = ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            if (EstadoAtual == FrmModeloFull.Estados.Incluindo)
            {
                try
                {
                    ClsLancamentoFull l = ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).Save();
                    // A returned entry with id 0 counts as a failure. The throw lands in the same
                    // catch, the message is shown, and the method returns without the base save,
                    // so the form stays in edit mode.
                    if (l.GetId() == 0)
                        throw new Exception("Lançamento no plano de contas não foi realizado.");
                }
                catch (Exception ex)
                { Cursor = Cursors.Default; MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            }
            else
            {
                try
                {
                    ClsLancamentoFull l = _comissaoOriginal.Update((ClsComissaoAcertoFull)bdsComissaoAcerto.Current);
                    if (l.GetId() == 0)
                        throw new Exception("Lançamento no plano de contas não foi realizado.");
                }
                catch (Exception ex)
                { Cursor = Cursors.Default; MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            }
            // The saved state becomes the new snapshot, and this clone is passed to the base
            // handler as its sender.
            _comissaoOriginal = ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).Clone();
            base.btnSalvar_Click(_comissaoOriginal, e);
        }

        /// <summary>
        /// The object is deleted first, and the base handler runs only if Delete did not throw.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).Delete();
            }
            catch (Exception ex)
            { Cursor = Cursors.Default; MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Sender is the chosen ClsUsuario, or null when uscVendedor is cleared. FrmComissaoGerar
        /// is shown modally, so SetVendedor runs only after that dialog closes. On an exception the
        /// method returns before the refresh and EstadoNovo, and finally still restores the cursor.
        /// </summary>
        private void frmVendedorFinanceiroBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsComissaoAcerto.Current != null)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (sender != null)
                    {
                        if (ClsComissaoNaoGerada.ExisteComissaoNaoGerada(((ClsUsuario)sender).GetId()))
                        {
                            if (MessageBox.Show("Exitem comissões não geradas para este vendedor, deseja gerar agora?",
                                "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FrmComissaoGerar frm = new FrmComissaoGerar(((ClsUsuario)sender).GetId());
                                frm.ShowDialog(MdiParent);
                            }
                        }
                        ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).SetVendedor((ClsUsuario)sender);
                    }
                    else
                        ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).SetVendedor(null);
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                finally
                { Cursor = Cursors.Default; }

                ForcaAtualizacaoComponentes(null, null);
                // Choosing or clearing a salesperson always leaves the form in the Novo state.
                EstadoNovo();
            }
        }

        /// <summary>
        /// Uses the EventHandler signature so it can be wired straight to the Validated events of
        /// rdbPeriodo, chkIncluirNaoLiquidados and chkSelecionarTodosItens. ResetBindings(false)
        /// re-reads values only, not the property schema.
        /// </summary>
        private void ForcaAtualizacaoComponentes(object sender, EventArgs e)
        {
            if (!_controleResetBindings)
            {
                _controleResetBindings = true;
                bdsComissaoAcerto.ResetBindings(false);
                _controleResetBindings = false;
            }
        }

        /// <summary>
        /// Both date pickers share this handler, so both dates are copied on every change. The copy
        /// is skipped during a reset because the pickers are only being rebound then. The refresh
        /// call that follows does nothing while the flag is set.
        /// </summary>
        private void dtpInicial_ValueChanged(object sender, EventArgs e)
        {
            if (!_controleResetBindings)
            {
                if (bdsComissaoAcerto.Current != null)
                {
                    ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtInicial = dtpInicial.Value;
                    ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtFinal = dtpFinal.Value;
                }
            }
            ForcaAtualizacaoComponentes(null, null);
        }

        /// <summary>
        /// Wired to CellValueChanged, so the totals refresh as soon as a cell value changes, for
        /// example the Selecionado check box.
        /// </summary>
        private void dtgItens_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            ForcaAtualizacaoComponentes(null, null);
        }

        private void frmComissaoAcertoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search result is reloaded in full. Only OnVendedorChanged is attached here.
            bdsComissaoAcerto.DataSource = ClsComissaoAcertoFull.Get((ClsComissaoAcerto)sender);
            if (bdsComissaoAcerto.Current != null)
                ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).OnVendedorChanged += FrmComissaoAcerto_OnChangedVendedor;
            bdsComissaoAcerto.ResetBindings(false);
            EstadoBuscar();
        }

        /// <summary>
        /// Clearing the salesperson box goes through the same path as a selection, with a null
        /// salesperson.
        /// </summary>
        private void uscVendedor_Limpar_User(object sender, EventArgs e)
        {
            frmVendedorFinanceiroBusca_btnInAltClick_user(null, null);
        }

        private void tsmMesmaEntrega_Click(object sender, EventArgs e)
        {
            // The check uses exact type equality, so it accepts ClsComissaoAcertoItemGerada but no
            // subclass. All of the acerto's Itens and the current item are passed in.
            if (bdsItens.Current != null && bdsItens.Current.GetType() == typeof(ClsComissaoAcertoItemGerada))
            {
                FrmComissaoAcertoVenda frm = new FrmComissaoAcertoVenda(new ClsComissaoAcertoVenda(((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).Itens,
                                                                              (ClsComissaoAcertoItemGerada)bdsItens.Current))
                {
                    // On the right-hand side, MdiParent resolves to this form's MdiParent, so the
                    // new window opens non-modally in the same MDI container.
                    MdiParent = MdiParent
                };
                frm.Show();
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void tsmDetalhamentoPorEntrega_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsComissaoAcerto.Current != null)
            {
                // The window is built from the acerto that is current at creation. While it stays
                // open, later clicks only show and focus that same instance, even if another
                // acerto has been loaded.
                if (_frmComissaoAcertoDetalhamentoPorEntrega == null)
                {
                    _frmComissaoAcertoDetalhamentoPorEntrega = new FrmComissaoAcertoDetalhamentoPorVenda((ClsComissaoAcertoFull)bdsComissaoAcerto.Current);
                    _frmComissaoAcertoDetalhamentoPorEntrega.MdiParent = MdiParent;
                    _frmComissaoAcertoDetalhamentoPorEntrega.FormClosing += _frmComissaoAcertoDetalhamentoPorEntrega_FormClosing;
                    _frmComissaoAcertoDetalhamentoPorEntrega.btnConfirmarClick_User += _frmComissaoAcertoDetalhamentoPorEntrega_btnConfirmarClick_User;
                }
                _frmComissaoAcertoDetalhamentoPorEntrega.Show();
                _frmComissaoAcertoDetalhamentoPorEntrega.Focus();
            }
            else
            {
                MessageBox.Show("Nenhum acerto selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        private void _frmComissaoAcertoDetalhamentoPorEntrega_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void _frmComissaoAcertoDetalhamentoPorEntrega_FormClosing(object sender, FormClosingEventArgs e)
        {
            _frmComissaoAcertoDetalhamentoPorEntrega = null;
        }

        /// <summary>
        /// The detail window is a separate MDI child, so it is closed explicitly here.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (_frmComissaoAcertoDetalhamentoPorEntrega != null)
                _frmComissaoAcertoDetalhamentoPorEntrega.Close();
            base.OnClosing(e);
        }


        /// <summary>
        /// When the salesperson changes, the filter dates are reset to the object's DtInicialAux
        /// and DtFinalAux values.
        /// </summary>
        void FrmComissaoAcerto_OnChangedVendedor(object sender, EventArgs e)
        {
            if (bdsComissaoAcerto.Current != null)
            {
                ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtInicial = ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtInicialAux;
                ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtFinal = ((ClsComissaoAcertoFull)bdsComissaoAcerto.Current).DtFinalAux;
            }
        }
    }
}
