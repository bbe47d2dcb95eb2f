/*
 * Lets the user pick an active store, load its sync pendencies into a
 * ClsPendenciasSincronizarLojas object, and act on the checked rows: synchronize, relate to a
 * store product, undo the relation, or register a new local product. The grid binds to that
 * object's ItensFiltrados through bdsItens, which is chained to bdsPendenciasSincronizarLoja, so
 * after each change the code calls ResetBindings on the outer source. The form is the handler
 * passed to the data source, and its callbacks marshal through dtgItens.Invoke so they can be
 * raised from another thread. Most actions return quietly while ThreadIsAlive is true, and a timer
 * keeps rebuilding Status cells so rows with errors show as red links.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using FenvoVex.Componentes;
using System.Drawing;

namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    public partial class FrmPendenciasSincronizarLojas : JalneRo.Padroes.FrmModeloSimple, ClsPendenciasSincronizarLojas.IPendenciasSincronizarLojasHandler
    {
        /// <summary>
        /// Throws before InitializeComponent when AdmCadastrosLoja is false, so no controls are
        /// built. The order of the steps below matters: the data source must exist before
        /// btnVerificarPendencias_Click reads bdsPendenciasSincronizarLoja.Current, and the product
        /// filter must be set before Filtrar runs.
        /// </summary>
        public FrmPendenciasSincronizarLojas(ClsDadosEmpresaLoja pLoja,List<ClsProduto> pProdutos) : base(EnumModulo.cadastro_pendencias_sincronizacao_lojas)
        {
            if (!ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja)
                throw new Exception("Acesso negado pelo multilojas.");

            InitializeComponent();
            this.chkSelecionarTodos.SetBorderVisible(false);
            bdsLojas.DataSource = ClsDadosEmpresa.GetInstancia().LojasAtivas;

            // Picks the combo entry whose GetId matches pLoja; First throws
            // InvalidOperationException if that store is not among LojasAtivas. Index -1 leaves no
            // store chosen, so the user must select one before verifying.
            if (pLoja != null)
                cmbLojas.SelectedIndex = cmbLojas.
                    Items.IndexOf(cmbLojas.Items.OfType<ClsDadosEmpresaLoja>().First(it => it.GetId() == pLoja.GetId()));
            else
                cmbLojas.SelectedIndex = -1;

            // Passing this makes the form receive OnBeforeAddOrRemoveItem and
            // OnAfterAddOrRemoveItem.
            bdsPendenciasSincronizarLoja.DataSource = new ClsPendenciasSincronizarLojas(this);

            if(pProdutos!=null)
                uscProdutosSelecionados.SetProdutosSelecionados(pProdutos);

            // The click handler catches its own errors and shows them in a message box, so a
            // failed load does not abort construction.
            if (pLoja != null)
                btnVerificarPendencias_Click(null,null);//Verifica pendencias já
            if(pProdutos!=null && pProdutos.Count>0)
                Filtrar();//Da um novo refresh pra aplicar o filtro

            timerRefreshData.Start();
            EstadoInativo();
        }

        /// <summary>
        /// Opens with no store and no product filter, so no verification runs at start.
        /// </summary>
        public FrmPendenciasSincronizarLojas() : this(null, null) { }

        /// <summary>
        /// Replaces every row's Status cell with a new cell of the right kind, copying value and
        /// style: a red, always-underlined link cell when the bound item's Erro is not blank, a
        /// plain text cell otherwise. The cast assumes every row is bound to a
        /// ClsPendenciasSincronizarLojasItem. Runs on each timer tick and after select-all.
        /// </summary>
        void RefreshDataGrid()
        {
            this.dtgItens.Update();
            this.dtgItens.Refresh();
            //Seta manualmente a celula de Status (simulando link) caso exista algum erro de sinc.
            foreach (DataGridViewRow dgvRow in dtgItens.Rows)
            {
                var dgvCellStatus = dgvRow.Cells[StatusColumn.Index];
                var statusItem = (ClsPendenciasSincronizarLojasItem)dgvRow.DataBoundItem;

                if (!string.IsNullOrWhiteSpace(statusItem.Erro)) {
                    DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
                    linkCell.Value = dgvCellStatus.Value; //This assigns the value from the original dataGridViewCell
                    linkCell.Style = dgvCellStatus.Style; //This assigns the default style for the cell from the originalCell
                    linkCell.LinkBehavior = LinkBehavior.AlwaysUnderline;
                    linkCell.TrackVisitedState = false;
                    linkCell.LinkColor = Color.Red;
                    dtgItens[StatusColumn.Index, dgvRow.Index] = linkCell;
                }
                else
                {
                    DataGridViewTextBoxCell newCell = new DataGridViewTextBoxCell();
                    newCell.Value = dgvCellStatus.Value; //This assigns the value from the original dataGridViewCell
                    newCell.Style = dgvCellStatus.Style; //This assigns the default style for the cell from the originalCell
                    dtgItens[StatusColumn.Index, dgvRow.Index] = newCell;
                }
                // Hands the replaced cell to the grid's RemoverCelulaSubstituida after the swap.
                dtgItens.RemoverCelulaSubstituida(dgvRow, dgvCellStatus);
            }
        }

        /// <summary>
        /// ResetBindings(false) tells bindings that values changed but the schema did not, so
        /// bdsItens rereads ItensFiltrados from the filtered object.
        /// </summary>
        void Filtrar()
        {
            ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).Filtrar(uscProdutosSelecionados.ProdutosSelecionados);
            bdsPendenciasSincronizarLoja.ResetBindings(false);
        }

        /// <summary>
        /// Paints the four local-product headers with lblLocalColor's back color and the four
        /// store-product headers with lblLojaColor's, so the legend at the bottom matches the
        /// headers. Header BackColor only shows because EnableHeadersVisualStyles is false in the
        /// designer.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            var corProdutoLocal = this.lblLocalColor.BackColor;
            var corProdutoOutraLoja = this.lblLojaColor.BackColor;
            this.dtgItens.Columns[codigoProdutoDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoLocal;
            this.dtgItens.Columns[descricaoProdutoDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoLocal;
            this.dtgItens.Columns[unidadeProdutoDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoLocal;
            this.dtgItens.Columns[codBarrasConcatenadoDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoLocal;
            this.dtgItens.Columns[codigoProdutoLojaDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoOutraLoja;
            this.dtgItens.Columns[descricaoProdutoLojaDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoOutraLoja;
            this.dtgItens.Columns[unidadeProdutoLojaDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoOutraLoja;
            this.dtgItens.Columns[codBarrasConcatenadoLojaDataGridViewTextBoxColumn.Index].HeaderCell.Style.BackColor = corProdutoOutraLoja;

            base.OnShown(e);
        }

        /// <summary>
        /// Each tick rebuilds Status cells so errors set on items after binding appear without user
        /// action.
        /// </summary>
        private void timerRefreshData_Tick(object sender, EventArgs e)
        {
            if (this.bdsPendenciasSincronizarLoja != null)
            {
                RefreshDataGrid();
            }
        }

        /// <summary>
        /// With no store selected the exception is shown as a message. If a background thread is
        /// still running the click does nothing.
        /// </summary>
        private void btnVerificarPendencias_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.cmbLojas.SelectedItem == null) 
                    throw new Exception("Nenhuma loja selecionada.");

                var dataSource = ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current);

                if (dataSource.ThreadIsAlive)
                    return;

                dataSource.VerificarPendencias((ClsDadosEmpresaLoja)this.cmbLojas.SelectedItem);
                // New items replace the old ones, so select-all restarts unchecked; the label
                // counts Itens, not the filtered list.
                this.chkSelecionarTodos.CheckState = CheckState.Unchecked;
                bdsPendenciasSincronizarLoja.ResetBindings(false);
                lblStatusVerificacaoPendencias.Text = $"Status: {dataSource.Itens.Count} pendência(s)";
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exceptions raised by the call itself are shown in a message box.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).SincronizarItensSelecionadosAsinc();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Requires exactly one selected item that already has a local Produto; the Count check
        /// runs before itemSelecionado is dereferenced, so FirstOrDefault returning null on an
        /// empty list is never used.
        /// </summary>
        private void btnRelacionar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var dataSource = ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current);

                var itemSelecionado = dataSource.ItensSelecionados.FirstOrDefault();
                if (dataSource.ThreadIsAlive)
                    return;

                if (dataSource.ItensSelecionados.Count==0)
                    throw new Exception("Nenhum item selecionado.");

                if (dataSource.ItensSelecionados.Count > 1)
                    throw new Exception("Mais de um item selecionado.\nÉ possível relacionar somente um item por vez.");

                if (itemSelecionado.Produto==null)
                    throw new Exception("Item selecionado não possui produto local relacionado.");

                // The new List copies the references so the dialog gets its own list; its
                // btnInAltClick_user callback relates the chosen store product to the captured
                // item and resets bindings.
                var frm = new FrmPendenciasSincronizarLojasProdutoBusca(new List<ClsPendenciasSincronizarLojasItemProduto>(dataSource.ProdutosPendenciaSincLoja));
                frm.btnInAltClick_user += (produtoLoja, e1) =>
                {
                    //Relacionando
                    itemSelecionado.RelacionarAsync((ClsPendenciasSincronizarLojasItemProduto)produtoLoja);
                    bdsPendenciasSincronizarLoja.ResetBindings(false);
                };
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnDesfazerRelacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).DesfazerRelacaoItensSelecionados();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Requires exactly one selected item with no local Produto, then pre-fills a
        /// ClsProdutoFull from the store product: sync code, code, description and the first unit
        /// matching DescricaoUnidade, or null if none matches. Barcodes are split on commas and
        /// trimmed, so "789, 123" yields two ClsProdutoCodBarras with id 0.
        /// </summary>
        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var dataSource = ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current);
                var itemSelecionado = dataSource.ItensSelecionados.FirstOrDefault();

                if (dataSource.ThreadIsAlive)
                    return;

                if (dataSource.ItensSelecionados.Count == 0)
                    throw new Exception("Nenhum item selecionado.");

                if (dataSource.ItensSelecionados.Count > 1)
                    throw new Exception("Mais de um item selecionado.\nÉ possível cadastrar e relacionar somente um item por vez.");

                if (itemSelecionado.Produto!=null)
                    throw new Exception("Item selecionado já possui produto local relacionado.");

                //Envia para cadastro de produto
                var produtoNew = new ClsProdutoFull()
                {
                    CodigoSinc = itemSelecionado.ProdutoLoja.CodigoSinc,
                    Codigo = itemSelecionado.ProdutoLoja.Codigo,
                    Descricao = itemSelecionado.ProdutoLoja.Descricao,
                    Unidade = ClsUnidade.Get(itemSelecionado.ProdutoLoja.DescricaoUnidade, true).FirstOrDefault(),
                };
                //Adicionando cód. de barras em caso de existir
                if(!string.IsNullOrWhiteSpace(itemSelecionado.ProdutoLoja.CodBarrasConcatenado))
                    produtoNew.CodBarras.AddRange(
                        itemSelecionado.ProdutoLoja.CodBarrasConcatenado.Split(',').Select(it => new ClsProdutoCodBarras(0, it.Trim(), produtoNew)).ToList()
                        );

                // The callback given to FrmProduto casts the resulting object to ClsProdutoFull
                // and hands it to NovoProduto on the captured item.
                var frm = new FrmProduto(produtoNew, false, (prodNew1, e1) =>
                {
                    ClsProdutoFull prodNew = (ClsProdutoFull)prodNew1;
                    itemSelecionado.NovoProduto(prodNew);
                },
                true, false);

                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Focused tells a user click apart from CheckState changes made by code in
        /// dtgItens_CellValueChanged and btnVerificarPendencias_Click, so those never overwrite row
        /// selections. Only ItensFiltrados change; hidden rows keep their selection.
        /// </summary>
        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Selecionar todos mudado pelo usuario call
            if (this.chkSelecionarTodos.Focused)
            {
                ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).ItensFiltrados.ForEach(it => it.Selecionado = this.chkSelecionarTodos.Checked);
                RefreshDataGrid();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// RowIndex &gt;= 0 excludes the header row; only Status cells with a non-blank Erro open a
        /// message.
        /// </summary>
        private void dtgItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.StatusColumn.Index)
            {
                var itemAtual = (ClsPendenciasSincronizarLojasItem)this.bdsItens.Current;
                if (!string.IsNullOrWhiteSpace(itemAtual.Erro))
                    FrmMensagem.ShowMsg(itemAtual.Erro);
            }
        }

        /// <summary>
        /// Keeps the select-all box tri-state: with 3 filtered items, 3 selected gives Checked, 0
        /// gives Unchecked, 1 gives Indeterminate. Equality is tested first, so 0 of 0 gives
        /// Checked. Skipped while the box has focus so a bulk change does not feed back.
        /// </summary>
        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.chkSelecionarTodos.Focused && e.ColumnIndex == this.Selecionado.Index)
            {
                var qtItensSelecionados = ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).ItensSelecionados.Count;
                var qtItensFiltrados = ((ClsPendenciasSincronizarLojas)this.bdsPendenciasSincronizarLoja.Current).ItensFiltrados.Count;
                if (qtItensSelecionados == qtItensFiltrados)
                    this.chkSelecionarTodos.CheckState = CheckState.Checked;
                else
                if (qtItensSelecionados == 0)
                    this.chkSelecionarTodos.CheckState = CheckState.Unchecked;
                else
                    this.chkSelecionarTodos.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// A change in the selected products refilters the grid.
        /// </summary>
        private void uscProdutosSelecionados_DataSourceChanged()
        {
            Filtrar();
        }

        /// <summary>
        /// Invoke runs on the grid's UI thread and blocks the caller until it is done. Layout stays
        /// suspended until the matching OnAfterAddOrRemoveItem resumes it.
        /// </summary>
        void ClsPendenciasSincronizarLojas.IPendenciasSincronizarLojasHandler.OnBeforeAddOrRemoveItem(ClsPendenciasSincronizarLojasItem item)
        {
            dtgItens.Invoke((Action)(() =>{ this.SuspendLayout(); }));
        }

        /// <summary>
        /// Resumes layout and resets bindings so added or removed items show in the grid.
        /// </summary>
        void ClsPendenciasSincronizarLojas.IPendenciasSincronizarLojasHandler.OnAfterAddOrRemoveItem(ClsPendenciasSincronizarLojasItem pItem)
        {
            //Se necessário refresh, chamar aqui
            dtgItens.Invoke((Action)(() =>{ this.ResumeLayout(true);
                bdsPendenciasSincronizarLoja.ResetBindings(false);}));
        }

        /// <summary>
        /// components owns the binding sources and the timer, so disposing it stops further ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
