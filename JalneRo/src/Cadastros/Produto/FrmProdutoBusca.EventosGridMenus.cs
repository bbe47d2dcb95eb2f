/*
 * Handles the events of the product search form and builds the table its grid binds to. Checking a
 * grid row or the select-all box adds or removes products in _produtosSelecionados, which is kept
 * sorted with ClsProdutoComparer so BinarySearch can find products in it. Moving the mouse over
 * some headers and cells shows tooltips with costs, conditional prices and receipt forecasts.
 * Context menu items open modal or owned forms for the current product and then refresh the list.
 * CarregarDataTable and NewRow turn product objects into DataTable rows, reading receipt forecasts
 * from a static list that CarregarDataTable loads before NewRow searches it.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Comparers;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Produto
{


    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        #region Events

        /// <summary>
        /// Runs when the new-product form confirms, with the saved ClsProduto as sender. It
        /// re-enables the owner, appends a row for that product to the cached _produtos array,
        /// reloads the grid, moves the binding position to the new row and opens it for editing.
        /// </summary>
        private void frmNovoProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {

            if (this.Owner != null)
                this.Owner.Enabled = true;

            // Drops the reference to the finished new-product form so a later request creates a
            // fresh one.
            novoProduto = null;


            // Grows the array by one slot; the new row goes into the last index, so an array of 5
            // rows becomes 6 with the product at index 5.
            Array.Resize(ref _produtos, _produtos.GetLength(0) + 1);
            // The row comes from a fresh table, not the grid's table; CarregarProdutos rebuilds
            // the displayed rows from it.
            var dr = NewRow(NewDataTable(), (ClsProduto)sender, MostrarPrevisaoRecebimento);
            _produtos[_produtos.GetLength(0) - 1] = dr;

            CarregarProdutos(_produtos);

            // The position is advanced in step with the enumeration, so on break Current is the
            // matching row; with a match in the third row it ends at position 2. With no match the
            // position is left on the last row.
            bdsProdutos.MoveFirst();
            foreach (DataRowView vProduto in bdsProdutos.List)
            {
                // Both sides are object, so == compares references: only the exact ClsProduto
                // instance stored in the new row matches.
                if (vProduto.Row["Produto"] == dr["Produto"])
                {
                    break;
                }

                bdsProdutos.MoveNext();
            }


            // Opens the newly added product in the edit flow right after it is selected.
            this.btnInAlt_Click(sender, e);
            // Cleared so the FormClosed handler does not refocus the search after this confirm
            // path.
            _reabrirBusca = false;

        }

        /// <summary>
        /// Re-enables the search form whenever the new-product form closes, and only takes focus
        /// back when _reabrirBusca is still set.
        /// </summary>
        private void frmNovoProduto_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;

            if (_reabrirBusca)
            {
                this.Focus();
            }
        }

        /// <summary>
        /// The supplier search passes the chosen supplier as sender, which becomes the data source
        /// of bdsFornecedor.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsFornecedor.DataSource = sender;
        }

        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // Clear empties the binding source and ResetBindings(false) tells bound controls to
            // re-read it, so the supplier field shows empty.
            bdsFornecedor.Clear();
            bdsFornecedor.ResetBindings(false);
        }

        private void uscBuscaFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            // Nothing opens when no supplier is selected.
            if (bdsFornecedor.Current != null)
            {
                // Loads the full supplier record by id before opening the supplier form.
                FrmFornecedor frmFornecedor = new FrmFornecedor(ClsFornecedorFull.Get(((ClsFornecedor)bdsFornecedor.Current).GetId()), true);
                frmFornecedor.btnConfirmarClick_User += new EventHandler(frmVisualizarFornecedor_btnConfirmarClick_User);
                frmFornecedor.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender leaves the current brand binding untouched.
            if (sender != null)
            {
                bdsMarca.DataSource = sender;
            }
        }

        private void uscBuscaMarca_Limpar_User(object sender, EventArgs e)
        {
            // Same pattern as the supplier clear: empty the source, then refresh bound controls.
            bdsMarca.Clear();
            bdsMarca.ResetBindings(false);
        }

        private void uscBuscaMarca_Visualizar_User(object sender, EventArgs e)
        {
            // Opens the brand form only when a brand is bound.
            if (bdsMarca.Current != null)
            {
                FrmMarca frmMarca = new FrmMarca((ClsMarca)bdsMarca.Current);
                frmMarca.btnConfirmarClick_User += new EventHandler(frmVisualizarMarca_btnConfirmarClick_User);
                frmMarca.ShowDialog();
            }
        }

        private void frmVisualizarMarca_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void chkSemNCM_CheckedChanged(object sender, EventArgs e)
        {
            // When the "no NCM" box is checked the NCM text box is disabled.
            txtNCM.Enabled = !this.chkSemNCM.Checked;
        }

        private void cmbOpcaoFiltro_DropDownClosed(object sender, EventArgs e)
        {
            // After a filter option is chosen, focus moves to the filter button.
            this.GetBtnFiltrar().Focus();
        }


        /// <summary>
        /// Toggles a checkbox cell when its content is clicked and keeps _produtosSelecionados in
        /// step with it. Header clicks (negative row index) and read-only or non-checkbox cells are
        /// ignored.
        /// </summary>
        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgItens.CurrentCell != null
               && !dtgItens.CurrentCell.ReadOnly
               && dtgItens.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell)
               && !(e.RowIndex < 0))
            {
                // A null value counts as unchecked, so the first click on an unset cell sets it to
                // true.
                dtgItens.CurrentCell.Value = (dtgItens.CurrentCell.Value == null || !(Boolean)dtgItens.CurrentCell.Value);

                string gradeId = dtgItens.Rows[e.RowIndex].Cells[codigoDataGridViewTextBoxColumn.Index].Value.ToString();

                if ((Boolean)dtgItens.CurrentCell.Value)
                {

                    if (dtgItens.CurrentCell != null)
                    {
                        // BinarySearch only gives a correct answer because the list is kept sorted
                        // with the same comparer; a negative result means the product is not in
                        // the list.
                        int idx = this._produtosSelecionados.BinarySearch((ClsProduto)((DataRowView)bdsProdutos.List[e.RowIndex]).Row["Produto"], new ClsProdutoComparer());

                        if (idx < 0)
                        {
                            // Adds then re-sorts so the sorted-order rule holds for the next
                            // BinarySearch.
                            this._produtosSelecionados.Add((ClsProduto)((DataRowView)bdsProdutos.List[e.RowIndex]).Row["Produto"]);
                            this._produtosSelecionados.Sort(new ClsProdutoComparer());
                        }
                    }

                }
                else
                {
                    // Removal goes through List.Remove, which matches by Equals, not by the
                    // comparer; removing keeps the remaining items in sorted order.
                    this._produtosSelecionados.Remove((ClsProduto)((DataRowView)bdsProdutos.List[e.RowIndex]).Row["Produto"]);
                }


                // Updates the link that shows how many products are selected.
                AtualizalnkProdutosSelecionados();

            }
        }

        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgItens.CurrentCell != null
                && !dtgItens.CurrentCell.ReadOnly
                && dtgItens.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell) &&
               !(e.RowIndex < 0))
            {
                // Commits the checkbox edit at once so the new value is written to the cell
                // without leaving it.
                dtgItens.EndEdit();

            }
        }

        /// <summary>
        /// Adds every product in the current binding list to the selection when select-all is
        /// checked, or removes each of them when it is unchecked. Products selected earlier that
        /// are not in the current list are kept either way.
        /// </summary>
        private void dtgItens_ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (dtgItens.ChkSelectAll.Checked)
            {
                var algumProdutoAdicionado = false;

                foreach (DataRowView vLinha in bdsProdutos.List)
                {
                    // Sorting is deferred until the loop ends, so the list is sorted once instead
                    // of after every add.
                    int idx = this._produtosSelecionados.BinarySearch((ClsProduto)vLinha.Row["Produto"], new ClsProdutoComparer());

                    if (idx < 0)
                    {
                        this._produtosSelecionados.Add((ClsProduto)vLinha.Row["Produto"]);
                        algumProdutoAdicionado = true;
                    }
                }

                // The sort is skipped when every listed product was already selected.
                if (algumProdutoAdicionado)
                    this._produtosSelecionados.Sort(new ClsProdutoComparer());
            }
            else
            {
                foreach (DataRowView vLinha in bdsProdutos.List)
                {
                    var idx = this._produtosSelecionados.BinarySearch((ClsProduto)vLinha.Row["Produto"], new ClsProdutoComparer());

                    if (idx >= 0)
                    {
                        // RemoveAt on the found index keeps the list sorted, so no re-sort is
                        // needed in this branch.
                        _produtosSelecionados.RemoveAt(idx);
                    }
                }
            }

            AtualizalnkProdutosSelecionados();
        }

        private void dtgItens_Sorted(object sender, EventArgs e)
        {
            // Sorting the grid reorders its rows, so the selection checkmarks are reapplied from
            // the list, and only when multi-selection is on.
            if (MultiSelect_User)
                AtualizarProdutosSelecionadosGrid(dtgItens);
        }

        /// <summary>
        /// Shows tooltips for four columns: header help for the receipt forecast, cost and
        /// other-costs columns, and per-row details for conditional prices and other costs. Each
        /// branch needs a current cell, whose height is used to lift the tooltip above the pointer.
        /// </summary>
        private void dtgItens_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header.
            if (e.RowIndex == -1 && e.ColumnIndex == ProximoRecebimento.Index && dtgItens.CurrentCell != null)
            {
                var celula = dtgItens.CurrentCell;
                var cellDisplay = dtgItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                ttpProdutoBusca.ToolTipTitle = ProximoRecebimento.HeaderText;

                // The tooltip sits 15 pixels plus one cell height above the header and stays
                // visible for up to 60,000 ms, that is 60 seconds.
                ttpProdutoBusca.Show(ProximoRecebimento.ToolTipText, dtgItens, cellDisplay.X, cellDisplay.Y - 15 - celula.Size.Height, 60_000);
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == PrecoCondicionalDisplay.Index && dtgItens.CurrentCell != null)
            {
                // Reads the ClsProduto object stored in the hidden Produto column of the bound
                // row, not the displayed text.
                var produtoDataSource = (ClsProduto)((DataRowView)dtgItens.Rows[e.RowIndex].DataBoundItem).Row["Produto"];

                // Builds one line for each kind of conditional discount the product has: general,
                // cash and deferred payment.
                var strConteudoTooltip = new StringBuilder();
                if (produtoDataSource.TemDescontoCondicionalAtual)
                {
                    strConteudoTooltip.Append(string.Format("{0:C}", produtoDataSource.PrecoVendaComDescontoCondicionalAtual));

                    if (produtoDataSource.TemQtdMinimaDescontoAtual)
                        strConteudoTooltip.Append($" para { produtoDataSource.QtdMinimaDescontoAtual} {produtoDataSource.Unidade.Descricao} ou mais");

                    // Dividing by 100 turns a stored percentage into a fraction for the P format;
                    // a value of 10 becomes 0.1 and is shown as ten percent.
                    strConteudoTooltip.Append($" (-{produtoDataSource.DescontoCondicionalPercentualAtual / 100:P})");
                    strConteudoTooltip.AppendLine();
                }

                if (produtoDataSource.TemDescontoCondicionalAvistaAtual)
                {
                    strConteudoTooltip.Append(string.Format("{0:C}", produtoDataSource.PrecoVendaComDescontoCondicionalAVistaAtual));
                    strConteudoTooltip.Append(" à vista");

                    if (produtoDataSource.TemQtdMinimaDescontoAvistaAtual)
                        strConteudoTooltip.Append($" para { produtoDataSource.QtdMinimaDescontoAvistaAtual} {produtoDataSource.Unidade.Descricao} ou mais");

                    strConteudoTooltip.Append($" (-{produtoDataSource.DescontoCondicionalPercentualAvistaAtual / 100:P})");
                    strConteudoTooltip.AppendLine();
                }

                if (produtoDataSource.TemDescontoCondicionalAprazoAtual)
                {
                    strConteudoTooltip.Append(string.Format("{0:C}", produtoDataSource.PrecoVendaComDescontoCondicionalAprazoAtual));
                    strConteudoTooltip.Append(" a prazo");

                    if (produtoDataSource.TemQtdMinimaDescontoAprazoAtual)
                        strConteudoTooltip.Append($" para { produtoDataSource.QtdMinimaDescontoAprazoAtual} {produtoDataSource.Unidade.Descricao} ou mais");

                    strConteudoTooltip.Append($" (-{produtoDataSource.DescontoCondicionalPercentualAprazoAtual / 100:P})");
                    strConteudoTooltip.AppendLine();
                }

                // No tooltip is shown when the product has none of the three discounts.
                if (strConteudoTooltip.Length > 0)
                {
                    var celula = dtgItens.CurrentCell;
                    var cellDisplay = dtgItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    // Each discount block ends with AppendLine, so the newline count equals the
                    // number of blocks, from one to three.
                    int count = Regex.Matches(strConteudoTooltip.ToString(), Environment.NewLine).Count;

                    ttpProdutoBusca.ToolTipTitle = "Preços condicionais";
                    // Lifts the tooltip 15 pixels per line plus one cell height; with two discount
                    // lines the offset is 30 pixels plus the cell height, so the text stays above
                    // the row.
                    ttpProdutoBusca.Show(strConteudoTooltip.ToString(), dtgItens, cellDisplay.X, cellDisplay.Y - (15 * count) - celula.Size.Height, 60_000);
                }
            }

            // The other-costs column shows its header help on the header row and a per-product
            // breakdown on data rows, each for 5 seconds.
            if (e.ColumnIndex == OutrosCustosReais.Index && dtgItens.CurrentCell != null)
            {
                if (e.RowIndex == -1)
                {
                    var celula = dtgItens.CurrentCell;
                    var cellDisplay = dtgItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    ttpProdutoBusca.ToolTipTitle = "";

                    // The offset is 1.2 cell heights, truncated to int; a 22-pixel cell lifts the
                    // tooltip 26 pixels.
                    ttpProdutoBusca.Show(OutrosCustosReais.ToolTipText, dtgItens, cellDisplay.X, (int)(cellDisplay.Y - celula.Size.Height * 1.2), 5_000);
                }

                else if (!(e.RowIndex < 0))
                {
                    var celula = dtgItens.CurrentCell;
                    var cellDisplay = dtgItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    ttpProdutoBusca.ToolTipTitle = "";

                    var produtoDataSource = (ClsProduto)((DataRowView)dtgItens.Rows[e.RowIndex].DataBoundItem).Row["Produto"];

                    // Shows the other-costs percentage as a share of the cost price, using the
                    // same divide-by-100 rule as the discount tooltip.
                    var texto = $"{produtoDataSource.OutrosCustos / 100:P} de {produtoDataSource.PrecoCusto:C} (Preço de custo)";

                    ttpProdutoBusca.Show(texto, dtgItens, cellDisplay.X, (int)(cellDisplay.Y - celula.Size.Height * 1.2), 5_000);
                }
            }

            // Only the header of the cost column has a tooltip; its data cells show none.
            if (e.RowIndex == -1 && e.ColumnIndex == PrecoCusto.Index && dtgItens.CurrentCell != null)
            {
                var celula = dtgItens.CurrentCell;
                var cellDisplay = dtgItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                ttpProdutoBusca.ToolTipTitle = "";

                ttpProdutoBusca.Show(PrecoCusto.ToolTipText, dtgItens, cellDisplay.X, (int)(cellDisplay.Y - celula.Size.Height * 1.2), 5_000);
            }
        }

        /// <summary>
        /// Hides the shared tooltip when the mouse leaves a header or cell of any of the four
        /// columns that show one.
        /// </summary>
        private void dtgItens_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var idxColunasComToolTips = new List<int> {
                                                          PrecoCondicionalDisplay.Index,
                                                          OutrosCustosReais.Index,
                                                          PrecoCusto.Index,
                                                          ProximoRecebimento.Index
                                                      };

            if ((e.RowIndex == -1 || e.RowIndex >= 0) && idxColunasComToolTips.Contains(e.ColumnIndex))
                ttpProdutoBusca.Hide(dtgItens);
        }

        /// <summary>
        /// Greys out receipt forecast cells that still hold the default text, that is products with
        /// no forecast found. Any error raised while formatting is logged, not thrown, so drawing
        /// the grid goes on.
        /// </summary>
        private void dtgItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && dtgItens.CurrentCell != null)
                {
                    if (e.ColumnIndex == ProximoRecebimento.Index)
                    {
                        // The "as" cast gives null for non-string values, which never equal the
                        // default text.
                        if ((e.Value as String) == PREVISAO_RECEBIMENTO_DEFAULT)
                        {
                            e.CellStyle.ForeColor = Color.LightSlateGray;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Clears the whole selection, including products not in the current list, then updates the
        /// grid checkmarks, the select-all box and the count link.
        /// </summary>
        private void lnkQtdProdutosSelecionados_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._produtosSelecionados.Clear();

            AtualizarProdutosSelecionadosGrid(dtgItens);

            dtgItens.ChkSelectAll.Checked = false;
            AtualizalnkProdutosSelecionados();
        }


        /// <summary>
        /// Opens the current product read-only. Products with variation descriptions open the
        /// variation view; others load the full record into the product form with a callback that
        /// does nothing. Any error is shown as a warning, and the wait cursor is reset in finally.
        /// </summary>
        private void tsmVisualizar_Click(object sender, EventArgs e)
        {
            if (this.GetProdutoCurrent() != null)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The choice between the two views depends on ClsDescricao.Exists for the
                    // current product.
                    if (ClsDescricao.Exists(this.GetProdutoCurrent()))
                    {
                        var frmDescricaoView = new DescricaoVariacao.FrmProdutoVariacaoView(this.GetProdutoCurrent());
                        frmDescricaoView.Owner = this;

                        frmDescricaoView.Focus();
                        frmDescricaoView.ShowDialog();
                    }
                    else
                    {
                        // The grid holds a summary ClsProduto, so the full record is fetched by id
                        // before opening the form.
                        ClsProdutoFull currentProduto = ClsProdutoFull.Get(this.GetProdutoCurrent().GetId());

                        FrmProduto frmProduto = new FrmProduto(currentProduto,
                            (s1, e1) =>
                            {
                            });

                        frmProduto.Owner = this;
                        frmProduto.Focus();

                        frmProduto.ShowDialog();
                    }


                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }


        }

        /// <summary>
        /// Opens the photo viewer for the current product, passing this search form to the viewer,
        /// with the same wait-cursor and warning pattern as the other menu items.
        /// </summary>
        private void tsmVisualizarFotoProduto_Click(object sender, EventArgs e)
        {
            if (this.GetProdutoCurrent() != null)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ClsProdutoFull currentProduto = ClsProdutoFull.Get(this.GetProdutoCurrent().GetId());

                    var frmViewFoto = new FrmProdutoVisualizarFoto(this);
                    frmViewFoto.ShowDialog();


                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }


        }

        /// <summary>
        /// Shows store stock for the current product in a modal form whose grid menu gets an extra
        /// "transfer request" item on F6.
        /// </summary>
        private void tsmConsultarEstoqueLojas_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (bdsProdutos.Current != null)
            {
                // Kept in a field rather than a local, so the form outlives this call's locals.
                this._frmConsultarEstoqueLojas = new Multiloja.ConsultaEstoqueLojas.FrmConsultaEstoqueLojas(this.GetProdutoCurrent());

                // The LojaSelecionada handler is attached only while the dialog is open and
                // detached after ShowDialog returns.
                this._frmConsultarEstoqueLojas.LojaSelecionada += this.frmConsultarEstoqueLojas_LojaSelecionada;

                var fazerPedidoDeTranferenciaToolStripMenuItem = new ToolStripMenuItemDefault("Fazer pedido de transferência", null, this.OnLojaSelecionada)
                {
                    ShortcutKeys = Keys.F6
                };

                // Adds the item to the stock form's own grid context menu; clicking it or pressing
                // F6 runs OnLojaSelecionada on this form.
                this._frmConsultarEstoqueLojas.dtgItens.ContextMenuStrip_User.AddItem(fazerPedidoDeTranferenciaToolStripMenuItem);

                this._frmConsultarEstoqueLojas.ShowDialog();

                this._frmConsultarEstoqueLojas.LojaSelecionada -= this.frmConsultarEstoqueLojas_LojaSelecionada;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the last-purchases report for the current product as a non-modal window owned by
        /// this form, so the search stays usable while the report is open.
        /// </summary>
        private void tsmUltimasCompras_Click(object sender, EventArgs e)
        {
            if (bdsProdutos.Current != null)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Relatorios.Estoque.UltimaCompraPorProduto.FrmRelUltimaCompraImpresso frm = new Relatorios.Estoque.UltimaCompraPorProduto.FrmRelUltimaCompraImpresso(this.GetProdutoCurrent());
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Edits the product's current conditional discount. With no discount a message is shown
        /// and the list is not refreshed; with one it is used directly; with several the user picks
        /// one in a search form. The product list is refreshed after the edit form closes.
        /// </summary>
        private void tsmAbrirDescontoCondicionalAtual_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {

                if (this.GetProdutoCurrent() != null)
                {
                    Cadastros.DescontoCondicional.ClsDescontoCondicional descontoCondicionalSelecionado = null;

                    var descontosCondicionais = Cadastros.DescontoCondicional.ClsDescontoCondicional.GetDescontosCondicionaisAtuaisDoProduto(this.GetProdutoCurrent());

                    // The exception is caught below and shown as a warning, which also skips
                    // AtualizarProdutos.
                    if (descontosCondicionais.Count == 0)
                        throw new Exception("Este produto não possui desconto condicional atual.");

                    if (descontosCondicionais.Count == 1)
                        descontoCondicionalSelecionado = descontosCondicionais.FirstOrDefault();

                    if (descontosCondicionais.Count > 1)
                    {
                        var FrmDescontoCondicionalBusca = new Cadastros.DescontoCondicional.FrmDescontoCondicionalBusca(descontosCondicionais);
                        // The search form passes the chosen discount as sender; the lambda writes
                        // it into the captured local, which stays null if the form closes without
                        // confirming.
                        FrmDescontoCondicionalBusca.btnConfirmarClick_User += (sender1, e1) =>
                        {
                            descontoCondicionalSelecionado = (Cadastros.DescontoCondicional.ClsDescontoCondicional)sender1;
                        };

                        FrmDescontoCondicionalBusca.ShowDialog(this);
                    }

                    // Nothing is edited when no discount was chosen, but the list below is still
                    // refreshed.
                    if (descontoCondicionalSelecionado != null)
                    {
                        // Loads the discount's per-product entries before the edit form opens with
                        // them.
                        descontoCondicionalSelecionado.CarregarDescontosCondicionaisPorProduto();

                        var frmEditarDescontoCondicional = new Cadastros.DescontoCondicional.FrmDescontoCondicional(descontoCondicionalSelecionado, this.GetProdutoCurrent());
                        frmEditarDescontoCondicional.ShowDialog(this);
                    }

                    this.AtualizarProdutos();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reconnects the product listener in the data layer and then reloads the product list; any
        /// error is shown as a message box.
        /// </summary>
        private void tsmAtualizaProduto_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                JalneRo.Padroes.ClsDados.GetInstancia().ReconectarListenProduto();
                AtualizarProdutos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the current product for editing when the user's profile permits it; without
        /// permission nothing happens. The callback replaces the edited product at the grid index
        /// of the current product, and after the dialog closes the filter runs again to refresh the
        /// list.
        /// </summary>
        private void tsmAlterarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClsConfig.Usuario.GetPerfil().PermiteAlterarProduto(ClsConfig.Usuario))
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    var currentProduto = ClsProdutoFull.Get(this.GetProdutoCurrent().GetId());
                    // FindIndexProduto runs inside the callback, when the form confirms, not when
                    // the form is built.
                    var frmProduto = new FrmProduto(currentProduto, false, (s1, e1) => SubstituirProduto((ClsProduto)s1, FindIndexProduto(this.GetProdutoCurrent())), true, true);

                    // A clone of the loaded record is given to the form before it enters edit
                    // mode.
                    frmProduto._produtoClone = currentProduto.Clone();
                    frmProduto.EstadoAlterar();

                    frmProduto.ShowDialog(this);

                    this.Focus();

                    // Runs the filter again so the list reflects any changes saved in the dialog.
                    this.btnFiltrar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        #region RedimensionarTamanhoTextoGroupBoxResultadosBusca

        /// <summary>
        /// The group box title changes with the result count, so the selected-products link is
        /// moved to stay right after the title.
        /// </summary>
        private void GbxResultadosBusca_TextChanged(object sender, EventArgs e)
        {
            AjustarLabelAposTitulo(gbxResultadosBusca, lnkQtdProdutosSelecionados);
        }

        #endregion

        #region DataTable

        /// <summary>
        /// Shared by every instance; CarregarDataTable loads it only when forecasts are requested,
        /// and NewRow searches it without reloading.
        /// </summary>
        private static List<ClsProdutoPrevisaoRecebimento> PrevisoesRecebimentosProdutos { get; set; }

        /// <summary>
        /// Builds a new DataTable from rows whose Produto column holds a ClsProduto, building each
        /// output row with NewRow.
        /// </summary>
        public static DataTable CarregarDataTable(DataRow[] pProdutos, bool pMostrarPrevisaoRecebimento)
        {
            // Reloads the forecast list once per call, before any row looks it up.
            if (pMostrarPrevisaoRecebimento)
                PrevisoesRecebimentosProdutos = ClsProdutoPrevisaoRecebimento.Get();

            var dt = NewDataTable();

            foreach (DataRow vLinha in pProdutos)
            {
                try
                {
                    var produto = (ClsProduto)vLinha["Produto"];
                    var dr = NewRow(dt, produto, pMostrarPrevisaoRecebimento);
                    dt.Rows.Add(dr);
                }
                catch (RowNotInTableException)
                {
                }
            }

            return dt;
        }

        /// <summary>
        /// Copies a product's display fields into a new, unattached row of dt and stores the
        /// product itself in the Produto column; the caller adds the row. The forecast column holds
        /// the default text unless forecasts are enabled and one exists for the product.
        /// </summary>
        private static DataRow NewRow(DataTable dt, ClsProduto prod, bool pMostrarPrevisaoRecebimento)
        {
            string previsaoRecebimento = PREVISAO_RECEBIMENTO_DEFAULT;

            if (pMostrarPrevisaoRecebimento)
            {
                // Orders forecasts by IdProduto; BinarySearch expects
                // PrevisoesRecebimentosProdutos to be sorted the same way.
                var comparer = Comparer<ClsProdutoPrevisaoRecebimento>.Create((x, y) => x.IdProduto.CompareTo(y.IdProduto));

                // The probe object only has IdProduto set, since the comparer reads only that
                // field.
                int idx = PrevisoesRecebimentosProdutos.BinarySearch(new ClsProdutoPrevisaoRecebimento { IdProduto = prod.GetId() }, comparer);

                if (idx >= 0)
                    previsaoRecebimento = PrevisoesRecebimentosProdutos[idx].Data.ToShortDateString();
            }

            var dr = dt.NewRow();
            dr["Id"] = prod.GetId();
            dr["Codigo"] = prod.Codigo;
            dr["CodBarrasConcatenado"] = prod.CodBarrasConcatenado;
            dr["Descricao"] = prod.Descricao;
            dr["DescricaoUnidade"] = prod.DescricaoUnidade;
            dr["MarcaDescricao"] = prod.MarcaDescricao;
            dr["TipoProdutoComposicaoDisplay"] = prod.TipoProdutoComposicaoDisplay;
            dr["QtdEstoque"] = prod.QtdEstoque;
            dr["QtdEstoqueMinimo"] = prod.QtdEstoqueMinimo;
            dr["PrecoCusto"] = prod.PrecoCusto;
            dr["OutrosCustosReais"] = prod.OutrosCustosReais;
            dr["CustoTotal"] = prod.CustoTotal;
            dr["PrecoVenda"] = prod.PrecoVenda;
            dr["PrecoCondicionalDisplay"] = prod.PrecoCondicionalDisplay;
            dr["PercDesconto"] = prod.PercDesconto;
            dr["PrevisaoRecebimento"] = previsaoRecebimento;
            // The product object itself is stored so handlers can read it back from the bound row.
            dr["Produto"] = prod;

            return dr;
        }

        #endregion
    }
}
