/*
 * Gathers product items into the ClsGerenciaCustos object held as the Current of
 * bdsGerenciaCustos, whose ItensDisplay list feeds the grid through bdsItens. Items come from four
 * places: purchases, entry invoices, a barcode insert dialog, or a multi-select product search.
 * Each handler reads that same Current object, changes its items or values, and then calls
 * ResetBindings so the grid reads the data again. Every rebind raises DataBindingComplete, which
 * recolours the cells. Handlers that change the item list call TratarEnabledPrecoCusto afterwards
 * to decide whether the cost buttons stay usable, and saving goes through btnInAlt_Click, which
 * calls Update.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.NotaEntrada;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarColuna;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Etiqueta;
using System.Drawing.Printing;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public partial class FrmGerenciaCustos : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Created once in the constructor and reused each time the "Avulso" option is picked. Its
        /// confirm event is the only path for adding items that have no source.
        /// </summary>
        private FrmProdutoBusca _frmProdutoBusca;

        // ao inicializar
        public FrmGerenciaCustos()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.InAlt, JalneRo.Administrativo.Usuario.EnumModulo.estoque_gerencia_custo)
        {
            // Must run first, because the lines below use the designer-created controls and
            // binding sources.
            this.InitializeComponent();

            // Visibility is decided once, at construction, from the company data. Later changes to
            // the active stores do not show or hide the button on an open form.
            this.btnSincronizarProdutosLojas.Visible = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas;

            // obj
            (bdsGerenciaCustos as BindingSource).DataSource = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());
            // Multi-select makes the confirm event pass a List<ClsProduto> as sender, which
            // _frmProdutoBusca_btnConfirmarClick_User casts and reads.
            _frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            _frmProdutoBusca.MultiSelect_User = true;
            _frmProdutoBusca.btnConfirmarClick_User += new EventHandler(_frmProdutoBusca_btnConfirmarClick_User);

            // enabled preço custo
            this.TratarEnabledPrecoCusto();
        }

        /// <summary>
        /// Runs the parameterless constructor first, which installs an empty ClsGerenciaCustos and
        /// computes the cost group's enabled state from it. The given object then replaces it; the
        /// enabled state is recomputed only by a later handler that calls TratarEnabledPrecoCusto.
        /// </summary>
        public FrmGerenciaCustos(ClsGerenciaCustos pGerenciaCustos)
            : this()
        {
            // A null argument keeps the empty object created by the chained constructor.
            if (pGerenciaCustos != null)
                (bdsGerenciaCustos as BindingSource).DataSource = pGerenciaCustos;
        }

        // EstadoInativo
        public override void EstadoInativo()
        {
            // The label and sync buttons are enabled in the inactive state, which
            // ComponentesValueChanged_User selects when the data reports no pending changes.
            this.btnSincronizarProdutosLojas.Enabled = true;
            this.btnGerarEtiqueta.Enabled = true;

            base.EstadoInativo();
        }

        // EstadoNormal
        public override void EstadoNormal()
        {
            // When the form enters its normal state, the label and sync buttons are disabled
            // again.
            this.btnSincronizarProdutosLojas.Enabled = false;
            this.btnGerarEtiqueta.Enabled = false;

            base.EstadoNormal();
        }

        // AtuaizaCoresGrid
        public void AtuaizaCoresGrid()
        {
            // Grid row i is assumed to show bdsItens position i. The grid cannot add rows itself,
            // so the two counts match.
            if (this.dtgItens.Rows.Count > 0)
            {
                for (int i = 0; i < (this.bdsItens as BindingSource).Count; i++)
                {
                    ClsGerenciaCustosItem item = (ClsGerenciaCustosItem)(this.bdsItens as BindingSource)[i];
                    // The colour of the "new cost" column comes from the item itself, unlike the
                    // other columns below, which switch between red and black.
                    this.dtgItens[this.precoCustoNewDataGridViewTextBoxColumn.Name, i].Style.ForeColor = item.ForeColorPrecoCustoNovo;
                    this.dtgItens[this.precoCustoNewDataGridViewTextBoxColumn.Name, i].Style.SelectionForeColor = item.ForeColorPrecoCustoNovo;

                    // Red marks a value that differs from the registered one. Both ForeColor and
                    // SelectionForeColor are set so the colour stays visible on a selected cell.
                    Color colorSim = Color.Red;
                    Color colorNao = Color.Black;

                    if (item.TemDiferencaPrecoCusto)
                    {
                        this.dtgItens[this.precoCustoUtilizadoDataGridViewTextBoxColumn.Name, i].Style.ForeColor = colorSim;
                        this.dtgItens[this.precoCustoUtilizadoDataGridViewTextBoxColumn.Name, i].Style.SelectionForeColor = colorSim;
                    }
                    else
                    {
                        this.dtgItens[this.precoCustoUtilizadoDataGridViewTextBoxColumn.Name, i].Style.ForeColor = colorNao;
                        this.dtgItens[this.precoCustoUtilizadoDataGridViewTextBoxColumn.Name, i].Style.SelectionForeColor = colorNao;
                    }

                    if (item.TemDiferencaOutrosCustos)
                    {
                        this.dtgItens[this.outrosCustosNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorSim;
                        this.dtgItens[this.outrosCustosNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorSim;
                    }
                    else
                    {
                        this.dtgItens[this.outrosCustosNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorNao;
                        this.dtgItens[this.outrosCustosNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorNao;
                    }

                    if (item.TemDiferencaMargem)
                    {
                        this.dtgItens[this.margemNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorSim;
                        this.dtgItens[this.margemNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorSim;
                    }
                    else
                    {
                        this.dtgItens[this.margemNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorNao;
                        this.dtgItens[this.margemNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorNao;
                    }

                    if (item.TemDiferencaPrecoVenda)
                    {
                        this.dtgItens[this.precoVendaNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorSim;
                        this.dtgItens[this.precoVendaNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorSim;
                    }
                    else
                    {
                        this.dtgItens[this.precoVendaNewDataGridViewTextBoxColumn1.Name, i].Style.ForeColor = colorNao;
                        this.dtgItens[this.precoVendaNewDataGridViewTextBoxColumn1.Name, i].Style.SelectionForeColor = colorNao;
                    }
                }
            }
        }

        /// <summary>
        /// Enables the cost-price group only when every item has a source (purchase or invoice).
        /// One item without a source disables all three cost buttons. An empty list gives Exists
        /// false, so the group is enabled.
        /// </summary>
        private void TratarEnabledPrecoCusto()
        {
            ClsGerenciaCustos gerencia = (ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current;
            // Example: three items from a purchase plus one product added through "Avulso", whose
            // source is null, makes Exists true, so the group is disabled.
            this.gbxPrecoCusto.Enabled = !gerencia.GetItens().Exists(it => it.GetFonte() == null);
        }

        // AtualizaCheckTsmColunaTodas
        private void AtualizaCheckTsmColunaTodas()
        {
            // "Todas" shows as checked only while all three column options are checked. Unchecking
            // any one of them clears it.
            this.tsmColunaTodas.Checked = this.tsmColunaGrupo.Checked && this.tsmColunaSubgrupo.Checked && this.tsmColunaEstoque.Checked;
        }

        // AtualizaVisibleColunas
        private void AtualizaVisibleColunas()
        {
            // Column visibility simply mirrors the menu checks. Both the "Todas" handler and the
            // single-column handlers end here.
            this.Grupo.Visible = this.tsmColunaGrupo.Checked;
            this.Subrupo.Visible = this.tsmColunaSubgrupo.Checked;
            this.QtdEstoque.Visible = this.tsmColunaEstoque.Checked;
        }

        // OnShown
        protected override void OnShown(EventArgs e)
        {
            // The cost header cells take the colour of the cost legend label, and the two
            // sale-price headers below take the colour of the sale legend label.
            this.dtgItens.Columns[this.precoCustoOldDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = this.lblPrecoCusto.BackColor;
            this.dtgItens.Columns[this.precoCustoNewDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = this.lblPrecoCusto.BackColor;
            this.dtgItens.Columns[this.precoCustoUtilizadoDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = this.lblPrecoCusto.BackColor;

            this.dtgItens.Columns[this.precoVendaOldDataGridViewTextBoxColumn1.Index].HeaderCell.Style.BackColor = this.labelDefault1.BackColor;
            this.dtgItens.Columns[this.precoVendaNewDataGridViewTextBoxColumn1.Index].HeaderCell.Style.BackColor = this.labelDefault1.BackColor;

            // An empty form opens the source chooser right away, so the first thing the user sees
            // is the choice of where the items come from.
            if ((this.bdsItens as BindingSource).Count == 0)
                this.dtgItens_AddNewItem_User(this, e);

            base.OnShown(e);
        }

        // ComponentesValueChanged_User
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // While the current object reports pending changes, the base handling runs. Otherwise
            // the form is put into the inactive state, which also enables the label and sync
            // buttons.
            if ((this.bdsGerenciaCustos as BindingSource).Current != null && ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).TemAlteracao)
                base.ComponentesValueChanged_User(sender, e);
            else
                this.EstadoInativo();
        }

        // InAlt
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Update saves the data first. The grid is refreshed and the base click runs only when
            // Update returns without an exception. An exception is shown as a message and skips
            // the base call. With no Current object nothing happens.
            try
            {
                if ((this.bdsGerenciaCustos as BindingSource).Current != null)
                {
                    // atualiza gerência de custos
                    ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).Update();

                    // atualiza colunas custos grid
                    (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);

                    base.btnInAlt_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The radio is bound to MostrarSomenteComPrecoCustoAlterado, which is updated on change.
        /// Resetting bdsItens makes it read ItensDisplay again under the new setting.
        /// </summary>
        private void rdmMostrarSomenteComPrecoCustoAlterado_CheckedChanged(object sender, EventArgs e)
        {
            (this.bdsItens as BindingSource).ResetBindings(false);
        }

        /// <summary>
        /// Switching radios fires both CheckedChanged handlers (one box unchecks, the other
        /// checks), so this reset runs twice per switch.
        /// </summary>
        private void rdbMostrarTodos_CheckedChanged(object sender, EventArgs e)
        {
            (this.bdsItens as BindingSource).ResetBindings(false);
        }

        //  btnUsarPrecoCustoAntigo_Click
        private void btnUsarPrecoCustoAntigo_Click(object sender, EventArgs e)
        {
            // Each bulk button follows the same pattern: show the wait cursor, call one method on
            // the current object, and reset the parent binding so ItensDisplay and the grid show
            // the new values. A failure appears as an information message, and the cursor is
            // restored on both paths.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).UsarPrecoCustoAntigoEmTodos();

                // atualiza colunas custos grid
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        // btnUsarPrecoCustoNovo_Click
        private void btnUsarPrecoCustoNovo_Click(object sender, EventArgs e)
        {
            // Same pattern, with the bulk method that applies the purchase cost to all items.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).UsarPrecoCustoNovoEmTodos();

                // atualiza colunas custos grid
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The button's tooltip gives the formula as (stock × cost + received qty × received cost)
        /// / (stock + received qty). Example: 10 units at 5.00 and 30 received at 7.00 gives (50 +
        /// 210) / 40 = 6.50.
        /// </summary>
        private void btnUsarPrecoCustoMedio_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).UsarPrecoCustoMedio();

                // atualiza colunas custos grid
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern, with the bulk method that keeps the registered sale price on all items.
        /// </summary>
        private void btnManterPrecoVendaAntigo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).ManterPrecoVendaAntigoEmTodos();

                // atualiza colunas custos grid
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern, with the bulk method that keeps the registered margin on all items.
        /// </summary>
        private void btnManterMargem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).ManterMargemVendaAntigaEmTodos();

                // atualiza colunas custos grid
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        // tsmVisualizarProduto_Click
        private void tsmVisualizarProduto_Click(object sender, EventArgs e)
        {
            // Loads the full product using the id of the item's old product and opens it
            // non-modally with an empty handler. Any exception, including a failed load, is
            // reported as an invalid product.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if ((this.bdsItens as BindingSource).Current != null)
                {
                    // visualizar
                    FrmProduto frm = new FrmProduto(ClsProdutoFull.Get(((ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current).GetProdutoOld().GetId()),
                        new EventHandler(delegate
                        {
                        }));
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Produto Inválido. Erro: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        // dtgItens_DataBindingComplete
        private void dtgItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each ResetBindings ends in this event, so the cell colours are applied again after
            // every refresh, not only once.
            AtuaizaCoresGrid();
        }

        // dtgItens_SelectionChanged
        private void dtgItens_SelectionChanged(object sender, EventArgs e)
        {
        }

        // AddNewItem
        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            // Builds a four-option chooser. Each option closes the chooser before opening its own
            // modal dialog. Selections from the purchase and invoice searches come back through
            // their btnInAltClick_user events, which are wired in InitializeComponent.
            FrmMenuOpcoes frmMenuOpcoes = new FrmMenuOpcoes("Escolher Fonte");

            // Compra
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Compra", Properties.Resources.Icon_Entry_32, delegate()
            {
                Cursor.Current = Cursors.WaitCursor;

                // The chooser is closed first, so it is gone before the purchase search opens
                // modally.
                frmMenuOpcoes.Close();
                frmCompraBusca.MultiSelect_User = true;
                frmCompraBusca.ShowDialog();

                Cursor.Current = Cursors.Default;
            }));

            // NotaEntrada
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Nota Fiscal", Properties.Resources.nota_fiscal_32, delegate()
            {
                Cursor.Current = Cursors.WaitCursor;

                frmMenuOpcoes.Close();
                frmNotaEntradaBusca.MultiSelect_User = true;
                frmNotaEntradaBusca.ShowDialog();

                Cursor.Current = Cursors.Default;
            }));

            // Leitor de código de barras
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Leitor", Properties.Resources.barcode1, delegate ()
            {
                Cursor.Current = Cursors.WaitCursor;

                // This option also sets MultiSelect_User on the invoice search, although it opens
                // FrmGerenciaCustosInsertItem and not that search.
                frmMenuOpcoes.Close();
                frmNotaEntradaBusca.MultiSelect_User = true;
                // Makes sure an object exists, because the insert dialog adds items straight into
                // the object it receives.
                if ((this.bdsGerenciaCustos as BindingSource).Current == null)
                    (this.bdsGerenciaCustos as BindingSource).DataSource = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());

                var frmGerenciaCustosInsertItems = new FrmGerenciaCustosInsertItem((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current);
                // The insert dialog edits the shared object directly. ItemInserted lets this form
                // refresh both bindings and the cost group after each insert.
                frmGerenciaCustosInsertItems.ItemInserted += new EventHandler(frm_ItemInserted);
                frmGerenciaCustosInsertItems.ShowDialog();
                Cursor.Current = Cursors.Default;
            }));

            // Produto Avulso
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Avulso", Properties.Resources.file_32, delegate()
            {
                Cursor.Current = Cursors.WaitCursor;

                frmMenuOpcoes.Close();
                // Opens the reused product search. Its confirm event adds the chosen products as
                // items without a source.
                _frmProdutoBusca.ShowDialog();

                Cursor.Current = Cursors.Default;
            }));

            // The chooser is modal and owned by this form.
            frmMenuOpcoes.ShowDialog(this);
        }

        // frmCompraBusca_btnInAltClick_user
        private void frmCompraBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Creates an empty object if none is current, so the loop below always has a target.
            if ((this.bdsGerenciaCustos as BindingSource).Current == null)
                (this.bdsGerenciaCustos as BindingSource).DataSource = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());

            // sender is the list of purchases chosen in the search.
            foreach (ClsCompra compra in (List<FenvoVex.IFrmModeloBuscaItem>)sender)
            {
                // A purchase is skipped when any item already has a source of type Compra with the
                // same id. Example: choosing purchases 12 and 15 while 12 is already loaded adds
                // only the items of 15.
                if (!((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens().Exists(it => it.GetFonte() != null && it.GetFonte().GetId() == compra.GetId() && it.GetFonte().TipoFonte == EnumGerenciaCustosTipoFonte.Compra))
                {
                    // Loads the full purchase and converts each of its items against the current
                    // object before adding it.
                    foreach (JalneRo.Estoque.Compra.ClsCompraItem item in ClsCompraFull.Get(compra.GetId()).Itens)
                    {
                        ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens().Add(item.GerarItemGerenciaCusto(((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current)));
                    }
                }
            }

            (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
        }

        // frmNotaEntradaBusca_btnInAltClick_user
        private void frmNotaEntradaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Same flow as the purchase handler, but keyed on the Nota_Fiscal source type.
            if ((this.bdsGerenciaCustos as BindingSource).Current == null)
                (this.bdsGerenciaCustos as BindingSource).DataSource = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());

            // Kept in a local variable, so the lookups and inserts below all work on one object.
            ClsGerenciaCustos gerenciaCustos = ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current);

            // sender is the list of invoices chosen in the search.
            foreach (ClsNotaEntrada nota in (List<FenvoVex.IFrmModeloBuscaItem>)sender)
            {
                // An invoice whose id is already present as a Nota_Fiscal source is skipped, so
                // picking it again adds nothing.
                if (!gerenciaCustos.GetItens().Exists(it => it.GetFonte() != null && it.GetFonte().GetId() == nota.GetId() && it.GetFonte().TipoFonte == EnumGerenciaCustosTipoFonte.Nota_Fiscal))
                {
                    // Only invoice lines whose product is registered are taken. Other lines are
                    // left out of the item list.
                    foreach (JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem item in ClsNotaEntradaFull.Get(nota.GetId()).Itens.FindAll(it => it.IsProdutoCadastrado))
                        gerenciaCustos.GetItens().Add(item.GerarItemGerenciaCusto(gerenciaCustos));
                }
            }

            (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
        }

        // _frmProdutoBusca_btnConfirmarClick_User
        private void _frmProdutoBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // sender is the list of products chosen in the search. The exception for an empty list
            // is thrown inside this event handler, so it goes to the code that raised the event.
            List<ClsProdutoFull> produtos = new List<ClsProdutoFull>();
            // Only the ids are kept here; the full products are loaded in one call below.
            List<Int64> lista = ((List<ClsProduto>)sender).Select(it => it.GetId()).ToList();

            if (lista.Count == 0)
                throw new Exception("Nenhum produto selecionado.");

            if (lista.Count > 0)
                produtos = ClsProdutoFull.Get(null, null, lista, null);

            // Collects the new-side product of every item already present and sorts them with the
            // product comparer, so each chosen product can be looked up by binary search.
            List<ClsProduto> produtosAdicionados = ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens().Select(it => (ClsProduto)it.GetProdutoNew()).ToList();
            // This sort must use the same comparer as the BinarySearch below; otherwise the search
            // results are not meaningful.
            produtosAdicionados.Sort(new JalneRo.Padroes.Comparers.ClsProdutoComparer());

            foreach (ClsProdutoFull item in produtos)
            {
                // A negative result means the product is not present yet. A product that is
                // already present, whatever its source, is not added again.
                int pos = produtosAdicionados.BinarySearch(item, new JalneRo.Padroes.Comparers.ClsProdutoComparer());
                // New items get a null source, quantity 1, and the registered cost and sale
                // prices. The null source then disables the cost group on the call below.
                if (pos < 0)
                {
                    ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).ItensDisplay.Add(new ClsGerenciaCustosItem(((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current), null, item, 1, item.PrecoCusto, item.PrecoVenda));
                }
            }

            (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);

            // Recomputed because an item without a source may just have been added.
            TratarEnabledPrecoCusto();
        }

        // frm_ItemInserted
        private void frm_ItemInserted(object sender, EventArgs e)
        {
            (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
            (this.bdsItens as BindingSource).ResetBindings(false);
            // Both bindings are refreshed because the insert dialog changed the shared object
            // directly.
            TratarEnabledPrecoCusto();
        }

        // dtgItens_RowRemoving_User
        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is always cancelled. Rows are removed from the model and the
            // grid is rebuilt by the reset below.
            e.Cancel = true;

            if ((this.bdsItens as BindingSource).Current != null)
            {
                // Reads the current item of bdsItens, which is the row being removed.
                ClsGerenciaCustosItem item = (ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current;

                // An item with a source can only be removed together with every item of that
                // source. The message fills {0} with the lowercased source type and {1} with
                // FonteDisplay.
                if (item.GetFonte() != null)
                {
                    if (MessageBox.Show(string.Format("Remover todos os itens da {1} ?\n\nObs.: Este item foi inserido a partir de uma {0} e para removê-lo é necessário remover todos os itens desta {0}.",
                        item.GetFonte().TipoFonte.ObterDescricao().ToLower(), item.FonteDisplay), "Remover itens", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens().RemoveAll(it => it.GetFonte() == item.GetFonte());
                    }
                }
                else
                {
                    // An item without a source is removed by itself after confirmation.
                    if (MessageBox.Show("Remover item?", "Remover item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens().Remove(item);
                    }
                }

                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);
                // Runs whatever the answer was, since removing the last item without a source can
                // enable the cost group again.
                TratarEnabledPrecoCusto();
            }
        }

        // btnGerarEtiqueta_Click
        private void btnGerarEtiqueta_Click(object sender, EventArgs e)
        {
            // Label models are loaded before the selection is checked, so a failed load is
            // reported even when nothing is selected.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The first model in this list is the one used for printing.
                List<ClsEtiquetaInk> etiquetas = ClsEtiquetaInk.Get();
              
                // With no current object the else branch reports "Nenhum produto selecionado."
                if ((this.bdsGerenciaCustos as BindingSource).Current != null)
                {
                    // Each selected item becomes one product entry for printing.
                    List<ClsEtiquetaInkProduto> produtos = new List<ClsEtiquetaInkProduto>();

                    // Reads ItensDisplay, the list the grid shows, and not GetItens.
                    foreach (ClsGerenciaCustosItem item in ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).ItensDisplay)
                    {
                        if (item.Selecionado)
                        {
                            // The quantity is rounded to a whole number with banker's rounding:
                            // 2.5 gives 2 and 3.5 gives 4.
                            produtos.Add(new ClsEtiquetaInkProduto(ClsProdutoFull.Get(item.GetProdutoNew().GetId()), (int)decimal.Round(item.Qtd, 0, MidpointRounding.ToEven)));
                        }
                    }

                    // An empty selection is checked before a missing label model, so the user sees
                    // that message first.
                    if (produtos.Count == 0)
                        throw new Exception("Nenhum produto selecionado.");

                    if (etiquetas.Count == 0)
                        throw new Exception("Nenhuma etiqueta cadastrada no sistema.\nCadastre uma nova etiqueta antes de continuar.");

                    // Opens the print confirmation non-modally with the first label model and the
                    // collected products.
                    var frm = new FrmEtiquetaConfirmarImpressao(etiquetas[0], produtos);
                    frm.Owner = this;
                    frm.Show();
                }
                else
                    throw new Exception("Nenhum produto selecionado.");
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box, so the box is not shown under the
                // wait cursor.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        // btnSincronizarProdutosLojas_Click
        private void btnSincronizarProdutosLojas_Click(object sender, EventArgs e)
        {
            // Sends the selected products to the store-sync window. It follows the same
            // current-object and selection checks as the label button.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if ((this.bdsGerenciaCustos as BindingSource).Current != null)
                {
                    List<ClsProdutoFull> produtos = new List<ClsProdutoFull>();
                    // Only selected items in ItensDisplay, the list the grid shows, contribute
                    // their new product id.
                    List<Int64> lista = ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).ItensDisplay.FindAll(it => it.Selecionado).Select(it => it.GetProdutoNew().GetId()).ToList();

                    if (lista.Count == 0)
                        throw new Exception("Nenhum produto selecionado.");
                    if (lista.Count > 0)
                        produtos = ClsProdutoFull.Get(null, null, lista, null);

                    // The full products are passed to the sync window, which opens non-modally and
                    // owned by this form.
                    JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.FrmSincronizarLojas frm = new JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.FrmSincronizarLojas(produtos);
                    frm.Owner = this;
                    frm.Show();
                }
                else
                    throw new Exception("Nenhum produto selecionado.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The three item actions are enabled only when there is a current row. Their captions show
        /// that row's values with two decimals in the current culture, for example a margin of 35.5
        /// appears as 35.50 %.
        /// </summary>
        private void cmsItens_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens in both cases; only the enabled state of its items changes.
            if ((this.bdsItens as BindingSource).Current != null)
            {
                // These items are enabled here because the same handler disabled them the last
                // time the menu opened without a current row.
                this.tsmVisualizarProduto.Enabled = true;
                this.tsmApplyMargemToAll.Enabled = true;
                this.tsmApplyCustosToAll.Enabled = true;
                // The caption is rebuilt each time the menu opens, so it always shows the margin
                // of the row under it.
                this.tsmApplyMargemToAll.Text = "Aplicar margem de " + string.Format("{0:0.00} %", ((ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current).MargemNew) + " para todos";
                // This caption uses OutrosCustosNew, the "Custos %" column of the current row.
                this.tsmApplyCustosToAll.Text = "Aplicar custo de " + string.Format("{0:0.00} %", ((ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current).OutrosCustosNew) + " para todos";
            }
            else
            {
                // With no current row the captions keep their last text, but the items cannot be
                // clicked.
                this.tsmVisualizarProduto.Enabled = false;
                this.tsmApplyMargemToAll.Enabled = false;
                this.tsmApplyCustosToAll.Enabled = false;
            }
        }

        // AplicaTodos
        private void tsmApplyAll_Click(object sender, EventArgs e)
        {
            // Copies the current row's MargemNew to every item in GetItens, including items not
            // shown in the grid. The menu item is disabled when there is no current row, which
            // keeps the Current cast below from being null.
            if ((this.bdsGerenciaCustos as BindingSource).Current != null)
            {
                foreach (var item in ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens())
                {
                    // The value is read from the current row again on each pass; that row is also
                    // one of the items being written.
                    item.MargemNew = ((ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current).MargemNew;
                }

                (this.bdsItens as BindingSource).ResetBindings(false);
            }
        }

        // tsmApplyCustosToAll_Click
        private void tsmApplyCustosToAll_Click(object sender, EventArgs e)
        {
            // Same as the margin handler, but copies OutrosCustosNew to every item.
            if ((this.bdsGerenciaCustos as BindingSource).Current != null)
            {
                foreach (var item in ((ClsGerenciaCustos)(this.bdsGerenciaCustos as BindingSource).Current).GetItens())
                {
                    // As in the margin handler, the current row's value is read again on each
                    // pass.
                    item.OutrosCustosNew = ((ClsGerenciaCustosItem)(this.bdsItens as BindingSource).Current).OutrosCustosNew;
                }

                (this.bdsItens as BindingSource).ResetBindings(false);
            }
        }

        // btnLimparTodos
        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the confirmation box is open. Only Yes removes
            // anything; No and Cancel leave the list as it is.
            Cursor.Current = Cursors.WaitCursor;

            // Removal works on GetItens and uses each item's Selecionado flag.
            if (MessageBox.Show("Remover produtos selecionados?", "Remover produtos?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((ClsGerenciaCustos)(bdsGerenciaCustos as BindingSource).Current).GetItens().RemoveAll(it => it.Selecionado);
                (this.bdsGerenciaCustos as BindingSource).ResetBindings(false);

                // Recomputed because the removed items may have included every item without a
                // source.
                TratarEnabledPrecoCusto();
            }

            // The cursor is restored whatever the answer was.
            Cursor.Current = Cursors.Default;
        }

        // tsmColunaTodas_Click
        private void tsmColunaTodas_Click(object sender, EventArgs e)
        {
            // Because CheckOnClick has already toggled "Todas", its new state is copied to the
            // three column options.
            this.tsmColunaGrupo.Checked = this.tsmColunaTodas.Checked;
            this.tsmColunaSubgrupo.Checked = this.tsmColunaTodas.Checked;
            this.tsmColunaEstoque.Checked = this.tsmColunaTodas.Checked;
            // Applies the new checks to the Grupo, Subrupo and QtdEstoque columns.
            this.AtualizaVisibleColunas();
        }

        // tsmColunaGrupo_Click
        private void tsmColunaGrupo_Click(object sender, EventArgs e)
        {
            // Each single-column option first updates "Todas" and then the column visibility. The
            // Subgrupo and Estoque handlers below do the same.
            this.AtualizaCheckTsmColunaTodas();
            this.AtualizaVisibleColunas();
        }

        // tsmColunaSubgrupo_Click
        private void tsmColunaSubgrupo_Click(object sender, EventArgs e)
        {
            // Same two steps for the Subgrupo option.
            this.AtualizaCheckTsmColunaTodas();
            this.AtualizaVisibleColunas();
        }

        // tsmColunaEstoque_Click
        private void tsmColunaEstoque_Click(object sender, EventArgs e)
        {
            // Same two steps for the Estoque option.
            this.AtualizaCheckTsmColunaTodas();
            this.AtualizaVisibleColunas();
        }
    }
}
