/*
 * Edits a return of goods to a supplier. The return object sits in bdsDevolucaoFornecedor, its
 * Itens list feeds bdsItens and the grid, and a product picked in the search waits in
 * bdsProdutoInserir until it is inserted. Items can be added one by one or pulled in bulk from a
 * purchase invoice, and they can be linked to or unlinked from purchase invoice lines, working
 * either on the items marked as selected or on the current row. The return's electronic invoices
 * are generated or opened through one button, whose enabled state follows the record-state
 * overrides and whose mode AtualizarBtnGerarOuAbrirNFe sets, sometimes forcing browse state as
 * well. Editing relies on a before-image in _devolucaoOld: btnAlterar_Click takes it, and
 * btnSalvar_Click writes through it and then refreshes it. Helper methods report problems by
 * throwing, and the click handlers turn those exceptions into message boxes.
 */
using JalneRo.Administrativo;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    /// <summary>
    /// Screen built on FrmModeloFull. The overrides below add this form's checks and bindings
    /// around the base handlers for new, edit, save and delete, and around the record states.
    /// </summary>
    public class FrmDevolucaoFornecedor : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Before-image of the return for edit mode. It stays null until btnAlterar_Click passes
        /// its invoice check. btnSalvar_Click calls Update on it whenever the form is in edit
        /// state, and replaces it after each successful save.
        /// </summary>
        private ClsDevolucaoFornecedorFull _devolucaoOld;
        private GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// Item grid over bdsItens. Its ReadOnly flag decides which invoice menu entries are
        /// enabled, and a change to that flag refreshes the menu through dtgItens_ReadOnlyChanged.
        /// </summary>
        private DataGridViewChange dtgItens;
        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtUn;
        private LabelDefault labelDefault11;
        /// <summary>
        /// Quantity for the next insert, read as decimal text. btnInserir_Click sets it back to 1
        /// after each successful insert.
        /// </summary>
        private DomainUpDownNumerico dupQtdAInserir;
        private ButtonDefault btnInserir;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault7;
        public UserControlBusca uscBuscaProduto;
        private UserControlBusca uscFornecedor;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault1;
        private DateTimePickerDefault dtpData;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        /// <summary>
        /// Holds the product chosen in the product search until it is inserted. A successful insert
        /// or the search's clear action empties it, and while it is empty btnInserir_Click does
        /// nothing.
        /// </summary>
        private BindingSourceDefault bdsProdutoInserir;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        /// <summary>
        /// Bound to the Itens member of bdsDevolucaoFornecedor, so it lists the items of the
        /// current return, and resetting the parent binding refreshes it too.
        /// </summary>
        private BindingSourceDefault bdsItens;
        /// <summary>
        /// Holds the single return on screen. Most handlers cast its Current to
        /// ClsDevolucaoFornecedorFull. A new record, a search result or a reload replaces its
        /// DataSource.
        /// </summary>
        private BindingSourceDefault bdsDevolucaoFornecedor;
        private FrmDevolucaoFornecedorBusca frmDevolucaoFornecedorBusca;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtObs;
        private DataGridViewCheckBoxColumnSelect Checked;
        private ButtonDefault btnVincularNF;
        /// <summary>
        /// Options menu for one item's invoice link. The grid's link column opens it at the mouse
        /// position.
        /// </summary>
        private ContextMenuStripDefault cmsOpcoesNFEntrada;
        private ToolStripMenuItemDefault tsmVincularNFItem;
        private ToolStripMenuItemDefault tsmVisualizarNFItem;
        private ToolStripMenuItemDefault tsmDesvincularNFItem;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ButtonDefault btnVisualizarNF;
        private ButtonDefault btnDesvincularNF;
        /// <summary>
        /// Bound to the return's CheckStateItens and updated on property change.
        /// chkSelecionarTodos_CheckStateChanged and dtgItens_CellValueChanged keep it and the grid
        /// in step.
        /// </summary>
        private CheckBoxDefault chkSelecionarTodos;
        private DataGridViewCheckBoxColumnDefault Selecionado;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdDevolvidaDataGridViewTextBoxColumn;
        private DataGridViewLinkColumnDefault NotaFiscalReferenciadaDisplay;
        private GroupBoxDefault groupBoxDefault4;
        private ButtonDefault btnDevolverNF;
        /// <summary>
        /// Generate-or-open button for the return's electronic invoices. The record-state overrides
        /// set Enabled_User, and AtualizarBtnGerarOuAbrirNFe sets GerarOuAbrir to true until a note
        /// that was not denied exists.
        /// </summary>
        private GerarOuAbrirButtonNFe btnGerarOuAbrirNFe;
        /// <summary>
        /// When checked, choosing a product in the search inserts it at once, with the current
        /// quantity.
        /// </summary>
        private CheckBoxDefault chkUsaLeitorCodigoBarras;
        private ToolTipDefault ttAddItem;
        /// <summary>
        /// Container for the components created with it, such as the binding sources and the
        /// tooltip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor, also run first by the constructor that takes a return. The
        /// base receives this screen's value from Usuario.EnumModulo.
        /// </summary>
        public FrmDevolucaoFornecedor()
            : base(Administrativo.Usuario.EnumModulo.estoque_devolucao_fornecedor)
        {
            InitializeComponent();

            // The context menu's built-in cancel entry and separator are hidden, so the menu shows
            // only the link, unlink and view entries.
            cmsOpcoesNFEntrada.GetCancelarDefault().Visible = false;
            cmsOpcoesNFEntrada.GetSeparadorDefault().Visible = false;

            // No item is current yet at this point, so all menu entries start disabled.
            AtualizarOpcoesNFEntrada();
        }

        /// <summary>
        /// Opens the form on an existing return. The parameterless constructor runs first, so the
        /// controls and menu setup exist before any data is bound.
        /// </summary>
        public FrmDevolucaoFornecedor(ClsDevolucaoFornecedorFull pDevolucaoFornecedor)
            : this()
        {
            // The return is reloaded in full before binding. Browse state is set before the
            // bindings refresh, and the button check comes last, because it may switch the form to
            // browse state again.
            bdsDevolucaoFornecedor.DataSource = ClsDevolucaoFornecedorFull.Get(pDevolucaoFornecedor);
            EstadoBuscar();
            bdsDevolucaoFornecedor.ResetBindings(false);
            AtualizarBtnGerarOuAbrirNFe();
        }

        #region Estados

        /// <summary>
        /// After the base switches to new-record state, the invoice button is disabled until the
        /// return is saved.
        /// </summary>
        public override void EstadoNovo()
        {
            base.EstadoNovo();
            btnGerarOuAbrirNFe.Enabled_User = false;
        }

        /// <summary>
        /// Edit state also disables the invoice button. EstadoSalvo enables it again after a
        /// successful save.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            btnGerarOuAbrirNFe.Enabled_User = false;
        }

        /// <summary>
        /// Saved state enables the invoice button again once the base has switched state.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            btnGerarOuAbrirNFe.Enabled_User = true;
        }

        /// <summary>
        /// Browse state enables the invoice button. AtualizarBtnGerarOuAbrirNFe also calls this to
        /// lock the screen.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            btnGerarOuAbrirNFe.Enabled_User = true;
        }

        #endregion

        #region Eventos CurrentModeloFull

        /// <summary>
        /// Runs after the base reaction to a user change in a bound control.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            base.ComponentesValueChanged_User(sender, e);

            // Any user edit during editing disables the invoice button until the return is saved
            // again.
            if (EstadoAtual == Estados.EstadoAlteracao)
                btnGerarOuAbrirNFe.Enabled_User = false;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Links the selected items to lines of one purchase invoice chosen in a search. The search
        /// is modal and the linking runs inside its confirm handler, so all of it happens before
        /// ShowDialog returns. With no current return nothing happens. With no selected items it
        /// throws, and the caller shows the message.
        /// </summary>
        private void VincularNFItensSelecionados()
        {
            if (bdsDevolucaoFornecedor.Current != null)
            {
                if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados == null || ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Count == 0)
                    throw new Exception("Nenhum item selecionado");

                // The search receives the products of the selected items, so it can be filtered to
                // invoices that contain them.
                Estoque.NotaEntrada.FrmNotaEntradaBusca frmNotaEntradaBusca = new NotaEntrada.FrmNotaEntradaBusca(((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Select(it => it.GetProduto()).ToList(), false, false, false, 10, true);
                frmNotaEntradaBusca.Text = "Vincular nota fiscal de entrada";
                frmNotaEntradaBusca.AbreFiltrado_User = true;
                frmNotaEntradaBusca.btnConfirmarClick_User += (sender, e) =>
                {
                    // The search hands back a summary object, so the full purchase invoice, with
                    // its items, is loaded again by id.
                    Estoque.NotaEntrada.ClsNotaEntradaFull notaEntrada = Estoque.NotaEntrada.ClsNotaEntradaFull.Get(((Estoque.NotaEntrada.ClsNotaEntrada)sender).GetId());

                    // Only finalised purchase invoices can be linked.
                    if (!notaEntrada.Finalizada)
                        throw new Exception("Nota fiscal de entrada não foi finalizada.");

                    // An exception for one item ends the loop. Items handled before it keep their
                    // new link in memory, and the rebind below is skipped.
                    foreach (ClsDevolucaoFornecedorItem item in ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados)
                    {
                        // Items are matched to invoice lines by product id only. A product that
                        // appears on several lines of the invoice needs the user to pick one.
                        List<Estoque.NotaEntrada.ClsNotaEntradaItem> itensDoMesmoProduto = notaEntrada.Itens.FindAll(it => it.GetProduto().GetId().Equals(item.GetProduto().GetId()));

                        if (itensDoMesmoProduto.Count == 0)
                            throw new Exception(String.Format("Nenhum item encontrado na nota fiscal para o produto \"{0}\".", item.GetProduto().CodigoEDescricao));

                        // When there is more than one candidate line, the picker's confirm handler
                        // replaces the candidates with the single chosen line. If the picker is
                        // closed without confirming, the list keeps several lines and this item is
                        // left unlinked.
                        if (itensDoMesmoProduto.Count > 1)
                        {
                            Estoque.DevolucaoFornecedor.FrmDevolucaoFornecedorSelecionarItemNotaEntrada frmDevolucaoFornecedorSelecionarItemNotaEntrada =
                                new FrmDevolucaoFornecedorSelecionarItemNotaEntrada(item, itensDoMesmoProduto);

                            frmDevolucaoFornecedorSelecionarItemNotaEntrada.btnConfirmarClick_User += (sender1, e1) =>
                            {
                                // A confirm with nothing chosen is rejected, and the candidate
                                // list stays as it was.
                                if (sender1 == null)
                                    throw new Exception("Nenhum item selecionado.");

                                // The chosen line must belong to the same product as the
                                // candidates.
                                if (((Estoque.NotaEntrada.ClsNotaEntradaItem)sender1).GetProduto().GetId() != itensDoMesmoProduto.First().GetProduto().GetId())
                                    throw new Exception("Item selecionado inválido.");

                                // The list is the same object that the outer loop checks after
                                // ShowDialog, so it is changed in place rather than replaced.
                                itensDoMesmoProduto.Clear();
                                itensDoMesmoProduto.Add((Estoque.NotaEntrada.ClsNotaEntradaItem)sender1);
                            };

                            // The picker is modal, so the count check below sees the list only
                            // after the picker has closed.
                            frmDevolucaoFornecedorSelecionarItemNotaEntrada.ShowDialog(this);
                        }

                        // Linking stores the invoice together with the line id and the line's
                        // sequence number.
                        if (itensDoMesmoProduto.Count == 1)
                            item.VincularNotaFiscalItem(new ClsDevolucaoFornecedorItemNotaEntradaItem(notaEntrada, itensDoMesmoProduto.First().GetId(), itensDoMesmoProduto.First().OrdemSeq));
                    }

                    // Rebinds the item list so the invoice column shows the new links.
                    bdsItens.ResetBindings(false);
                };

                // Modal. The confirm handler above runs while the search is open.
                frmNotaEntradaBusca.ShowDialog(this);
            }
        }

        /// <summary>
        /// Adds every line of one chosen purchase invoice as a new return item that is already
        /// linked to its source line. Nothing happens without a current return.
        /// </summary>
        private void DevolverNF()
        {
            if (bdsDevolucaoFornecedor.Current != null)
            {
                // Unlike linking, this search starts with no product filter. It adds every item of
                // the chosen invoice as a new return item.
                Estoque.NotaEntrada.FrmNotaEntradaBusca frmNotaEntradaBusca = new NotaEntrada.FrmNotaEntradaBusca(null, false, true, false, 20, true);
                frmNotaEntradaBusca.Text = "Devolver nota fiscal de entrada";
                frmNotaEntradaBusca.AbreFiltrado_User = true;
                frmNotaEntradaBusca.btnConfirmarClick_User += (sender, e) =>
                {
                    // The search hands back a summary object, so the full invoice with its lines
                    // is loaded by id.
                    NotaEntrada.ClsNotaEntradaFull notaEntrada = Estoque.NotaEntrada.ClsNotaEntradaFull.Get(((Estoque.NotaEntrada.ClsNotaEntrada)sender).GetId());

                    // Each new item has id 0, returns the line's full stock quantity at its net
                    // unit stock value, and is already linked to its source line. Items already on
                    // the return are kept, so picking the same invoice twice adds its lines twice.
                    foreach (NotaEntrada.ClsNotaEntradaItem item in notaEntrada.Itens)
                    {
                        decimal qtdDevolvida = item.QtdEstoque;
                        decimal vlrLiquidoUnitarioEstoque = item.ValorLiquidoUnitarioEstoque;

                        ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).Itens.Add(new ClsDevolucaoFornecedorItem(0, Cadastros.Produto.ClsProduto.GetById(item.GetProduto().GetId()), qtdDevolvida, vlrLiquidoUnitarioEstoque, new ClsDevolucaoFornecedorItemNotaEntradaItem(notaEntrada, item.GetId(), item.OrdemSeq), (ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current));
                    }

                    // Refreshes the grid so the added items show.
                    bdsItens.ResetBindings(false);
                };

                // Modal. Items are added inside the confirm handler.
                frmNotaEntradaBusca.ShowDialog(this);
            }
        }

        /// <summary>
        /// Removes the invoice link from each selected item without asking. btnDesvincularNF_Click
        /// asks first, and the context menu entry unlinks only the current row.
        /// </summary>
        private void DesvincularNFItensSelecionados()
        {
            if (bdsDevolucaoFornecedor.Current != null)
            {
                if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados == null || ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Count == 0)
                    throw new Exception("Nenhum item selecionado");

                ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.ForEach(it => it.DesvincularNotaFiscalItem());
                bdsItens.ResetBindings(false);
            }
        }
        
        /// <summary>
        /// Opens the purchase invoices referenced by the selected items. It has the same
        /// preconditions as linking, and it does nothing without a current return.
        /// </summary>
        private void VisualizarNFItensSelecionados()
        {
            if (bdsDevolucaoFornecedor.Current != null)
            {
                if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados == null || ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Count == 0)
                    throw new Exception("Nenhum item selecionado");

                // Only invoices referenced by at least one selected, linked item are shown.
                // Selected items without a link are ignored, and if none is linked nothing opens.
                List<NotaEntrada.ClsNotaEntrada> notasVisualizar = ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).NotasReferenciadas.FindAll(nf => ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Exists(it => it.NotaEntradaItem != null && it.NotaEntradaItem.NotaEntrada == nf));

                if (notasVisualizar.Count > 0)
                {
                    // The first matching invoice is loaded in full and shown. Its form's search
                    // panel then receives the whole list, so the user can move between all the
                    // matching invoices.
                    Estoque.NotaEntrada.FrmNotaEntrada frmNotaEntrada = new NotaEntrada.FrmNotaEntrada(NotaEntrada.ClsNotaEntradaFull.Get(notasVisualizar.First().GetId()), false);

                    ((NotaEntrada.FrmNotaEntradaBusca)frmNotaEntrada.FrmModeloBusca).SetNotasEntrada(notasVisualizar);
                    // Opens non-modally, owned by this form, so the return screen stays usable.
                    frmNotaEntrada.Show(this);
                }
            }
        }

        /// <summary>
        /// Opens one purchase invoice non-modally, owned by this form. The confirm handler attached
        /// to it does nothing.
        /// </summary>
        private void VisualizarNF(NotaEntrada.ClsNotaEntradaFull pNotaEntrada)
        {
            Estoque.NotaEntrada.FrmNotaEntrada frmNotaEntrada = new NotaEntrada.FrmNotaEntrada(pNotaEntrada, false);
            frmNotaEntrada.btnConfirmarClick_User += (handler, eventArgs) => { };
            frmNotaEntrada.Show(this);
        }

        /// <summary>
        /// Enables the invoice menu entries for the current grid row. It runs from the constructor,
        /// when the current item changes and when the grid's ReadOnly flag changes.
        /// </summary>
        private void AtualizarOpcoesNFEntrada()
        {
            if (bdsItens.Current != null)
            {
                // A row counts as linked when its NotaEntradaItem is set.
                bool vinculado = ((ClsDevolucaoFornecedorItem)bdsItens.Current).NotaEntradaItem != null;

                // Linking is offered for any current row while the grid is editable. Unlinking
                // also needs an existing link, and viewing needs only the link.
                tsmVincularNFItem.Enabled = !dtgItens.ReadOnly;
                tsmDesvincularNFItem.Enabled = vinculado && !dtgItens.ReadOnly;
                tsmVisualizarNFItem.Enabled = vinculado;
            }
            else
            {
                tsmVincularNFItem.Enabled = false;
                tsmDesvincularNFItem.Enabled = false;
                tsmVisualizarNFItem.Enabled = false;
            }
        }

        /// <summary>
        /// Decides whether the invoice button generates or opens notes. It runs after each load of
        /// a return, after a new return is bound and after the button's own click. For a saved
        /// return, each call asks GetByOrigem for the stored notes.
        /// </summary>
        private void AtualizarBtnGerarOuAbrirNFe()
        {
            // A saved return (id above zero) that has any electronic invoice in a status other
            // than DENEGADA counts as issued. The button then only opens notes and the screen is
            // forced into browse state, so the return cannot be edited. A denied invoice alone
            // lets notes be generated again.
            if (bdsDevolucaoFornecedor.Current != null && ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).GetId() > 0 && (GarriLor.NFe.ClsNFeFull.GetByOrigem(null, (INFeOrigem)((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current), ClsEnums.GetValuesWithExceptions<SituacaoNFe>(SituacaoNFe.Denegada)).Count > 0))
            {
                btnGerarOuAbrirNFe.GerarOuAbrir = false;
                EstadoBuscar();
            }
            else
                btnGerarOuAbrirNFe.GerarOuAbrir = true;
        }

        #endregion

        #region Eventos

        #region Componentes

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A new, empty return is bound before the base handler switches the form to new-record
            // state.
            bdsDevolucaoFornecedor.DataSource = new ClsDevolucaoFornecedorFull();
            bdsDevolucaoFornecedor.ResetBindings(false);
            // A new return is checked here too, so the button mode of a previously shown return
            // does not carry over.
            AtualizarBtnGerarOuAbrirNFe();

            base.btnNovo_Click(sender, e);
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // In edit state, changes are written as an update of the snapshot taken when
                // editing began. Any other state saves the return as a new record.
                if (EstadoAtual == Estados.EstadoAlteracao)
                {
                    // Update is called on the before-image and receives the edited return as its
                    // argument.
                    _devolucaoOld.Update((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current);
                }
                else
                {
                    ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).Save();
                }
            }
            catch (Exception ex)
            {
                // On a failed save, the method returns before the base handler runs, so the form
                // stays in its editing state and keeps the user's changes.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // After a successful save, the snapshot is refreshed, so a later edit starts from what
            // was stored. The base class receives the snapshot as sender.
            _devolucaoOld = ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).Clone();

            // Rebinds so the controls read the saved return again.
            bdsDevolucaoFornecedor.ResetBindings(false);

            base.btnSalvar_Click(_devolucaoOld, e);
        }

        /// <summary>
        /// Deletes the current return. A failure shows the message and returns before the base
        /// handler, so the record stays on screen.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).Delete();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // After a delete, the binding source is emptied so no deleted record stays on screen.
            bdsDevolucaoFornecedor.Clear();

            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Starts editing the current return. Editing is refused when an invoice is already linked
        /// to it.
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The wait cursor covers both the invoice check and the base handler.
            Cursor = Cursors.WaitCursor;

            ClsDevolucaoFornecedorFull devolucaoAtual = (ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current;

            try
            {
                // Editing is refused once an invoice is linked to the return. The snapshot in
                // _devolucaoOld is taken only after this check passes.
                if (devolucaoAtual.ExisteNFeVinculada())
                    throw new Exception("Devolução com nota fiscal emitida não pode ser alterada.");

                // This snapshot is the before-image that Update compares against when saving in
                // edit state.
                _devolucaoOld = devolucaoAtual.Clone();

                // Reached only when the check passes, so a refused edit leaves the form in its
                // previous state.
                base.btnAlterar_Click(sender, e);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // A refused edit is reported as information, not as a warning.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Also runs after the catch, which has already reset the cursor.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads in full the return chosen in the return search; the sender is its summary object.
        /// Browse state is set after the rebind and before the invoice check, which may set browse
        /// state again.
        /// </summary>
        private void frmDevolucaoFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsDevolucaoFornecedor.DataSource = ClsDevolucaoFornecedorFull.Get((ClsDevolucaoFornecedor)sender);
            bdsDevolucaoFornecedor.ResetBindings(false);
            EstadoBuscar();
            AtualizarBtnGerarOuAbrirNFe();
        }
        
        /// <summary>
        /// Runs when a product is chosen in the product search. The sender is the product, and it
        /// becomes the Current of bdsProdutoInserir.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsProdutoInserir.DataSource = sender;

            // With a barcode reader, a scanned product is inserted at once with the current
            // quantity, without pressing Inserir.
            if (chkUsaLeitorCodigoBarras.Checked)
                btnInserir_Click(sender, e);
        }

        /// <summary>
        /// Runs when a supplier is chosen in the supplier search. A null sender, or no current
        /// return, changes nothing.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
                if (bdsDevolucaoFornecedor.Current != null)
                {
                    ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).SetFornecedor((Cadastros.Fornecedor.ClsFornecedor)sender);
                    bdsDevolucaoFornecedor.ResetBindings(false);
                }
        }

        /// <summary>
        /// Adds the pending product, with the typed quantity, to the current return. Pressing Enter
        /// in the quantity box and the barcode path also call it. Any exception from the quantity
        /// check or from AddProduto is shown as a warning, and the product stays pending.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            if (bdsProdutoInserir.Current != null)
            {
                try
                {
                    // The quantity must be above zero. Zero or a negative value is reported and
                    // nothing is added.
                    if (Converter.ToDecimal(dupQtdAInserir.Text, "Quantidade") <= 0)
                        throw new Exception("Quantidade informada deve ser maior que zero.");

                    ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).AddProduto((Cadastros.Produto.ClsProduto)bdsProdutoInserir.Current, Converter.ToDecimal(dupQtdAInserir.Text, "Quantidade"), 0);
                    // Once the pending product is cleared, pressing Enter again does nothing until
                    // another product is chosen.
                    bdsProdutoInserir.Clear();
                    // After an insert, the quantity goes back to 1 and focus returns to the
                    // product search, ready for the next scan. The item list moves to the newly
                    // added row.
                    dupQtdAInserir.Text = "1";
                    uscBuscaProduto.Select();
                    uscBuscaProduto.Focus();
                    bdsItens.MoveLast();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The bindings are refreshed whether or not the insert succeeded.
                bdsDevolucaoFornecedor.ResetBindings(false);
            }
        }

        /// <summary>
        /// Enter in the quantity box inserts. The key arguments are passed on as the event
        /// arguments.
        /// </summary>
        private void dupQtdAInserir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnInserir_Click(sender, e);
        }

        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is always cancelled. The item is removed from the
            // return's list instead, and the rebinding updates the grid.
            e.Cancel = true;

            if (bdsDevolucaoFornecedor.Current != null && bdsDevolucaoFornecedor.Current != null)
            {
                ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).Itens.Remove((ClsDevolucaoFornecedorItem)bdsItens.Current);
                // Rebinding the parent also refreshes the child item list.
                bdsDevolucaoFornecedor.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clearing the supplier search removes the supplier from the return.
        /// </summary>
        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            if (bdsDevolucaoFornecedor.Current != null)
            {
                ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).SetFornecedor(null);
                bdsDevolucaoFornecedor.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the return's supplier in its own form, as a child of the same MDI parent, when a
        /// supplier is set.
        /// </summary>
        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).GetFornecedor() != null)
            {
                // The supplier is loaded in full before its form opens.
                Cadastros.Fornecedor.FrmFornecedor frmVizualizaCidade = new Cadastros.Fornecedor.FrmFornecedor(Cadastros.Fornecedor.ClsFornecedorFull.Get(((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).GetFornecedor(), null), true);

                frmVizualizaCidade.btnConfirmarClick_User += new System.EventHandler(frmVizualizaCidade_btnConfirmarClick_User);
                frmVizualizaCidade.MdiParent = this.MdiParent;
                frmVizualizaCidade.Show();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Empty handler attached to the supplier view form's confirm event.
        /// </summary>
        private void frmVizualizaCidade_btnConfirmarClick_User(object sender, EventArgs e) { }

        /// <summary>
        /// Opens the pending product in its own form, as a child of the same MDI parent. With no
        /// pending product nothing opens.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProdutoInserir.Current != null)
            {
                Cadastros.Produto.FrmProduto frmVizualizaProduto = new Cadastros.Produto.FrmProduto(Cadastros.Produto.ClsProdutoFull.Get(((Cadastros.Produto.ClsProduto)bdsProdutoInserir.Current).GetId()), new System.EventHandler(frmVizualizaProduto_btnConfirmarClick_User));

                frmVizualizaProduto.MdiParent = this.MdiParent;
                frmVizualizaProduto.Show();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Empty handler passed to the product view form.
        /// </summary>
        private void frmVizualizaProduto_btnConfirmarClick_User(object sender, EventArgs e) { }

        /// <summary>
        /// Clearing the product search drops the pending product, so Inserir has nothing to add.
        /// </summary>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            bdsProdutoInserir.Clear();
        }

        /// <summary>
        /// Runs the selection-based link and shows any exception as an information message.
        /// </summary>
        private void btnVincularNF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                VincularNFItensSelecionados();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unlinks the selected items after a Yes/No/Cancel question. The selection check comes
        /// before the question, so the question is never asked when nothing is selected.
        /// </summary>
        private void btnDesvincularNF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDevolucaoFornecedor.Current != null)
                {
                    if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados == null || ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Count == 0)
                        throw new Exception("Nenhum item selecionado");

                    // Only a Yes answer unlinks. No and Cancel both leave the links as they are.
                    if (MessageBox.Show("Desvincular NF de todos os itens selecionados?", "Desvincular NF", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DesvincularNFItensSelecionados();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the invoices of the selected items. The selection check runs here and again inside
        /// VisualizarNFItensSelecionados.
        /// </summary>
        private void btnVisualizarNF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDevolucaoFornecedor.Current != null)
                {
                    if (((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados == null || ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).ItensSelecionados.Count == 0)
                        throw new Exception("Nenhum item selecionado");

                    VisualizarNFItensSelecionados();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Links only the current row by reusing the selection-based routine. The return's
        /// CheckStateItens is set to Unchecked, the row is marked, linking runs, and then the mark
        /// is removed.
        /// </summary>
        private void tsmVincularNFItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsItens.Current != null)
                {
                    ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).CheckStateItens = CheckState.Unchecked;
                    ((ClsDevolucaoFornecedorItem)bdsItens.Current).Selecionado = true;
                    // If linking throws, the next line is skipped and the row stays marked as
                    // selected.
                    VincularNFItensSelecionados();
                    ((ClsDevolucaoFornecedorItem)bdsItens.Current).Selecionado = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unlinks the current row at once, without a question, and only when the row has a link.
        /// </summary>
        private void tsmDesvincularNFItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsItens.Current != null && ((ClsDevolucaoFornecedorItem)bdsItens.Current).NotaEntradaItem != null)
                {
                    ((ClsDevolucaoFornecedorItem)bdsItens.Current).DesvincularNotaFiscalItem();
                    bdsItens.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the invoice linked to the current row, loaded in full by id.
        /// </summary>
        private void tsmVisualizarNFItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsItens.Current != null && ((ClsDevolucaoFornecedorItem)bdsItens.Current).NotaEntradaItem != null)
                {
                    VisualizarNF(NotaEntrada.ClsNotaEntradaFull.Get(((ClsDevolucaoFornecedorItem)bdsItens.Current).NotaEntradaItem.NotaEntrada.GetId()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }
        
        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the invoice link column opens the options menu when the item is already
            // linked. Otherwise it starts linking, but only outside browse state.
            if (bdsItens.Current != null && dtgItens.Columns[e.ColumnIndex].DataPropertyName == "NotaFiscalReferenciadaDisplay")
            {
                if (((ClsDevolucaoFornecedorItem)bdsItens.Current).NotaEntradaItem != null)
                {
                    // Cursor.Position is in screen coordinates, which is what this Show overload
                    // expects.
                    cmsOpcoesNFEntrada.Show(Cursor.Position);
                }
                else
                {
                    if (EstadoAtual != Estados.EstadoBusca)
                    {
                        // Takes the same path as the menu entry, so only the current row is
                        // linked.
                        tsmVincularNFItem.PerformClick();
                    }
                    else
                    {
                        MessageBox.Show("Operação permitida somente durante alteração da devolução.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the menu entries in step with the new current row.
        /// </summary>
        private void bdsItens_CurrentChanged(object sender, EventArgs e)
        {
            AtualizarOpcoesNFEntrada();
        }

        /// <summary>
        /// Keeps the menu entries in step with the grid's editability.
        /// </summary>
        private void dtgItens_ReadOnlyChanged(object sender, EventArgs e)
        {
            AtualizarOpcoesNFEntrada();
        }

        private void chkSelecionarTodos_CheckStateChanged(object sender, EventArgs e)
        {
            // The rebind runs only when the user clicked the checkbox, not when the binding itself
            // changed the check state. This keeps the two from triggering each other.
            if (chkSelecionarTodos.Focused)
            {
                bdsItens.ResetBindings(false);
            }
        }

        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgItens.Columns[e.ColumnIndex].DataPropertyName == "Selecionado")
            {
                // A change to an item's checkbox makes "select all" read its bound state again, so
                // it can show checked, unchecked or mixed.
                for (int i = 0; i < chkSelecionarTodos.DataBindings.Count; i++)
                {
                    // ReadValue copies the bound value from the data source into the control.
                    chkSelecionarTodos.DataBindings[i].ReadValue();
                }
            }
        }

        /// <summary>
        /// Adds all lines of a chosen invoice and shows any exception as an information message.
        /// </summary>
        private void btnDevolverNF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                DevolverNF();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Generates the return's electronic invoices when none exist, or opens them when some do.
        /// An ExGerarNFeDevolucao is shown with a title naming its note type, and any other
        /// exception gets a plain message.
        /// </summary>
        private void btnGerarOuAbrirNFe_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The same list object collects the notes saved below and feeds the success
                // message.
                List<Comercial.NFe.ClsNFeInk> nfes = ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).GetNFes();

                // A null list means the notes could not be loaded. This is kept apart from an
                // empty list, which would lead to generating new notes.
                if (nfes == null)
                    throw new Exception("Lista de NF-e de devolução não carregada");

                // An empty list means no return note exists yet, so this click generates the
                // notes. Otherwise the same button opens the notes that already exist.
                if (nfes.Count == 0)
                {
                    // The base return note, the tax adjustment note and the refund note are saved
                    // in one database transaction. Either all of them are kept or none is, so a
                    // failure in a later note never leaves an earlier one saved alone.
                    ClsBDPostgreSQL.GetInstancia().BeginWork();
                    try
                    {
                        // The base return note is built from the current return and saved first,
                        // inside the transaction.
                        Comercial.NFe.ClsNFeInk nfe = new Comercial.NFe.ClsNFeInk((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current, Comercial.NFe.EnumTipoNotaDevolucao.Devolucao);
                        nfe.Save();
                        nfes.Add(nfe);

                        // Each referenced invoice is reloaded in full so its XML can be read for
                        // the supplier's regime.
                        List<NotaEntrada.ClsNotaEntradaFull> notasEntrada = new List<NotaEntrada.ClsNotaEntradaFull>();
                        ((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current).NotasReferenciadas.ForEach(nota => notasEntrada.Add(NotaEntrada.ClsNotaEntradaFull.Get(nota.GetId())));

                        //Em alguns ambientes com xml danificado, ocorrerá exceção ao consultar o regime do fornecedor no xml
                        EnumTipoRegimeTributario regimeFornecedor = EnumTipoRegimeTributario.NORMAL;
                        // The first invoice whose XML yields a regime wins and the loop stops. An
                        // invoice whose XML throws is skipped quietly so the next one can be
                        // tried.
                        foreach (Estoque.NotaEntrada.ClsNotaEntradaFull notaEntrada in notasEntrada)
                        {
                            try
                            {
                                regimeFornecedor = notaEntrada.GetRegimeFornecedorByXml();
                                break;
                            }
                            catch { }
                        }

                        // regimeFornecedor stays NORMAL when the return references no invoice or
                        // every XML read threw, so such returns use the normal-regime settings.
                        Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal configFiscal = Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();
                        Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscalItem configFiscalDestino = null;
                        // The regime picks which return tax settings apply. Any regime other than
                        // normal or Simples Nacional stops generation before anything is saved.
                        switch (regimeFornecedor)
                        {
                            case EnumTipoRegimeTributario.NORMAL:
                                configFiscalDestino = configFiscal.DevolucaoRegimeNormal;
                                break;
                            case EnumTipoRegimeTributario.SIMPLES:
                                configFiscalDestino = configFiscal.DevolucaoRegimeSimples;
                                break;
                            default:
                                throw new Exception("Regime tributário do fornecedor não identificado: " + regimeFornecedor);
                        }

                        // The ST return settings must exist for the chosen regime, even when
                        // neither the adjustment note nor the refund note is enabled.
                        if (configFiscalDestino.ConfigFiscalDevolucaoSt == null)
                            throw new Exception("Configurações fiscais para devolução com ST não cadastradas.");

                        // The adjustment note is built only when it is enabled and a product is
                        // set for it. It is saved only if its computed ICMS is above zero, so a
                        // return with no ST tax gets only the base note.
                        if (configFiscalDestino.GerarNFeAdjudicacaoDevolucaoSt && configFiscalDestino.ProdutoAdjudicacaoDevolucaoSt != null)
                        {
                            // The adjustment note is built first and kept in memory. It is saved
                            // only after its ICMS is checked, so a note with zero tax is dropped.
                            Comercial.NFe.ClsNFeInk nfeAdjudicacao = new Comercial.NFe.ClsNFeInk((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current, Comercial.NFe.EnumTipoNotaDevolucao.Adjudicacao);

                            //Se o imposto de devolução calculado for igual a 0, então não será gerada nota de adjudicação
                            if (nfeAdjudicacao.ValorICMS > 0)
                            {
                                nfeAdjudicacao.Save();
                                nfes.Add(nfeAdjudicacao);
                            }
                        }

                        //Nota de ressarcimento de ST
                        if (configFiscalDestino.GerarNFeRessarcimentoDevolucaoSt && configFiscalDestino.ProdutoRessarcimentoDevolucaoSt != null)
                        {
                            // The refund note is built the same way. It is kept only if at least
                            // one of its items has a gross total above zero.
                            Comercial.NFe.ClsNFeInk nfeRessarcimento = new Comercial.NFe.ClsNFeInk((ClsDevolucaoFornecedorFull)bdsDevolucaoFornecedor.Current, Comercial.NFe.EnumTipoNotaDevolucao.Ressarcimento);

                            //Se o imposto de devolução calculado for igual a 0, então não será gerada nota de ressarcimento
                            if (nfeRessarcimento.Itens.Any(p => p.ValorBrutoTotal > 0))
                            {
                                nfeRessarcimento.Save();
                                nfes.Add(nfeRessarcimento);
                            }
                        }

                        // The commit runs only after every enabled note has been saved.
                        ClsBDPostgreSQL.GetInstancia().CommitWork();
                    }
                    catch (Exception)
                    {
                        // On any failure the transaction is rolled back and the in-memory list is
                        // emptied. The notes just built then do not look generated, and the
                        // exception is rethrown so the outer handlers can show it.
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                        nfes.Clear();
                        throw;
                    }

                    // The message lists each generated note type and uses the plural when there is
                    // more than one. Before the fix-up below, three types A, B and C give "Notas
                    // de A, B, C geradas com sucesso."
                    string msgSucesso = $"Nota{(nfes.Count == 1 ? "" : "s")} de {string.Join(", ", nfes.Select(nfe => ClsEnums.ObterDescricao(nfe.TipoNotaDevolucao)))} gerada{(nfes.Count == 1 ? "" : "s")} com sucesso.";
                    if (nfes.Count > 1)
                    {
                        // The insert puts " e" before the last comma, and the remove then drops
                        // that comma. "A, B, C" becomes "A, B e, C" and then "A, B e C"; two types
                        // "A, B" become "A e B".
                        msgSucesso = msgSucesso.Insert(msgSucesso.LastIndexOf(','), " e");
                        msgSucesso = msgSucesso.Remove(msgSucesso.LastIndexOf(','), 1);
                    }
                    // With a single type A, the message reads "Nota de A gerada com sucesso."
                    MessageBox.Show(msgSucesso, "Gerar NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The last note in the list opens first, and the search panel is filled with
                    // every note of this return. Filters are disabled so the user browses only
                    // these notes.
                    Comercial.NFe.ClsNFeInk nfe = nfes.Last();

                    // The note form opens modally, so the button check below runs only after it is
                    // closed.
                    Comercial.NFe.FrmNFeInk frmNFe = new Comercial.NFe.FrmNFeInk(nfe, false);

                    frmNFe.FrmModeloBusca.GetBindingSource().DataSource = nfes;
                    frmNFe.FrmModeloBusca.SetItemSelecionado(nfe);
                    frmNFe.FrmModeloBusca.GetGroupBoxFiltros().Enabled = false;
                    frmNFe.ShowDialog(this);
                }

                // Re-checking after generating or viewing switches the button to open mode and
                // locks the screen once a note that was not denied exists.
                AtualizarBtnGerarOuAbrirNFe();
            }
            catch (Comercial.NFe.ExGerarNFeDevolucao exGerarNfeDevolucao)
            {
                // This catch comes before the general one, so these errors get a title that names
                // the failed note type, or the base note when no type is set.
                MessageBox.Show(exGerarNfeDevolucao.Message, exGerarNfeDevolucao.TipoNotaDevolucao.HasValue ? "Gerando nota de " + ClsEnums.ObterDescricao(exGerarNfeDevolucao.TipoNotaDevolucao) : "Gerando nota base de devolução", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Restores the cursor on every path, because every exception is caught above.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks a quantity cell after an edit ends; cells in other columns are ignored.
        /// </summary>
        private void dtgItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (bdsItens.Current != null && dtgItens.Columns[e.ColumnIndex].DataPropertyName == "QtdDevolvida")
                {
                    // This check only warns about a quantity of zero or less; the edited value
                    // itself is not reverted.
                    if (Converter.ToDecimal(dtgItens.CurrentCell.Value.ToString(), "Quantidade") <= 0)
                    {
                        throw new Exception("Quantidade informada deve ser maior que zero.");
                    }
                }
            }
            catch (Exception ex)
            {
                // The message only warns. The row keeps the typed value.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container's components only on an explicit dispose, then lets the base
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDevolucaoFornecedor));
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsDevolucaoFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDevolvidaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NotaFiscalReferenciadaDisplay = new FenvoVex.Componentes.DataGridViewLinkColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmsOpcoesNFEntrada = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVincularNFItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDesvincularNFItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmVisualizarNFItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkUsaLeitorCodigoBarras = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtUn = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProdutoInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtdAInserir = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.frmDevolucaoFornecedorBusca = new JalneRo.Estoque.DevolucaoFornecedor.FrmDevolucaoFornecedorBusca();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.btnVincularNF = new FenvoVex.Componentes.ButtonDefault();
            this.btnDesvincularNF = new FenvoVex.Componentes.ButtonDefault();
            this.btnVisualizarNF = new FenvoVex.Componentes.ButtonDefault();
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnDevolverNF = new FenvoVex.Componentes.ButtonDefault();
            this.btnGerarOuAbrirNFe = new JalneRo.Padroes.Componentes.GerarOuAbrirButton.GerarOuAbrirButtonNFe();
            this.ttAddItem = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucaoFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.cmsOpcoesNFEntrada.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 402);
            this.pnlDefault.Size = new System.Drawing.Size(712, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscFornecedor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.dtpData);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(631, 50);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFornecedor.AutoState_User = true;
            this.uscFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedor.CampoObrigatorio = true;
            this.uscFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDevolucaoFornecedor, "RazaoSocialFornecedor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscFornecedor.EnabledAnteriorBusca = false;
            this.uscFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new System.Drawing.Point(271, 17);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = true;
            this.uscFornecedor.Size = new System.Drawing.Size(350, 22);
            this.uscFornecedor.TabIndex = 1;
            this.uscFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscFornecedor.Visualizar_User += new System.EventHandler(this.uscFornecedor_Visualizar_User);
            this.uscFornecedor.Limpar_User += new System.EventHandler(this.uscFornecedor_Limpar_User);
            // 
            // bdsDevolucaoFornecedor
            // 
            this.bdsDevolucaoFornecedor.DataSource = typeof(JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorFull);
            this.bdsDevolucaoFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(0, 0);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(204, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(64, 13);
            this.labelDefault3.TabIndex = 16;
            this.labelDefault3.Text = "Fornecedor:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(20, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(33, 13);
            this.labelDefault1.TabIndex = 14;
            this.labelDefault1.Text = "Data:";
            // 
            // dtpData
            // 
            this.dtpData.AutoState_User = true;
            this.dtpData.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsDevolucaoFornecedor, "Data", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpData.EnabledAnteriorBusca = false;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(56, 18);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(142, 20);
            this.dtpData.TabIndex = 0;
            this.dtpData.Value = new System.DateTime(2013, 1, 23, 16, 0, 37, 264);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.unidadeProdutoDataGridViewTextBoxColumn,
            this.qtdDevolvidaDataGridViewTextBoxColumn,
            this.NotaFiscalReferenciadaDisplay});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(6, 36);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(694, 185);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 7;
            this.dtgItens.TrataEventosCheckBoxCell_User = true;
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            this.dtgItens.ReadOnlyChanged += new System.EventHandler(this.dtgItens_ReadOnlyChanged);
            this.dtgItens.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellContentClick);
            this.dtgItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellEndEdit);
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.Frozen = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.ReadOnly = true;
            this.Selecionado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.ToolTipText = "Selecionado";
            this.Selecionado.Width = 25;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            this.unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn.Width = 40;
            // 
            // qtdDevolvidaDataGridViewTextBoxColumn
            // 
            this.qtdDevolvidaDataGridViewTextBoxColumn.DataPropertyName = "QtdDevolvida";
            this.qtdDevolvidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDevolvidaDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDevolvidaDataGridViewTextBoxColumn.Name = "qtdDevolvidaDataGridViewTextBoxColumn";
            this.qtdDevolvidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDevolvidaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdDevolvidaDataGridViewTextBoxColumn.Width = 60;
            // 
            // NotaFiscalReferenciadaDisplay
            // 
            this.NotaFiscalReferenciadaDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NotaFiscalReferenciadaDisplay.DataPropertyName = "NotaFiscalReferenciadaDisplay";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.NotaFiscalReferenciadaDisplay.DefaultCellStyle = dataGridViewCellStyle3;
            this.NotaFiscalReferenciadaDisplay.ExportarParaExcel = true;
            this.NotaFiscalReferenciadaDisplay.HeaderText = "NF entrada";
            this.NotaFiscalReferenciadaDisplay.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.NotaFiscalReferenciadaDisplay.MinimumWidth = 130;
            this.NotaFiscalReferenciadaDisplay.Name = "NotaFiscalReferenciadaDisplay";
            this.NotaFiscalReferenciadaDisplay.ReadOnly = true;
            this.NotaFiscalReferenciadaDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NotaFiscalReferenciadaDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NotaFiscalReferenciadaDisplay.ToolTipText = "Modelo Número/Série";
            this.NotaFiscalReferenciadaDisplay.TrackVisitedState = false;
            this.NotaFiscalReferenciadaDisplay.Width = 130;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsDevolucaoFornecedor;
            this.bdsItens.SupportsSorting_User = true;
            this.bdsItens.CurrentChanged += new System.EventHandler(this.bdsItens_CurrentChanged);
            // 
            // cmsOpcoesNFEntrada
            // 
            this.cmsOpcoesNFEntrada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVincularNFItem,
            this.tsmDesvincularNFItem,
            this.toolStripSeparatorDefault1,
            this.tsmVisualizarNFItem});
            this.cmsOpcoesNFEntrada.Name = "cmmItens";
            this.cmsOpcoesNFEntrada.Size = new System.Drawing.Size(145, 104);
            // 
            // tsmVincularNFItem
            // 
            this.tsmVincularNFItem.Image = global::JalneRo.Properties.Resources.document_add_16;
            this.tsmVincularNFItem.Name = "tsmVincularNFItem";
            this.tsmVincularNFItem.Size = new System.Drawing.Size(144, 22);
            this.tsmVincularNFItem.Text = "Vincular";
            this.tsmVincularNFItem.Click += new System.EventHandler(this.tsmVincularNFItem_Click);
            // 
            // tsmDesvincularNFItem
            // 
            this.tsmDesvincularNFItem.Image = global::JalneRo.Properties.Resources.document_remove_16;
            this.tsmDesvincularNFItem.Name = "tsmDesvincularNFItem";
            this.tsmDesvincularNFItem.Size = new System.Drawing.Size(144, 22);
            this.tsmDesvincularNFItem.Text = "Desvincular";
            this.tsmDesvincularNFItem.Click += new System.EventHandler(this.tsmDesvincularNFItem_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(141, 6);
            // 
            // tsmVisualizarNFItem
            // 
            this.tsmVisualizarNFItem.Image = global::JalneRo.Properties.Resources.eye2_16;
            this.tsmVisualizarNFItem.Name = "tsmVisualizarNFItem";
            this.tsmVisualizarNFItem.Size = new System.Drawing.Size(144, 22);
            this.tsmVisualizarNFItem.Text = "Visualizar";
            this.tsmVisualizarNFItem.Click += new System.EventHandler(this.tsmVisualizarNFItem_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkUsaLeitorCodigoBarras);
            this.groupBoxDefault2.Controls.Add(this.txtUn);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.dupQtdAInserir);
            this.groupBoxDefault2.Controls.Add(this.btnInserir);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 55);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(706, 50);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Adicionar Item:";
            // 
            // chkUsaLeitorCodigoBarras
            // 
            this.chkUsaLeitorCodigoBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsaLeitorCodigoBarras.AutoSize = true;
            this.chkUsaLeitorCodigoBarras.AutoState_User = true;
            this.chkUsaLeitorCodigoBarras.BackColor = System.Drawing.Color.Transparent;
            this.chkUsaLeitorCodigoBarras.EnabledAnteriorBusca = false;
            this.chkUsaLeitorCodigoBarras.Location = new System.Drawing.Point(541, 20);
            this.chkUsaLeitorCodigoBarras.Name = "chkUsaLeitorCodigoBarras";
            this.chkUsaLeitorCodigoBarras.Size = new System.Drawing.Size(159, 17);
            this.chkUsaLeitorCodigoBarras.TabIndex = 19;
            this.chkUsaLeitorCodigoBarras.Text = "Usar leitor de cód. de barras";
            this.ttAddItem.SetToolTip(this.chkUsaLeitorCodigoBarras, "Marque esta opção se você está usando um leitor para lançar os produtos");
            this.chkUsaLeitorCodigoBarras.UseVisualStyleBackColor = false;
            // 
            // txtUn
            // 
            this.txtUn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "DescricaoUnidade", true));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(324, 18);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(35, 20);
            this.txtUn.TabIndex = 1;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // bdsProdutoInserir
            // 
            this.bdsProdutoInserir.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoInserir.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(293, 21);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "UN:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.EnabledAnteriorBusca = false;
            this.dupQtdAInserir.Location = new System.Drawing.Point(400, 19);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.ReadOnly = true;
            this.dupQtdAInserir.Size = new System.Drawing.Size(61, 20);
            this.dupQtdAInserir.TabIndex = 2;
            this.dupQtdAInserir.Text = "1";
            this.dupQtdAInserir.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtdAInserir.ValorPadrao_User = "0";
            this.dupQtdAInserir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtdAInserir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtdAInserir_KeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(467, 17);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(62, 23);
            this.btnInserir.TabIndex = 4;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 16;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(365, 21);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(30, 13);
            this.labelDefault7.TabIndex = 16;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "Descricao", true));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(57, 17);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new System.Drawing.Size(230, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // frmDevolucaoFornecedorBusca
            // 
            this.frmDevolucaoFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDevolucaoFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDevolucaoFornecedorBusca.ClientSize = new System.Drawing.Size(662, 393);
            this.frmDevolucaoFornecedorBusca.FrmModeloBusca = null;
            this.frmDevolucaoFornecedorBusca.FrmOwner = this;
            this.frmDevolucaoFornecedorBusca.HelpKeyword_User = null;
            this.frmDevolucaoFornecedorBusca.KeyPreview = true;
            this.frmDevolucaoFornecedorBusca.Location = new System.Drawing.Point(405, 214);
            this.frmDevolucaoFornecedorBusca.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmDevolucaoFornecedorBusca.Name = "frmDevolucaoFornecedorBusca";
            this.frmDevolucaoFornecedorBusca.ShowIcon = false;
            this.frmDevolucaoFornecedorBusca.ShowInTaskbar = false;
            this.frmDevolucaoFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmDevolucaoFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmDevolucaoFornecedorBusca.Text = "Buscar devolução para fornecedor";
            this.frmDevolucaoFornecedorBusca.Visible = false;
            this.frmDevolucaoFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmDevolucaoFornecedorBusca_btnInAltClick_user);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtObs);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(3, 344);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(706, 54);
            this.groupBoxDefault3.TabIndex = 4;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Observação:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDevolucaoFornecedor, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(6, 14);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(694, 34);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // btnVincularNF
            // 
            this.btnVincularNF.AutoState_User = true;
            this.btnVincularNF.EnabledAnteriorBusca = false;
            this.btnVincularNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVincularNF.Location = new System.Drawing.Point(124, 11);
            this.btnVincularNF.Name = "btnVincularNF";
            this.btnVincularNF.Size = new System.Drawing.Size(81, 23);
            this.btnVincularNF.TabIndex = 3;
            this.btnVincularNF.Text = "Vincular NF";
            this.btnVincularNF.UseVisualStyleBackColor = true;
            this.btnVincularNF.Click += new System.EventHandler(this.btnVincularNF_Click);
            // 
            // btnDesvincularNF
            // 
            this.btnDesvincularNF.AutoState_User = true;
            this.btnDesvincularNF.EnabledAnteriorBusca = false;
            this.btnDesvincularNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesvincularNF.Location = new System.Drawing.Point(206, 11);
            this.btnDesvincularNF.Name = "btnDesvincularNF";
            this.btnDesvincularNF.Size = new System.Drawing.Size(81, 23);
            this.btnDesvincularNF.TabIndex = 4;
            this.btnDesvincularNF.Text = "Desvincular NF";
            this.btnDesvincularNF.UseVisualStyleBackColor = true;
            this.btnDesvincularNF.Click += new System.EventHandler(this.btnDesvincularNF_Click);
            // 
            // btnVisualizarNF
            // 
            this.btnVisualizarNF.AutoState_User = true;
            this.btnVisualizarNF.EnabledAnteriorBusca = false;
            this.btnVisualizarNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarNF.Location = new System.Drawing.Point(288, 11);
            this.btnVisualizarNF.Name = "btnVisualizarNF";
            this.btnVisualizarNF.Size = new System.Drawing.Size(81, 23);
            this.btnVisualizarNF.TabIndex = 5;
            this.btnVisualizarNF.Text = "Visualizar NF";
            this.btnVisualizarNF.UseVisualStyleBackColor = true;
            this.btnVisualizarNF.Click += new System.EventHandler(this.btnVisualizarNF_Click);
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodos.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsDevolucaoFornecedor, "CheckStateItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(13, 14);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(105, 17);
            this.chkSelecionarTodos.TabIndex = 2;
            this.chkSelecionarTodos.Text = "Selecionar todos";
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckStateChanged += new System.EventHandler(this.chkSelecionarTodos_CheckStateChanged);
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.btnDevolverNF);
            this.groupBoxDefault4.Controls.Add(this.chkSelecionarTodos);
            this.groupBoxDefault4.Controls.Add(this.btnVincularNF);
            this.groupBoxDefault4.Controls.Add(this.dtgItens);
            this.groupBoxDefault4.Controls.Add(this.btnVisualizarNF);
            this.groupBoxDefault4.Controls.Add(this.btnDesvincularNF);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(3, 111);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(706, 227);
            this.groupBoxDefault4.TabIndex = 3;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Itens:";
            // 
            // btnDevolverNF
            // 
            this.btnDevolverNF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDevolverNF.AutoState_User = true;
            this.btnDevolverNF.EnabledAnteriorBusca = false;
            this.btnDevolverNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevolverNF.Location = new System.Drawing.Point(596, 11);
            this.btnDevolverNF.Name = "btnDevolverNF";
            this.btnDevolverNF.Size = new System.Drawing.Size(101, 23);
            this.btnDevolverNF.TabIndex = 6;
            this.btnDevolverNF.Text = "Devolver NF";
            this.btnDevolverNF.UseVisualStyleBackColor = true;
            this.btnDevolverNF.Click += new System.EventHandler(this.btnDevolverNF_Click);
            // 
            // btnGerarOuAbrirNFe
            // 
            this.btnGerarOuAbrirNFe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGerarOuAbrirNFe.AutoState_User = false;
            this.btnGerarOuAbrirNFe.BackColor = System.Drawing.Color.Transparent;
            this.btnGerarOuAbrirNFe.Enabled_User = false;
            this.btnGerarOuAbrirNFe.EnabledAnteriorBusca = false;
            this.btnGerarOuAbrirNFe.GerarOuAbrir = true;
            this.btnGerarOuAbrirNFe.Image_User = ((System.Drawing.Image)(resources.GetObject("btnGerarOuAbrirNFe.Image_User")));
            this.btnGerarOuAbrirNFe.Location = new System.Drawing.Point(640, 2);
            this.btnGerarOuAbrirNFe.Name = "btnGerarOuAbrirNFe";
            this.btnGerarOuAbrirNFe.Size = new System.Drawing.Size(69, 51);
            this.btnGerarOuAbrirNFe.TabIndex = 1;
            this.btnGerarOuAbrirNFe.Click_User += new System.EventHandler(this.btnGerarOuAbrirNFe_Click_User);
            // 
            // FrmDevolucaoFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 432);
            this.Controls.Add(this.btnGerarOuAbrirNFe);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault4);
            this.FrmModeloBusca = this.frmDevolucaoFornecedorBusca;
            this.MinimumSize = new System.Drawing.Size(728, 471);
            this.Name = "FrmDevolucaoFornecedor";
            this.Text = "Devolução para Fornecedor";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.btnGerarOuAbrirNFe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucaoFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.cmsOpcoesNFEntrada.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
