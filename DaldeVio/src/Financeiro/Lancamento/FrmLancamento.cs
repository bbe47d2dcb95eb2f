/*
 * Edits one financial entry, a ClsLancamentoFull, held as the data source of bdsLancamento, and
 * lets the user attach sources (fontes) to it, remove its parcels, save it and delete it. Sources
 * are picked through search forms; each form raises btnInAltClick_user, and a handler here turns
 * the selected item into a ClsLancamentoFonte on the current entry. A snapshot in
 * _lancamentoOriginal is taken when an existing entry is loaded, when editing starts and after
 * each successful save. On update, that snapshot receives the edited entry, so it must be
 * refreshed before the user changes anything. Every handler reads the entry from
 * bdsLancamento.Current and resets the bindings afterwards so the grids show the changed
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes;
using System.Xml.Serialization;
using System.Reflection;
using FenvoVex;
using System.Linq.Expressions;
using Npgsql;

namespace DaldeVio.Financeiro.Lancamento
{
    public partial class FrmLancamento : FrmModeloFull
    {
        #region Variáveis

        /// <summary>
        /// Search forms are built once per screen by the ClsDaldeVio factories. Their
        /// btnInAltClick_user events are hooked in OnLoad, and their dialogs are opened from
        /// dtgFonte_AddNewItem_User.
        /// </summary>
        FrmModeloBusca frmCadClienteBusca = ClsDaldeVio.frmClienteBusca();

        FrmModeloBusca frmCredorBusca = ClsDaldeVio.frmCredorBusca();

        FrmModeloBusca frmFornecedorBusca = ClsDaldeVio.frmFornecedorBusca();

        FrmModeloBusca frmCadFuncionarioBusca = ClsDaldeVio.frmFuncionarioBusca();
        
        /// <summary>
        /// Snapshot of the entry as it was before editing. btnSalvar_Click calls Update on it in
        /// Alterar state, passing the edited entry.
        /// </summary>
        private ClsLancamentoFull _lancamentoOriginal;
        private FrmLancamentoParcela _frmParcela;
        private FrmLancamentoAdicional _frmAdicional;
        private FrmContasAPagarOuReceberBusca _frmPagarReceber;

        private DataGridViewChange dtgParcela;
        private DataGridViewImageColumn imageDataGridViewImageColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn typeNameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isDesignableDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn descricaoPcOrigemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoFonteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorRequeridoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn1;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtDescricaoFonte;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtValorFonte;
        private GroupBoxDefault groupBoxDefault1;
        private DataGridViewChange dtgAdicional;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtObsGeral;
        private LabelDefault labelDefault2;
        private DataGridViewChange dtgFonte;
        private LabelDefault labelDefault5;
        private UserControlBusca uscOrigem;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault9;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault label2;
        private DateTimePickerDefault dtpEmissao;
        private LabelDefault lblSaldo;
        private TextBoxDefault txtRequerido;
        private LabelDefault labelDefault10;
        private TextBoxDefault txtTotal;
        private LabelDefault labelDefault8;
        private TextBoxDefault txtDiferenca;
        private LabelDefault labelDefault11;
        /// <summary>
        /// Binding source for the current entry's fontes; after a source is added its Position is
        /// moved to the last index so the new row is selected.
        /// </summary>
        private BindingSourceDefault bdsFonte;
        /// <summary>
        /// Its Current is the parcel that dtgParcela_RowRemoving_User removes from the entry's
        /// Parcelas list.
        /// </summary>
        private BindingSourceDefault bdsParcelas;
        /// <summary>
        /// Holds the entry being edited; every handler casts its Current to ClsLancamentoFull.
        /// </summary>
        private BindingSourceDefault bdsLancamento;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn descricaoEspecieDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn temEspecieDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn naoTemEspecieDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn pcEntradaDataGridViewTextBoxColumn;
        private BindingSourceDefault bdsAdicionais;
        /// <summary>
        /// Search form for open payables and receivables, opened when the user picks the Parcela
        /// source and closed once its items are added as fontes.
        /// </summary>
        private FrmContasAPagarOuReceberBusca frmContasAPagarOuReceberBusca;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault hasVencimentoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumnDefault dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoPcDestinoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault statusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoPcItemDataGridViewTextBoxColumn;
        private FrmItemPlanoDeContasBusca frmItemPlanoDeContasBusca;
        private FrmLancamentoBusca frmLancamentoBusca;
        private ContextMenuStripDefault cmsParcelas;
        private ToolStripMenuItemDefault tsmInserirParcela;
        private ContextMenuStripDefault cmsFontes;
        private ToolStripMenuItemDefault tsmMesmaOrigem;
        private ToolStripMenuItemDefault tsmMesmoValorFonte;
        private ToolStripMenuItemDefault tsmMesmoDestino;
        private TableLayoutPanelDefault tableLayoutPanelDefault2;
        private PanelDefault panelDefault4;
        private LabelDefault labelDefault12;
        private GroupBoxDefault groupBoxDefault3;
        private ComboBoxDefault comboBoxDefault1;
        private CheckBoxDefault checkBoxDefault1;
        private UserControlBusca userControlBusca1;
        private TextBoxDefault textBoxDefault1;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault14;
        private TextBoxDefault textBoxDefault2;
        private LabelDefault labelDefault15;
        private DataGridViewChange dataGridViewChange1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private LabelDefault labelDefault16;
        private PanelDefault panelDefault5;
        private LabelDefault labelDefault17;
        private LabelDefault labelDefault18;
        private DataGridViewChange dataGridViewChange2;
        private PanelDefault panelDefault6;
        private DataGridViewChange dataGridViewChange3;
        private LabelDefault labelDefault19;
        private TextBoxDefault textBoxDefault3;
        private LabelDefault labelDefault20;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault12;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault11;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault10;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault9;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault8;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault7;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private DataGridViewCheckBoxColumnDefault dataGridViewCheckBoxColumnDefault1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private ButtonDefault btnVerFonte;
        private ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private ToolStripMenuItemDefault tsmVerFonte;
        private LabelDefault lblNroFontes;
        private LabelDefault labelDefault21;
        private ToolStripMenuItemDefault tsmAtribMesmoValParcela;
        private SplitContainerDefault splitContainerDefault1;
        private SplitContainerDefault splitContainerDefault2;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumnDefault Column1;
        private DataGridViewTextBoxColumnDefault DescricaoPcOrigem;
        private DataGridViewTextBoxColumnDefault Documento;
        private ToolStripMenuItemDefault tsmLancarSaldo;
        private LinkLabelDefault lnkLancamento;
        private System.ComponentModel.IContainer components = null;
        #endregion Variáveis

        #region Construtores
        /// <summary>
        /// The access check runs before InitializeComponent, so it sees the form before any control
        /// exists.
        /// </summary>
        public FrmLancamento()
        {
            // The null-conditional call means nothing is checked when no handler is assigned to
            // OnValidarAcessoLancamento.
            ClsDaldeVio.OnValidarAcessoLancamento?.Invoke(true);
            InitializeComponent();
        }
        /// <summary>
        /// Opens the screen on a given entry; a null argument throws before anything is bound.
        /// </summary>
        public FrmLancamento(ClsLancamentoFull pLancamento) : this()
        {
            if(pLancamento == null) throw new Exception("Lançamento não possui valor.");
            this.bdsLancamento.DataSource = pLancamento;

            // Calls the base handler directly, skipping this class's override, which would replace
            // the bound entry with a blank one.
            base.btnNovo_Click(pLancamento, EventArgs.Empty);//»insere registro

            // The snapshot is taken even for a new entry, so _lancamentoOriginal is never null
            // after this constructor.
            _lancamentoOriginal = pLancamento.Clone();//»Caso ocorra alteração
            

            // An id of 0 means the entry has not been stored yet, so the screen opens in the new
            // state; any other id opens it in the search state.
            if (pLancamento.GetId() != 0)
            {
                EstadoBuscar();//»Muda o estado para busca
            }
            else
                EstadoNovo();
        }
        #endregion Construtores

            #region Public


            /// <summary>
            /// Define o lançamento na tela.
            /// »Colocar em estado de busca ou novo
            /// </summary>
            /// <param name="pLancamento">Entidade para ser utilizada nas buscas</param>
            public void SetLancamento(ClsLancamentoFull pLancamento)
            {
                // Rebinds the screen to another entry at run time; a null argument throws and
                // leaves the current binding untouched.
                if(pLancamento == null) throw new Exception("Lançamento não possui valor.");

                // The entry is bound before the state change so the base handlers work on the new
                // data source.
                this.bdsLancamento.DataSource = pLancamento;

                // For an unsaved entry (id 0) no snapshot is taken, so _lancamentoOriginal keeps
                // whatever it held before.
                if (pLancamento.GetId() == 0)
                    base.btnNovo_Click(pLancamento, EventArgs.Empty);//»insere registro
                else
                {
                    // Snapshot taken before the state change so a later Alterar/Salvar compares
                    // against this entry.
                    _lancamentoOriginal = pLancamento.Clone();//»Caso ocorra alteração

                    EstadoBuscar();//»Muda o estado para busca
                }
            }


            #endregion Public

            #region Protected

            /// <summary>
            /// Hooks the search-form events and extends the origin control's context menu before
            /// the base Load logic runs.
            /// </summary>
            protected override void OnLoad(EventArgs e)
            {
                // Each handler adds a fonte of its own TiposLancamentoFonte when the matching
                // search form raises btnInAltClick_user.
                frmCadClienteBusca.btnInAltClick_user += new EventHandler(frmCadClienteBusca_btnInAltClick_user);
                frmCredorBusca.btnInAltClick_user += new EventHandler(frmCredorBusca_btnInAltClick_user);
                frmFornecedorBusca.btnInAltClick_user += new EventHandler(frmFornecedorBusca_btnInAltClick_user);
                frmCadFuncionarioBusca.btnInAltClick_user += new EventHandler(frmCadFuncionarioBusca_btnInAltClick_user);

                // Built in code rather than in the designer; it shares the tsmMesmaOrigem_Click
                // handler with the grid's tsmMesmaOrigem item.
                ToolStripMenuItemDefault _tsmMesmaOrigemIt = new ToolStripMenuItemDefault();
                _tsmMesmaOrigemIt.Name = "tsmMesmaOrigemIt";
                _tsmMesmaOrigemIt.Size = new System.Drawing.Size(197, 22);
                _tsmMesmaOrigemIt.Text = "Atribuir mesma origem";
                _tsmMesmaOrigemIt.Click += new EventHandler(tsmMesmaOrigem_Click);

                // Likewise shares tsmMesmoValorFonte_Click with the grid menu item of the same
                // purpose.
                ToolStripMenuItemDefault _tsmMesmoValorIt = new ToolStripMenuItemDefault();
                _tsmMesmoValorIt.Name = "tsmMesmoValorIt";
                _tsmMesmoValorIt.Size = new System.Drawing.Size(197, 22);
                _tsmMesmoValorIt.Text = "Atribuir mesmo valor";
                _tsmMesmoValorIt.Click += new EventHandler(tsmMesmoValorFonte_Click);

                // The two items are appended to the menu that the uscOrigem search control shows.
                uscOrigem.AddItemContextMenuStrip(_tsmMesmaOrigemIt);
                uscOrigem.AddItemContextMenuStrip(_tsmMesmoValorIt);

                // Called last so that anything the base class or Load subscribers do already finds
                // the handlers and menu items in place.
                base.OnLoad(e);
            }

            #endregion Protected

            #region private

            /// <summary>
            /// Inicia para a inserção de um item
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public override void btnNovo_Click(object sender, EventArgs e)
            {
                // Any failure building the blank entry is only shown as a warning; the base
                // handler still runs afterwards.
                try
                {
                    // Blank entry: id 0, issue date now, no parcels or fontes yet, an empty list
                    // of adicionais and false for the last flag.
                    this.bdsLancamento.DataSource = new ClsLancamentoFull(new ClsLancamento(0,DateTime.Now,0, null, null), null, null, new List<ClsLancamentoAdicional>(),false);

                    // Focus goes to the issue date, the first field of a new entry.
                    this.dtpEmissao.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Runs outside the try, so the base state change to insert happens whether or not
                // the new entry was built.
                base.btnNovo_Click(sender, e);
            }

            /// <summary>
            /// Inicia para a alteração de um item
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public override void btnAlterar_Click(object sender, EventArgs e)
            {
                //»Caso ocorra alteração

                if(this.bdsLancamento.Current != null)
                    _lancamentoOriginal = ((ClsLancamentoFull)this.bdsLancamento.Current).Clone();
                
                // The snapshot above is taken first, so Update in btnSalvar_Click gets the entry
                // as it was before this edit.
                base.btnAlterar_Click(sender, e);
            }

            /// <summary>
            /// Saves according to the base state. Inserir calls Save on the bound entry; Alterar
            /// calls Update on the snapshot, passing the edited entry. Any failure returns early,
            /// without calling the base save, so the screen stays in edit mode with the user's
            /// changes.
            /// </summary>
            public override void btnSalvar_Click(object sender, EventArgs e)
            {
                // The wait cursor is restored on every return path below.
                this.Cursor = Cursors.WaitCursor;

                // In neither Inserir nor Alterar state, both branches are skipped and only the
                // shared steps after them run.
                if (this.EstadoAtual == FrmModeloFull.Estados.Inserir)
                {
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Save();
                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown as is, and the rebind refreshes controls
                        // with whatever state Save left on the entry.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.bdsLancamento.ResetBindings(false);

                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                else if (this.EstadoAtual == FrmModeloFull.Estados.Alterar)
                {
                    try
                    {
                        // The snapshot receives the edited entry, so its contents must still be
                        // the pre-edit values taken in btnAlterar_Click or SetLancamento.
                        _lancamentoOriginal.Update((ClsLancamentoFull)this.bdsLancamento.Current);
                    }
                    catch (Exception ex)
                    {
                        // Same recovery as the insert branch: warn, rebind, restore the cursor and
                        // stay in edit mode.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.bdsLancamento.ResetBindings(false);

                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                //»Operações em comuns
                _lancamentoOriginal = ((ClsLancamentoFull)this.bdsLancamento.Current).Clone();

                // Reached only after a successful save; the snapshot has just been refreshed from
                // the saved entry, so the next edit starts from the stored values.
                this.bdsLancamento.ResetBindings(false);
                // The base handler gets the fresh snapshot as sender instead of the button.
                base.btnSalvar_Click(_lancamentoOriginal, e);
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Deletes the bound entry; the base delete handling runs only when Delete succeeds, so
            /// a failed delete leaves the screen unchanged.
            /// </summary>
            public override void btnExcluir_Click_Yes()
            {
                // Any exception not raised by Npgsql is caught by the second handler below.
                try
                {
                    ((ClsLancamentoFull)this.bdsLancamento.Current).Delete();
                }
                catch (NpgsqlException ex)
                {
                    // Resets the global current cursor here, while the generic branch below resets
                    // the form's Cursor property.
                    Cursor.Current = Cursors.Default;
                    // 23503 is PostgreSQL's foreign-key-violation SQLSTATE: the row is still
                    // referenced, so a plain "data in use" message is shown instead of the
                    // database text.
                    if (ex.Code == "23503")

                        MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returning skips the base delete steps, so the entry stays bound.
                    return;
                }
                catch (Exception ex)
                {
                    // Any other failure shows its own message and also keeps the entry on screen.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    Cursor = Cursors.Default;
                    return;
                }

                //»Operações em comuns
                base.btnExcluir_Click_Yes();
            }

            #region Eventos de busca
            /// <summary>
            /// Receives the supplier chosen in the supplier search. The sender must implement
            /// IFonte, and an entry must be bound, or the event is ignored. The new fonte starts
            /// with id 0, value 0, no document, and the chart-of-accounts item returned for the
            /// supplier source type.
            /// </summary>
            void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
            {
                //»Adicionar fonte à parcela
                if (sender != null && sender.GetType().GetInterfaces().Contains(typeof(IFonte)) && (this.bdsLancamento.Current != null))
                {
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByTipoFonte(TiposLancamentoFonte.fornecedor, null),
                                                                                                          ((IFonte)sender).Descricao,
                                                                                                          0,
                                                                                                          TiposLancamentoFonte.fornecedor,
                                                                                                          ((IFonte)sender).GetId(), null,
                                                                                                          ((ClsLancamentoFull)this.bdsLancamento.Current)));
                        // Selects the new row: with three fontes the position becomes 2, the index
                        // of the one just added.
                        this.bdsFonte.Position = ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Count - 1;

                    }
                    catch (Exception ex)
                    {
                        // On failure nothing is selected and the cursor is reset; the fonte may or
                        // may not have been added, depending on where the exception came from.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            /// <summary>
            /// Same as the supplier handler but for employees: the account item and the source type
            /// both come from TiposLancamentoFonte.funcionario.
            /// </summary>
            void frmCadFuncionarioBusca_btnInAltClick_user(object sender, EventArgs e)
            {
                //»Adicionar fonte à parcela
                if (sender != null && sender.GetType().GetInterfaces().Contains(typeof(IFonte)) && (this.bdsLancamento.Current != null))
                {
                    // GetByTipoFonte runs inside the try, so a failed account lookup is reported
                    // as a warning and no fonte is added.
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByTipoFonte(TiposLancamentoFonte.funcionario, null),
                                                                                                          ((IFonte)sender).Descricao,
                                                                                                          0,
                                                                                                          TiposLancamentoFonte.funcionario,
                                                                                                          ((IFonte)sender).GetId(), null,
                                                                                                          ((ClsLancamentoFull)this.bdsLancamento.Current)));
                        // Moves the selection to the new last fonte, as the other search handlers
                        // do.
                        this.bdsFonte.Position = ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Count - 1;
                    }
                    catch (Exception ex)
                    {
                        // The error path resets the cursor but leaves the fonte selection where it
                        // was.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            /// <summary>
            /// Same pattern for customers, with TiposLancamentoFonte.cliente as the source type and
            /// the key for the account lookup.
            /// </summary>
            void frmCadClienteBusca_btnInAltClick_user(object sender, EventArgs e)
            {
                //»Adicionar fonte à parcela
                if (sender != null && sender.GetType().GetInterfaces().Contains(typeof(IFonte)) && (this.bdsLancamento.Current != null))
                {
                    // The fonte is linked back to the current entry through the last constructor
                    // argument, just as in the other handlers.
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByTipoFonte(TiposLancamentoFonte.cliente, null),
                                                                                                          ((IFonte)sender).Descricao,
                                                                                                          0,
                                                                                                          TiposLancamentoFonte.cliente,
                                                                                                          ((IFonte)sender).GetId(), null,
                                                                                                          ((ClsLancamentoFull)this.bdsLancamento.Current)));
                        // Runs only when Add succeeded, since it sits inside the try after it.
                        this.bdsFonte.Position = ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Count - 1;
                    }
                    catch (Exception ex)
                    {
                        // This handler only shows the message; it does not reset the cursor as the
                        // other handlers do.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                }
            }

            /// <summary>
            /// Same pattern for creditors, except that the selection move sits after the try and
            /// the catch returns early.
            /// </summary>
            void frmCredorBusca_btnInAltClick_user(object sender, EventArgs e)
            {
                //»Adicionar fonte à parcela
                if (sender != null && sender.GetType().GetInterfaces().Contains(typeof(IFonte)) && (this.bdsLancamento.Current != null))
                {
                    // The account item comes from TiposLancamentoFonte.credor, and the source id
                    // is the chosen creditor's GetId().
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByTipoFonte(TiposLancamentoFonte.credor, null),
                                                                                                          ((IFonte)sender).Descricao,
                                                                                                          0,
                                                                                                          TiposLancamentoFonte.credor,
                                                                                                          ((IFonte)sender).GetId(), null,
                                                                                                          ((ClsLancamentoFull)this.bdsLancamento.Current)));
                    }
                    catch (Exception ex)
                    {
                        // On failure the handler returns, so the selection below is not moved.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        this.Cursor = Cursors.Default;
                        // Returning here skips the selection step after the try.
                        return;
                    }

                    // Selects the just-added creditor fonte, the last in the list.
                    this.bdsFonte.Position = ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Count - 1;
                }
            }

            /// <summary>
            /// Receives the rows picked in the payables/receivables search. Each row becomes a
            /// fonte carrying its own value and document. The sender's runtime type must be exactly
            /// List&lt;IFrmModeloBuscaItem&gt;; a derived list type is ignored.
            /// </summary>
            void frmContasAPagarOuReceberBusca_btnInAltClick_user(object sender, EventArgs e)
            {
                //»Adicionar fonte à parcela
                if (sender != null && sender.GetType() == typeof(List<IFrmModeloBuscaItem>) && (this.bdsLancamento.Current != null))
                {
                    //»Primeiro verifica se os itens estão ativos, caso não, advertir
                    foreach (IFrmModeloBuscaItem item in (List<IFrmModeloBuscaItem>)sender)
                    {
                        // Each item is cast to ClsContasPagarOuReceber, so any other item type
                        // throws InvalidCastException here, outside any try.
                        if (!((ClsContasPagarOuReceber)item).Ativo)
                        {
                            // One inactive item rejects the whole batch before anything is added,
                            // so a liquidated parcel never goes in partway through.
                            MessageBox.Show("Esta parcela já está liquidada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    //»Depois adiciona os itens na parcela
                    foreach (IFrmModeloBuscaItem item in (List<IFrmModeloBuscaItem>)sender)
                    {
                        // Unlike the first pass, a failure here stops the loop after earlier items
                        // were already added to the entry.
                        try
                        {
                            ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ((ClsContasPagarOuReceber)item).GetPcDestino(),
                                                                                                              ((ClsContasPagarOuReceber)item).FonteDesc,
                                                                                                              ((ClsContasPagarOuReceber)item).Valor,
                                                                                                              (((ClsContasPagarOuReceber)item).GetPcDestino().CreditoOuDebito) ? TiposLancamentoFonte.credor : TiposLancamentoFonte.fornecedor,
                                                                                                              ((ClsContasPagarOuReceber)item).GetId(), ((ClsContasPagarOuReceber)item).Documento,
                                                                                           ((ClsLancamentoFull)this.bdsLancamento.Current)));
                        }                   
                        catch (Exception ex)
                        {
                            // Items added before the failing one stay in Fonte; the search form is
                            // left open.
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }

                    // Moves the selection to the last fonte added in the batch.
                    this.bdsFonte.Position = ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Count - 1;
                    // The search form is closed only after every item has been added without
                    // error.
                    if(frmContasAPagarOuReceberBusca != null) frmContasAPagarOuReceberBusca.Close();
                }
            }
            #endregion Eventos de busca

            #region Eventos de botões

            /// <summary>
            /// Asks which kind of source to add. The person-type choices open a search form
            /// modally; the handler hooked in OnLoad adds the fonte when that form raises
            /// btnInAltClick_user. Outros adds a generic fonte directly. Does nothing when no entry
            /// is bound.
            /// </summary>
            void dtgFonte_AddNewItem_User(object sender, EventArgs e)
            {
                if (this.bdsLancamento.Current != null)
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        // The chooser result decides the branch; Abort means the user cancelled.
                        switch (FrmLancamentoEscolheFonte.Show())
                        {
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Funcionario:
                                this.frmCadFuncionarioBusca.ShowDialog(this);
                                break;
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Fornecedor:
                                this.frmFornecedorBusca.ShowDialog(this);
                                break;
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Credor:
                                this.frmCredorBusca.ShowDialog(this);
                                break;
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Cliente:
                                this.frmCadClienteBusca.ShowDialog(this);
                                break;
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Parcela:
                                // Items picked here reach
                                // frmContasAPagarOuReceberBusca_btnInAltClick_user, which adds
                                // them and closes this form.
                                this.frmContasAPagarOuReceberBusca.ShowDialog(this);
                                //Abrir a tela de busca
                                break;
                            // A generic source with description "Outros", value 0 and source id 0,
                            // which is not linked to any registered person or parcel.
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Outros:
                                ((ClsLancamentoFull)this.bdsLancamento.Current).Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByTipoFonte(TiposLancamentoFonte.outros, null),
                                                                                                          "Outros",
                                                                                                          0,
                                                                                                          TiposLancamentoFonte.outros,
                                                                                                          0,null,
                                                                                                          ((ClsLancamentoFull)this.bdsLancamento.Current)));
                                break;
                            // Cancelling returns before the rebind, because nothing was added.
                            case FrmLancamentoEscolheFonte.FonteEscolhida.Abort:
                                this.Cursor = Cursors.Default;
                                return;
                            // Any other chooser value throws, and the catch below turns it into a
                            // warning.
                            default:
                                this.Cursor = Cursors.Default;
                                throw new Exception("Fonte não identificada");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Rebinding the entry refreshes the fontes grid with whatever the dialogs or
                    // the Outros branch added.
                    this.bdsLancamento.ResetBindings(false);

                    this.Cursor = Cursors.Default;
                }
            }

            /// <summary>
            /// Removes a parcel through the model instead of the grid. e.Cancel is set first, so
            /// the grid never deletes the row itself. The ResetBindings call then rebuilds the grid
            /// from the entry's Parcelas list.
            /// </summary>
            void dtgParcela_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
            {
                e.Cancel = true;
                // The parcel must be selected and the list non-empty; bdsLancamento.Current is
                // cast without a null check.
                if (this.bdsParcelas.Current != null && ((ClsLancamentoFull)this.bdsLancamento.Current).Parcelas.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        ((ClsLancamentoFull)this.bdsLancamento.Current).Parcelas.Remove((ClsLancamentoParcela)this.bdsParcelas.Current);
                    }
                    catch (Exception ex)
                    {
                        // A failed Remove only warns; the rebind below still runs, so the grid
                        // always matches Parcelas.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Rebinding after the model change is what makes the removed row disappear,
                    // since the grid's own delete was cancelled.
                    this.bdsLancamento.ResetBindings(false);
                    this.Cursor = Cursors.Default;
                }
            }

            #endregion Eventos de botões

            #endregion Private
    }
}
