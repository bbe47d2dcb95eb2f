/*
 * Handles part of the stock-entry form: it keeps the header totals in step with item edits, links
 * the current entry (bdsEntrada.Current cast to ClsEntradaFull) to a purchase and to an incoming
 * invoice, looks up products by scale barcode, switches between cost and sale price columns, and
 * imports count files. The purchase and invoice buttons share a path. Each requires a supplier,
 * then opens records already linked to the entry. If none are linked, it offers the supplier's
 * unlinked records, and failing that it generates a new one. Confirm handlers on the dialogs write
 * the link and set GerarOuAbrir to false. Each imported open count is remembered in
 * _contagensImportadas so it is not offered twice, and both import paths refresh bdsEntrada at the
 * end.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Balanca;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.ComparaCompraEntradaNF;
using JalneRo.Estoque.Entrada.AppBalanco;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.ListaOpcoes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : FrmModeloFull
    {
        /// <summary>
        /// Runs after an item cell edit and copies the entry's discount, expense and grand totals
        /// into the header text boxes. AlteraDescontoDespesasItemEntrada is false only while these
        /// three boxes are written and is set back to true afterwards.
        /// </summary>
        private void dtgItensEntrada_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // With no current entry there are no totals to show, so the boxes keep their old text.
            if (bdsEntrada.Current != null)
            {
                ((ClsEntradaFull)bdsEntrada.Current).AlteraDescontoDespesasItemEntrada = false;
                txtDesconto.Text = ((ClsEntradaFull)bdsEntrada.Current).DescontoTotal.ToString();
                txtDespesas.Text = ((ClsEntradaFull)bdsEntrada.Current).OutrasDespesasTotal.ToString();
                txtValorTotal.Text = ((ClsEntradaFull)bdsEntrada.Current).ValorTotal.ToString();
                ((ClsEntradaFull)bdsEntrada.Current).AlteraDescontoDespesasItemEntrada = true;
            }
        }

        /// <summary>
        /// Opens, links or generates the purchase for the current entry, depending on how many
        /// purchases are already tied to it.
        /// </summary>
        private void uscButtonCompra_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A supplier is required. The cursor is reset here because this early return skips the
            // reset at the end of the method.
            if (((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() == null)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Fornecedor não informado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // Purchases already tied to this entry's id. A count of 0 leads to linking or
                // generating, 1 opens that purchase directly, and 2 or more lets the user pick
                // one.
                List<ClsCompra> list = ClsCompra.Get(0L, ((ClsEntradaFull)bdsEntrada.Current).GetId());
                if (list.Count == 0)
                {
                    // Purchases from the same supplier that the prompt below presents as having no
                    // entry yet. If this list is empty, a new purchase is generated without
                    // asking.
                    List<ClsCompra> list2 = ClsCompra.Get(0, ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor(), false, default(DateTime), default(DateTime), false, 0L, 0L, true, false, (bool?)null);
                    if (list2.Count > 0)
                    {
                        // Yes opens the search dialog for linking and Cancel aborts. No falls out
                        // of the switch and generates a fresh purchase instead.
                        switch (MessageBox.Show("Existe(m) compra(s) do mesmo fornecedor sem entrada.\nDeseja relacionar uma compra com esta entrada?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                {
                                    FrmCompraBusca frmCompraBusca = new FrmCompraBusca(list2);
                                    frmCompraBusca.btnConfirmarClick_User += frmRelacionarCompra_btnConfirmarClick_User;
                                    frmCompraBusca.Owner = this;
                                    // Modal dialog. The link is only written if the user confirms,
                                    // in frmRelacionarCompra_btnConfirmarClick_User.
                                    frmCompraBusca.ShowDialog();
                                    Cursor.Current = Cursors.Default;
                                    return;
                                }
                            case DialogResult.Cancel:
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    ((ClsEntradaFull)bdsEntrada.Current).GerarCompra();
                    // The entry now has a purchase, so the button state is cleared the same way
                    // the link handlers clear it.
                    uscButtonCompra.GerarOuAbrir = false;
                    MessageBox.Show("Compra gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (list.Count == 1)
                {
                    FrmCompra.Open(list[0], base.MdiParent);
                }
                else
                {
                    List<ClsCompra> list3 = new List<ClsCompra>();
                    // The foreach casts every element to ClsCompraFull. An element of another type
                    // throws InvalidCastException, which the catch below shows as a message.
                    foreach (ClsCompraFull item in list)
                    {
                        list3.Add(item);
                    }

                    // Picking a purchase here opens it through
                    // frmEscolherCompra_btnConfirmarClick_User rather than linking it.
                    FrmCompraBusca frmCompraBusca2 = new FrmCompraBusca(list3);
                    frmCompraBusca2.btnConfirmarClick_User += frmEscolherCompra_btnConfirmarClick_User;
                    frmCompraBusca2.Owner = this;
                    frmCompraBusca2.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                // Any failure in the lookups, generation or dialogs ends up as a message box, and
                // the cursor is then reset after the catch.
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sender is the purchase the user chose. The full record is reloaded by id and stamped
        /// with the current entry's id.
        /// </summary>
        private void frmRelacionarCompra_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ClsCompraFull clsCompraFull = ClsCompraFull.Get(((ClsCompra)sender).GetId());
            clsCompraFull.UpdateIdEntradaAutomatica(((ClsEntradaFull)bdsEntrada.Current).GetId());
            uscButtonCompra.GerarOuAbrir = false;
            MessageBox.Show("Compra relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens the chosen purchase inside the same MDI parent as this form.
        /// </summary>
        private void frmEscolherCompra_btnConfirmarClick_User(object sender, EventArgs e)
        {
            FrmCompra.Open((ClsCompra)sender, base.MdiParent);
        }

        /// <summary>
        /// Same pattern as the purchase button, but here a missing invoice can also be created by
        /// reading an NF-e XML file.
        /// </summary>
        private void uscButtonNF_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() == null)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Fornecedor não informado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // Unlike the purchase path, any non-empty result opens only the first linked note,
                // list[0].
                List<ClsNotaEntrada> list = ClsNotaEntrada.Get(0L, ((ClsEntradaFull)bdsEntrada.Current).GetId());
                if (list.Count == 0)
                {
                    ClsFornecedor fornecedor = ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor();
                    // Unlinked notes of the same supplier. Yes links one of them, Cancel aborts,
                    // and No continues to the XML question.
                    List<ClsNotaEntrada> list2 = ClsNotaEntrada.GetDefault(null, 0L, (EnumTipoPeriodo?)null, null, null, fornecedor, null, 0L, 0L, false, true, null, (bool?)null, (int?)null, (bool?)null);
                    if (list2.Count > 0)
                    {
                        switch (MessageBox.Show("Existe(m) nota(s) do mesmo fornecedor sem entrada.\nDeseja relacionar uma nota com esta entrada?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                {
                                    FrmNotaEntradaBusca frmNotaEntradaBusca = new FrmNotaEntradaBusca(list2);
                                    frmNotaEntradaBusca.btnConfirmarClick_User += frmRelacionarNF_btnConfirmarClick_User;
                                    frmNotaEntradaBusca.Owner = this;
                                    frmNotaEntradaBusca.ShowDialog();
                                    Cursor.Current = Cursors.Default;
                                    return;
                                }
                            case DialogResult.Cancel:
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    ClsNotaEntradaFull clsNotaEntradaFull = null;
                    // Yes imports from an XML file and No generates the note from the entry
                    // itself. Cancel, or closing the prompt, does nothing.
                    switch (MessageBox.Show("Deseja ler arquivo XML da nota de entrada?", "Ler XML?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.Yes:
                            {
                                OpenFileDialog openFileDialog = new OpenFileDialog();
                                openFileDialog.Filter = "Documento XML (*.xml) | *.xml";
                                openFileDialog.Title = "Arquivo XML da NF-e";
                                // If the file dialog is cancelled, no note is created and the
                                // method falls through to the cursor reset.
                                if (openFileDialog.ShowDialog() == DialogResult.OK)
                                {
                                    clsNotaEntradaFull = new ClsNotaEntradaFull();
                                    clsNotaEntradaFull.LerXmlNFeDeArquivo(openFileDialog.FileName);
                                    // Warns when the NF-e recipient CNPJ differs from the
                                    // company's own CNPJ. Any answer other than Yes aborts. A note
                                    // with no recipient skips this check.
                                    if (clsNotaEntradaFull.GetDestinatario() != null && clsNotaEntradaFull.GetDestinatario().CNPJ != Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CNPJ && MessageBox.Show("NF-e feita para o seguinte destinatário:\n" + ClsStatica.FormatarCNPJ(clsNotaEntradaFull.GetDestinatario().CNPJ) + " - " + clsNotaEntradaFull.GetDestinatario().RazaoSocial + "\nContinuar mesmo assim?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                                    {
                                        Cursor.Current = Cursors.Default;
                                        return;
                                    }

                                    // Warns when the emitter differs from the entry's supplier,
                                    // comparing their ids. Again, any answer other than Yes
                                    // aborts.
                                    if (clsNotaEntradaFull.Emitente.GetId() != ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor().GetId() && MessageBox.Show("NF-e de outro fornecedor:\n" + clsNotaEntradaFull.Emitente.RazaoSocial + "\nContinuar mesmo assim?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                                    {
                                        Cursor.Current = Cursors.Default;
                                        return;
                                    }

                                    // The entry id is set before the edit form opens, so the saved
                                    // note carries the link. The form is modeless, so
                                    // frmNovaNF_btnConfirmarClick_User runs later, after this
                                    // method has returned.
                                    clsNotaEntradaFull.SetIdEntradaAutomatica(((ClsEntradaFull)bdsEntrada.Current).GetId());
                                    FrmNotaEntrada frmNotaEntrada = new FrmNotaEntrada(clsNotaEntradaFull, true);
                                    frmNotaEntrada.btnConfirmarClick_User += frmNovaNF_btnConfirmarClick_User;
                                    frmNotaEntrada.Owner = this;
                                    frmNotaEntrada.Show();
                                }
                                break;
                            }
                        case DialogResult.No:
                            // Builds the note straight from the entry's data, with no file
                            // involved.
                            clsNotaEntradaFull = ((ClsEntradaFull)bdsEntrada.Current).GerarNotaEntrada();
                            uscButtonNF.GerarOuAbrir = false;
                            MessageBox.Show("Nota de entrada gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }

                }
                else
                {
                    // Reloads the linked note as a full record by id before opening it in the MDI
                    // parent.
                    FrmNotaEntrada.Open(ClsNotaEntradaFull.Get(list[0].GetId()), base.MdiParent);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sender is the newly saved note, and this handler passes its id on to the related
        /// purchases.
        /// </summary>
        private void frmNovaNF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // When the entry holds an automatic purchase id above 0, only that purchase is
            // updated. Otherwise every purchase tied to the entry is updated. If none are tied,
            // nothing is written, but the success message still appears.
            if (((ClsEntradaFull)bdsEntrada.Current).GetIdCompraAutomatica() > 0)
            {
                ClsCompra.UpdateIdNotaEntrada(((ClsNotaEntradaFull)sender).GetId(), ((ClsEntradaFull)bdsEntrada.Current).GetIdCompraAutomatica());
            }
            else
            {
                List<ClsCompra> list = ClsCompra.Get(0L, ((ClsEntradaFull)bdsEntrada.Current).GetId());
                foreach (ClsCompra item in list)
                {
                    ClsCompra.UpdateIdNotaEntrada(((ClsNotaEntradaFull)sender).GetId(), item.GetId());
                }
            }

            uscButtonNF.GerarOuAbrir = false;
            MessageBox.Show("Nota de entrada relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Sender is the existing note the user picked. It is reloaded in full and stamped with the
        /// current entry's id.
        /// </summary>
        private void frmRelacionarNF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ClsNotaEntradaFull clsNotaEntradaFull = ClsNotaEntradaFull.Get(((ClsNotaEntrada)sender).GetId());
            clsNotaEntradaFull.UpdateIdEntradaAutomatica(((ClsEntradaFull)bdsEntrada.Current).GetId());
            uscButtonNF.GerarOuAbrir = false;
            MessageBox.Show("Nota de entrada relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Clears the product waiting to be inserted from the search result.
        /// </summary>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bdsProdutoInserir.Clear();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the selected search result for viewing. Its confirm handler below is empty, so
        /// confirming there changes nothing on this form.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsProdutoInserir.Current != null)
            {
                ClsProdutoFull clsProdutoFull = ClsProdutoFull.Get(((ClsProduto)bdsProdutoInserir.Current).GetId());
                FrmProduto frmProduto = new FrmProduto(clsProdutoFull, frmVisualizarProduto_btnConfirmarClick_User);
                frmProduto.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs only when the search text is non-empty, no product is selected yet, scale use is
        /// switched on in the product config, and the text is recognised as a scale barcode. In
        /// that case the normal search is cancelled and the product is resolved from the barcode.
        /// </summary>
        private void uscBuscaProduto_Buscando_User(object sender, CancelEventArgs e)
        {
            if (uscBuscaProduto.Text != null && uscBuscaProduto.Text.Trim().Length > 0 && bdsProdutoInserir.Current == null && ClsConfigProduto.GetInstancia().UsarBalanca && ClsBalancaCodBarras.IsCodBarrasBalanca(uscBuscaProduto.Text))
            {
                e.Cancel = true;
                ClsBalancaCodBarras clsBalancaCodBarras = new ClsBalancaCodBarras(uscBuscaProduto.Text);
                try
                {
                    // The quantity is taken from the barcode and written into the quantity box
                    // before the product is loaded into the insert fields.
                    dupQtdAInserir.Text = clsBalancaCodBarras.GetQtd().ToString();
                    CarregarProdutoAInserir(clsBalancaCodBarras.BuscarProduto(), e);
                }
                catch (ExcProdutoNaoEncontrado ex)
                {
                    // An unknown product clears the search box and returns focus so the next scan
                    // can be entered.
                    uscBuscaProduto.txtBusca.Clear();
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    uscBuscaProduto.Focus();
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Resets the form's own Cursor property.
                    base.Cursor = Cursors.Default;
                }
            }
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the price box acts like clicking the Insert button.
        /// </summary>
        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnInserir_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the comparison window for the current entry as a sibling in the same MDI parent.
        /// Nothing happens when no entry is current.
        /// </summary>
        private void btnComparacao_Click(object sender, EventArgs e)
        {
            if (bdsEntrada.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Only the entry argument is supplied; the first and third arguments are
                    // passed as null.
                    FrmComparaCompraEntradaNF frmComparaCompraEntradaNF = new FrmComparaCompraEntradaNF(null, (ClsEntradaFull)bdsEntrada.Current, null);
                    frmComparaCompraEntradaNF.MdiParent = base.MdiParent;
                    frmComparaCompraEntradaNF.Show();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The two menu items behave as a pair of radio options with exactly one checked. The cost
        /// columns' visibility and Excel export follow the cost item, and the sale columns follow
        /// the sale item.
        /// </summary>
        private void tsmPrecoCusto_Click(object sender, EventArgs e)
        {
            tsmPrecoCusto.Checked = true;
            tsmPrecoVenda.Checked = false;
            dtgItensEntrada.Columns["PrecoCusto"].Visible = tsmPrecoCusto.Checked;
            dtgItensEntrada.Columns["TotalDiferencaCusto"].Visible = tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoCusto"]).ExportarParaExcel = tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaCusto"]).ExportarParaExcel = tsmPrecoCusto.Checked;
            dtgItensEntrada.Columns["PrecoVenda"].Visible = tsmPrecoVenda.Checked;
            dtgItensEntrada.Columns["TotalDiferencaVenda"].Visible = tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoVenda"]).ExportarParaExcel = tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaVenda"]).ExportarParaExcel = tsmPrecoVenda.Checked;
        }

        /// <summary>
        /// Mirror of tsmPrecoCusto_Click with the roles swapped: the sale columns are shown and
        /// exported, and the cost columns are hidden.
        /// </summary>
        private void tsmPrecoVenda_Click(object sender, EventArgs e)
        {
            tsmPrecoVenda.Checked = true;
            tsmPrecoCusto.Checked = false;
            dtgItensEntrada.Columns["PrecoCusto"].Visible = tsmPrecoCusto.Checked;
            dtgItensEntrada.Columns["TotalDiferencaCusto"].Visible = tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoCusto"]).ExportarParaExcel = tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaCusto"]).ExportarParaExcel = tsmPrecoCusto.Checked;
            dtgItensEntrada.Columns["PrecoVenda"].Visible = tsmPrecoVenda.Checked;
            dtgItensEntrada.Columns["TotalDiferencaVenda"].Visible = tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoVenda"]).ExportarParaExcel = tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaVenda"]).ExportarParaExcel = tsmPrecoVenda.Checked;
        }

        /// <summary>
        /// Imports a count file chosen from disk into the current entry, which must already have a
        /// stock sector.
        /// </summary>
        private void tsmiImportarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ClsEntradaFull)bdsEntrada.Current).SetorEstoque == null)
                    throw new Exception("Setor de estoque não informado.");

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                StreamReader stream = null;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(dialog.FileName))
                            stream = new StreamReader(dialog.FileName);
                        // An empty file (Peek returns -1) ends the import silently. The finally
                        // block still refreshes the bindings and resets the cursor.
                        if (stream.Peek() == -1)
                            return;
                        ImportarArquivoContagem(stream);
                    }
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Refreshes the bound entry so items added by the import show up, whether it
                // succeeded or failed.
                bdsEntrada.ResetBindings(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #region Importar Balanço

        /// <summary>
        /// Lets the user pick an open count that has not yet been imported into this form, then
        /// imports its file contents.
        /// </summary>
        private void tsmImportarContagem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StreamReader stream = null;
                // The false argument selects counts that are still open. An empty result is
                // reported as an error message.
                List<ClsContagem> contagensEmAberto = ClsContagem.Get((long?)null, false, (ClsNotaEntrada)null, (Npgsql.NpgsqlConnection)null);
                if (!contagensEmAberto.Any())
                    throw new Exception("Não existem contagens em aberto para serem importadas.");

                // Drops counts whose id is already in _contagensImportadas, then labels each
                // remaining count with its transmission date without zero padding, so day 5 of
                // month 3 shows as 5/3/ followed by the year.
                List<ClsListaOpcoesItem> listaOpcoesContagens = contagensEmAberto.FindAll(it => !_contagensImportadas.Exists(contagemImportada => contagemImportada.GetId() == it.GetId())).Select(it => new ClsListaOpcoesItem($"Contagem do dia {it.DataHoraTransmissao.Day}/{it.DataHoraTransmissao.Month}/{it.DataHoraTransmissao.Year}", it)).ToList<ClsListaOpcoesItem>();
                if (!listaOpcoesContagens.Any())
                    throw new Exception("Todas as contagens em aberto já foram importadas.");

                // Returns null when the user closes the list without choosing, and then nothing is
                // imported.
                var contagem = FrmListaOpcoes.ShowList(listaOpcoesContagens, "Selecione a contagem");
                if (contagem != null)
                {
                    // Unlike the file import, a missing sector here is filled with the default
                    // deposit sector. The sector combo is then moved to it by matching its
                    // Descricao.
                    if (((ClsEntradaFull)bdsEntrada.Current).SetorEstoque == null)
                    {
                        ((ClsEntradaFull)bdsEntrada.Current).SetorEstoque = ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito;
                        bdsSetoresEstoque.Position = bdsSetoresEstoque.Find("Descricao", ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito.Descricao);
                        bdsSetoresEstoque.ResetBindings(false);
                    }

                    // The count is recorded before its file is read, so it is not offered again in
                    // this form even if the import below throws.
                    _contagensImportadas.Add((ClsContagem)contagem.Item);
                    // The reader is built on whatever Arquivo() returns for the chosen count.
                    stream = new StreamReader(((ClsContagem)contagem.Item).Arquivo());
                    ImportarArquivoContagem(stream);
                }

                Cursor.Current = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                // Errors, including the two "nothing to import" cases above, are shown through
                // FrmMensagem.
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                // Refreshes the entry's bindings after the import, whether it succeeded or failed,
                // so the grid reflects the imported items.
                bdsEntrada.ResetBindings(false);
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
