/*
 * Handles the purchase screen's events: the item grid, the payment parcels, copying items from a
 * sale, and linking the purchase to stock entries and entry invoices. Every handler works on the
 * purchase in bdsCompra.Current and calls bdsCompra.ResetBindings(false) after changing it, so the
 * grids and labels show the new state. The entry and invoice buttons branch on how many records
 * are already linked to the purchase: with none they offer to link an existing one or create one,
 * with one they open it, and with several they open a picker. Most popups report back through a
 * *_User event whose sender carries the chosen or saved object.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Estoque.Compra
{
    public partial class FrmCompra : Padroes.FrmModeloFull
    {
        #region Eventos

        /// <summary>
        /// Checks only the quantity column, and only when both the item binding and the grid's
        /// current cell exist.
        /// </summary>
        private void dtgItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (bdsItens.Current != null && dtgItens.CurrentCell != null && e.ColumnIndex == qtdDataGridViewTextBoxColumn.Index)
            {
                // Clears the row error first so a mark from an earlier failed check does not stay
                // after a good value.
                dtgItens.Rows[e.RowIndex].ErrorText = string.Empty;

                // The grid's placeholder new row is never checked, so leaving it empty does not
                // block navigation.
                if (!dtgItens.Rows[e.RowIndex].IsNewRow)
                {
                    try
                    {
                        // Three tests, in this order: blank, not a decimal, or zero or less. For
                        // example "abc" fails the second test, "0" and "-1" fail the third, and
                        // "3" passes.
                        if (ClsString.IsNullOrWhiteSpace(e.FormattedValue.ToString()) || !ClsString.IsDecimal(e.FormattedValue.ToString()) || ClsString.ToDecimal(e.FormattedValue.ToString(), "String") <= 0)
                        {
                            throw new Exception(string.Format("Quantidade '{0}' inválida.", e.FormattedValue));
                        }
                    }
                    catch (Exception ex)
                    {
                        // The invalid value is reported in a warning box instead of the row's
                        // ErrorText.
                        FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Warning);
                        // Puts back the quantity stored in _qtdAntesEdicao and cancels the edit,
                        // so the cell keeps focus until it holds a valid quantity.
                        dtgItens.CurrentCell.Value = _qtdAntesEdicao;
                        e.Cancel = true;
                    }
                }
            }
        }        

        /// <summary>
        /// Replaces the grid's own row deletion with removal from the purchase's item list.
        /// </summary>
        private void dtgItens_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancels the grid's deletion on every path. After a Yes the item leaves the
            // purchase's Itens list, and the reset binding redraws the grid. No or Cancel leaves
            // everything as it was.
            e.Cancel = true;
            if (MessageBox.Show("Remover Item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                (bdsCompra.Current as ClsCompraFull).Itens.Remove(bdsItens.Current as ClsCompraItem);
                // Without this reset, the grid and totals bound to the purchase would still show
                // the removed item.
                bdsCompra.ResetBindings(false);
            }
        }

        /// <summary>
        /// New items are not typed into the grid; focus moves to the product search so the item is
        /// added through the insert button.
        /// </summary>
        private void dtgItens_AddNewItem_User(object sender, EventArgs e)
        {
            uscBuscaProduto.Focus();
        }

        /// <summary>
        /// Shortcuts work only when no Control, Alt or Shift modifier is held.
        /// </summary>
        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control && !e.Alt && !e.Shift)
            {
                // Enter inserts the item as if the insert button were clicked, passing null sender
                // and args.
                if (e.KeyCode == Keys.Return) btnInserir_Click(null, null);
                // F7 opens the last purchase of the product, from the price box and from the
                // quantity box alike.
                if (e.KeyCode == Keys.F7) UltimaCompraPorProduto_Click(sender, e);
            }
        }

        private void dupQtdAInserir_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control && !e.Alt && !e.Shift)
            {
                // Enter in the quantity box moves to the next control in tab order, wrapping at
                // the end, instead of inserting.
                if (e.KeyCode == Keys.Return) SelectNextControl(dupQtdAInserir, true, true, true, true);
                if (e.KeyCode == Keys.F7) UltimaCompraPorProduto_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens cost management for the current purchase as a modeless window owned by this form.
        /// </summary>
        private void btnGerenciaCustos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsCompra.Current != null)
            {
                // Cost management is refused while the form is inserting or editing, because it
                // works on the saved purchase.
                if (EstadoAtual != Estados.inInserir && EstadoAtual != Estados.inAlterar)
                {
                    Financeiro.GerenciaCustos.ClsGerenciaCustos gerenciaCustos = CarregarGerenciaCustos();
                    Financeiro.GerenciaCustos.FrmGerenciaCustos tela = gerenciaCustos.Display();
                    tela.Owner = this;
                    tela.Show(); 
                }
                else MessageBox.Show("Salve a compra primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a payment parcel from the value, due date and document boxes and appends it to
        /// the purchase's financial entry.
        /// </summary>
        private void btnInserirParcela_Click(object sender, EventArgs e)
        {
            if (bdsCompra != null && bdsCompra.Current != null)
            {
                try
                {
                    // Any exception from the conversion, the account lookup or the parcel
                    // constructor ends in the catch below, and no parcel is added.
                    decimal valorParcela = ClsStatica.Converter.ToDecimal(txtValorParcela.Text, "Valor");
                    ClsPlanoDeContasItem planoDeContasItem = GetPcItemByFormaPagamento();
                    // The parcel takes the account's Flutuante flag and keeps a reference to the
                    // same entry object whose Parcelas list it is then added to.
                    ClsLancamentoParcela novaParcela = new ClsLancamentoParcela(0, 0, valorParcela, dtpVencimento.Value, null, planoDeContasItem, txtDoc.Text, null, planoDeContasItem.Flutuante, false, (bdsCompra.Current as ClsCompraFull).GetLancamento());
                    (bdsCompra.Current as ClsCompraFull).GetLancamento().Parcelas.Add(novaParcela);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Runs even when adding failed, so the parcels grid and the totals labels stay in
                // step with the purchase.
                bdsCompra.ResetBindings(false);                
            }
        }

        /// <summary>
        /// Chooses the chart-of-accounts item for a parcel, either picked by hand or derived from
        /// the payment method combo.
        /// </summary>
        private ClsPlanoDeContasItem GetPcItemByFormaPagamento()
        {
            ClsPlanoDeContasItem planoDeContasItem;
            // When the manual-account box is checked, the combo is ignored and the current item of
            // bdsPc is used. If bdsPc has no current item, an exception is thrown.
            if (chkInformarContaPc.Checked)
            {
                if (bdsPc.Current == null) { throw new Exception("Nenhuma conta foi informada."); }
                planoDeContasItem = (bdsPc.Current as ClsPlanoDeContasItem);
            }
            else
            {
                // Maps the combo position to a fixed account from the financial admin singleton: 0
                // cash, 1 payable boleto, 2 payable promissory note, 3 card, 4 payable cheque. The
                // order of the combo items must match these indexes.
                switch (cmbFormaPg.SelectedIndex)
                {
                    case 0: planoDeContasItem = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetDinheiro(); break;
                    case 1: planoDeContasItem = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetBoletoPagar(); break;
                    case 2: planoDeContasItem = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar(); break;
                    case 3: planoDeContasItem = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetCartao(); break;
                    case 4: planoDeContasItem = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetChequePagar(); break;
                    // Any other index throws, including -1 when nothing is selected; callers get
                    // an exception rather than a null account.
                    default: throw new Exception("Forma de pagamento não econtrada.");
                }
            }

            return planoDeContasItem;
        }

        /// <summary>
        /// Refreshes the parcel total and the difference labels from the purchase's computed text
        /// values. It reads neither argument, so other handlers call it with nulls.
        /// </summary>
        private void dtgFinanceiro_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (bdsCompra != null && bdsCompra.Current != null)
            {
                lblValorParcelas.Text = (bdsCompra.Current as ClsCompraFull).ValorLancamentoFinanceiro;
                lblDiferencaFinanceira.Text = (bdsCompra.Current as ClsCompraFull).ValorDiferencaFinanceiro;
            }
        }

        /// <summary>
        /// Any edit in a parcel cell can change the parcel total, so the labels are recalculated.
        /// </summary>
        private void dtgFinanceiro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dtgFinanceiro_RowsRemoved(null, null);
        }

        /// <summary>
        /// Enables the due date picker only when the chosen account is floating.
        /// </summary>
        private void cmbFormaPg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the lookup when a manual account is required but none is selected, which would
            // otherwise throw inside GetPcItemByFormaPagamento.
            if (!chkInformarContaPc.Checked || bdsPc.Current != null)
            {
                dtpVencimento.Enabled = GetPcItemByFormaPagamento().Flutuante;
            }
        }

        /// <summary>
        /// The discount changes the purchase total and so the difference against the parcels, so
        /// the labels are recalculated on every keystroke.
        /// </summary>
        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            dtgFinanceiro_RowsRemoved(null, null);
        }

        /// <summary>
        /// New parcels are not typed into the grid; focus moves to the parcel value box so the
        /// insert button is used.
        /// </summary>
        private void dtgFinanceiro_AddNewItem_User(object sender, EventArgs e)
        {
            txtValorParcela.Focus();
        }

        /// <summary>
        /// Copies the items of a sale into the purchase, asking first for the store when the
        /// company has active stores.
        /// </summary>
        private void tsmCopiarVenda_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas)
            {
                // The picker is kept in a field so the sale confirm handler can close it later.
                // The picker raises btnInAltClick_user with the chosen store as sender.
                _frmSelecionarLoja = new Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresaSelecionarLoja(false, false);
                _frmSelecionarLoja.btnInAltClick_user += new EventHandler(frmSelecionarLoja_btnInAltClick_user);
                _frmSelecionarLoja.ShowDialog();
            }
            else
            {
                // Without active stores, the store step is skipped by calling the handler directly
                // with a null sender, which leaves the selected store null.
                frmSelecionarLoja_btnInAltClick_user(null, e);
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmSelecionarLoja_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender stands for no store, and the sale search then runs without a store
            // filter value.
            _lojaSelecionada = sender == null ? null : (sender as ClsDadosEmpresaLoja);

            Comercial.Caixa.FrmCaixaBusca frmBuscaVenda = new Comercial.Caixa.FrmCaixaBusca(_lojaSelecionada);
            frmBuscaVenda.btnConfirmarClick_User += new EventHandler(frmBuscaVenda_btnConfirmarClick_User);
            frmBuscaVenda.ShowDialog();
        }

        /// <summary>
        /// Runs when a sale is confirmed in the sale search; the sender is the chosen sale.
        /// </summary>
        private void frmBuscaVenda_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Closes the store picker, which is still open behind the modal sale search when the
            // multi-store path was used.
            if (_frmSelecionarLoja != null) _frmSelecionarLoja.Close();

            (bdsCompra.Current as ClsCompraFull).CarregarItensVendidos((sender as Comercial.Caixa.ClsCaixa),_lojaSelecionada);
            // The purchase's item list was filled by CarregarItensVendidos, so the bindings are
            // reset to show the copied items.
            bdsCompra.ResetBindings(false);
        }

        /// <summary>
        /// Moves the selection to the last item and focuses its third column; nothing happens when
        /// the grid has no current row.
        /// </summary>
        private void IrParaUltimoItem(object sender, EventArgs e)
        {
            if (dtgItens.CurrentRow != null)
            {
                bdsItens.MoveLast();
                dtgItens.CurrentCell = dtgItens[2, dtgItens.CurrentRow.Index];
                dtgItens.Focus();
            }
        }

        /// <summary>
        /// Opens, links or creates the stock entry of the current purchase, depending on how many
        /// entries are already linked to its id.
        /// </summary>
        private void uscButtonEntrada_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<Entrada.ClsEntrada> entradasPorCompra = Entrada.ClsEntrada.Get((bdsCompra.Current as ClsCompraFull).GetId(), 0, null);

            // With no linked entry, the code first offers entries that the prompt describes as
            // from the same supplier without a purchase. Yes opens a picker to link one, Cancel
            // stops, and No falls through to creating a new entry.
            if (entradasPorCompra.Count == 0)
            {
                try
                {
                    List<Entrada.ClsEntrada> lstEntradas = Entrada.ClsEntrada.Get(false, new DateTime(), new DateTime(), (bdsCompra.Current as ClsCompraFull).GetFornecedor(), 0, 0, true, false, null);
                    if (lstEntradas.Count > 0)
                    {
                        switch (MessageBox.Show("Existe(m) entrada(s) do mesmo fornecedor sem compra.\nDeseja relacionar uma entrada com esta compra?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                Entrada.FrmEntradaBusca frmPesquisa = new Entrada.FrmEntradaBusca(lstEntradas);
                                frmPesquisa.btnConfirmarClick_User += new EventHandler(frmRelacionarEntrada_btnConfirmarClick_User);
                                frmPesquisa.Owner = this;
                                frmPesquisa.ShowDialog();
                                Cursor.Current = Cursors.Default;
                                // The picker is modal, so by this return the link handler has
                                // already run if an entry was confirmed.
                                return;

                            case DialogResult.Cancel: 
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    // Choosing neither option in the generate dialog leaves the purchase
                    // unchanged.
                    switch (Entrada.FrmEntradaOpcoesGerar.Show())
                    {
                        case Entrada.EnumOpcaoGerarEntrada.Automaticamente:
                            (bdsCompra.Current as ClsCompraFull).GerarEntrada(true);
                            // Automatic generation is treated as receiving everything, so the
                            // received box is checked and the button switches from generate to
                            // open.
                            chkRecebimentoCompleto.Checked = true;
                            uscButtonEntrada.GerarOuAbrir = false;
                            MessageBox.Show("Entrada gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;

                        case Entrada.EnumOpcaoGerarEntrada.Manualmente:
                            // Manual generation builds the entry without finishing it. The entry
                            // form is modeless, and the links are only updated in the save handler
                            // once the user saves.
                            Entrada.ClsEntradaFull novaEntrada = (bdsCompra.Current as ClsCompraFull).GerarEntrada(false);
                            Entrada.FrmEntrada tela = new Entrada.FrmEntrada(novaEntrada, true);
                            tela.Owner = this;
                            tela.btnSalvarClick_User += new EventHandler(frmNovaEntrada_btnSalvarClick_User);
                            tela.Show();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (entradasPorCompra.Count == 1)
            {
                // With exactly one linked entry, the full entry is loaded and opened in the MDI
                // parent.
                Entrada.FrmEntrada.Open(Entrada.ClsEntradaFull.Get(entradasPorCompra[0], null), this.MdiParent);
            }
            else
            {
                // With several linked entries, the user picks one, and the choice is opened by
                // frmEscolherEntrada_btnConfirmarClick_User.
                Entrada.FrmEntradaBusca frmPesquisa = new Entrada.FrmEntradaBusca(entradasPorCompra);
                frmPesquisa.btnConfirmarClick_User += new EventHandler(frmEscolherEntrada_btnConfirmarClick_User);
                frmPesquisa.Owner = this;
                frmPesquisa.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Links an existing entry to this purchase and moves the invoices between them so each
        /// side ends up with the same invoice.
        /// </summary>
        private void frmRelacionarEntrada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            List<NotaEntrada.ClsNotaEntrada> notasPorEntrada = NotaEntrada.ClsNotaEntrada.Get(0, (sender as Entrada.ClsEntrada).GetId());
            List<NotaEntrada.ClsNotaEntrada> notasPorCompra = NotaEntrada.ClsNotaEntrada.Get((bdsCompra.Current as ClsCompraFull).GetId(), 0);

            // Linking is allowed only when at least one side has no invoice. If both the entry and
            // the purchase already have invoices, an exception is thrown to the caller.
            if (notasPorEntrada.Count == 0 || notasPorCompra.Count == 0)
            {
                // The updates run in a transaction opened on the shared PostgreSQL connection.
                using (Npgsql.NpgsqlTransaction transaction = Padroes.ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
                {
                    try
                    {
                        // If the entry already has invoices, its first invoice becomes the
                        // purchase's automatic invoice.
                        if (notasPorEntrada.Count > 0)
                        {
                            (bdsCompra.Current as ClsCompraFull).UpdateIdNotaEntradaAutomatica(notasPorEntrada[0].GetId()); // Isso mantém a nota gerada automaticamente pelo sistema à compra
                        }
                        else
                        {
                            // Otherwise the purchase's invoices move to the entry. For example, an
                            // entry with 0 invoices and a purchase with exactly 1 invoice moves
                            // that invoice to the entry. With 2 or more invoices on the purchase,
                            // only the automatic one, if set, is moved.
                            if ((bdsCompra.Current as ClsCompraFull).GetIdNotaEntradaAutomatica() > 0)
                            {
                                NotaEntrada.ClsNotaEntrada.UpdateIdEntrada((sender as Entrada.ClsEntrada).GetId(), (bdsCompra.Current as ClsCompraFull).GetIdNotaEntradaAutomatica()); // Isso garante que a nota gerada automaticamente seja colocada na entrada
                            }
                            if (notasPorCompra.Count == 1)
                            {
                                NotaEntrada.ClsNotaEntrada.UpdateIdEntrada((sender as Entrada.ClsEntrada).GetId(), notasPorCompra[0].GetId());
                            }
                        }

                        (bdsCompra.Current as ClsCompraFull).UpdateIdEntradaAutomatica((sender as Entrada.ClsEntrada).GetId());
                        // Once linked, the entry button opens the entry instead of offering to
                        // generate one.
                        uscButtonEntrada.GerarOuAbrir = false;
                        MessageBox.Show("Entrada relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        // Any failure in the steps above rolls back, and no message is shown.
                        transaction.Rollback();
                    }
                    finally
                    {
                        // Commit is attempted in every case. After a rollback it raises
                        // InvalidOperationException, which is caught and ignored here.
                        try { transaction.Commit(); } catch (InvalidOperationException) { }    
                    }
                }
            }
            else throw new Exception("Não é possível relacionar com a entrada.\nVerifique as notas fiscais da compra e/ou entrada.");
        }

        /// <summary>
        /// Runs when a manually generated entry is saved, to tie that entry back to the purchase.
        /// </summary>
        private void frmNovaEntrada_btnSalvarClick_User(object sender, EventArgs e)
        {
            // Moves the purchase's automatic invoice, if it has one, onto the saved entry.
            if ((bdsCompra.Current as ClsCompraFull).GetIdNotaEntradaAutomatica() > 0)
                NotaEntrada.ClsNotaEntrada.UpdateIdEntrada((sender as Entrada.ClsEntradaFull).GetId(), (bdsCompra.Current as ClsCompraFull).GetIdNotaEntradaAutomatica());

            foreach (Entrada.IEntradaItemFonte itemFonte in (sender as Entrada.ClsEntradaFull).ItensFonte)
            {
                // Only source items coming from a purchase or invoice that the entry marked as
                // concluded are considered. A match is looked up by id in the purchase's items,
                // and ids with no match are skipped.
                if (itemFonte.CompraOuNotaEntrada && itemFonte.EntradaConcluida)
                {
                    ClsCompraItem item = (bdsCompra.Current as ClsCompraFull).Itens.Find(it => it.GetId() == itemFonte.GetId());

                    if (item != null)
                    {
                        item.EntradaConcluida = true;
                    }
                }
            }

            // The received box follows the purchase's EntradaConcluida value, so a partial entry
            // leaves it unchecked.
            chkRecebimentoCompleto.Checked = (bdsCompra.Current as ClsCompraFull).EntradaConcluida;
            uscButtonEntrada.GerarOuAbrir = false;
        }

        /// <summary>
        /// Opens the entry picked among the several entries linked to the purchase.
        /// </summary>
        private void frmEscolherEntrada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            Entrada.FrmEntrada.Open(Entrada.ClsEntradaFull.Get(sender as Entrada.ClsEntrada, null), this.MdiParent);
        }

        /// <summary>
        /// Opens, links or creates the entry invoice of the current purchase, with the same
        /// count-based branching as the entry button.
        /// </summary>
        private void uscButtonNF_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<NotaEntrada.ClsNotaEntrada> notasPorCompra = NotaEntrada.ClsNotaEntrada.Get((bdsCompra.Current as ClsCompraFull).GetId(), 0);

            if (notasPorCompra.Count == 0)
            {
                try
                {
                    Cadastros.Fornecedor.ClsFornecedor fornecedor = (bdsCompra.Current as ClsCompraFull).GetFornecedor();
                    List<NotaEntrada.ClsNotaEntrada> lstNotasEntrada = NotaEntrada.ClsNotaEntrada.GetDefault(null, 0, null, null, null, fornecedor);
                    // Offers invoices from the purchase's supplier before creating one. Yes opens
                    // a picker, Cancel stops, and No falls through to the XML question.
                    if (lstNotasEntrada.Count > 0)
                    {
                        switch (MessageBox.Show("Existe(m) nota(s) do mesmo fornecedor sem compra.\nDeseja relacionar uma nota com esta compra?", "Atenção", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                NotaEntrada.FrmNotaEntradaBusca frmPesquisa = new NotaEntrada.FrmNotaEntradaBusca(lstNotasEntrada);
                                frmPesquisa.btnConfirmarClick_User += new EventHandler(frmRelacionarNF_btnConfirmarClick_User);
                                frmPesquisa.Owner = this;
                                frmPesquisa.ShowDialog();
                                Cursor.Current = Cursors.Default;
                                return;

                            case DialogResult.Cancel:
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    // Yes reads an NF-e XML file, No generates the invoice from the purchase's
                    // data, and Cancel matches no case so nothing happens.
                    switch (MessageBox.Show("Deseja ler arquivo XML da nota de entrada?", "Ler XML?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.Yes:
                            OpenFileDialog caixaDialogoOpenFile = new OpenFileDialog
                            {
                                Filter = "Documento XML (*.xml) | *.xml",
                                Title = "Arquivo XML da NF-e"
                            };


                            if (caixaDialogoOpenFile.ShowDialog() == DialogResult.OK)
                            {
                                NotaEntrada.ClsNotaEntradaFull nfe = new NotaEntrada.ClsNotaEntradaFull();
                                nfe.LerXmlNFeDeArquivo(caixaDialogoOpenFile.FileName);
                                // A recipient whose CNPJ differs from the company's needs
                                // confirmation. An invoice with no recipient skips this check.
                                if (nfe.GetDestinatario() != null && nfe.GetDestinatario().CNPJ != ClsDadosEmpresa.GetInstancia().CNPJ)
                                {
                                    if (MessageBox.Show("NF-e feita para o seguinte destinatário:\n" + ClsStatica.FormatarCNPJ(nfe.GetDestinatario().CNPJ) + " - " + nfe.GetDestinatario().RazaoSocial + "\nContinuar mesmo assim?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                                    {
                                        Cursor.Current = Cursors.Default;
                                        return;
                                    }
                                }
                                // An issuer that is not the purchase's supplier also needs
                                // confirmation; any answer but Yes stops.
                                if (nfe.Emitente.GetId() != (bdsCompra.Current as ClsCompraFull).GetFornecedor().GetId())
                                {
                                    if (MessageBox.Show("NF-e de outro fornecedor:\n" + nfe.Emitente.RazaoSocial + "\nContinuar mesmo assim?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                                    {
                                        Cursor.Current = Cursors.Default;
                                        return;
                                    }
                                }

                                // The invoice carries the purchase's automatic entry id, so a
                                // purchase already linked to an entry passes that link to the new
                                // invoice.
                                nfe.SetIdEntradaAutomatica((bdsCompra.Current as ClsCompraFull).GetIdEntradaAutomatica());
                                NotaEntrada.FrmNotaEntrada tela = new NotaEntrada.FrmNotaEntrada(nfe, true);
                                // The invoice form is modeless; the purchase is linked to the
                                // invoice only when it is confirmed, in
                                // frmNovaNF_btnConfirmarClick_User.
                                tela.btnConfirmarClick_User += new EventHandler(frmNovaNF_btnConfirmarClick_User);
                                tela.Owner = this;
                                tela.Show();
                            }



                            break;

                        case DialogResult.No:
                            (bdsCompra.Current as ClsCompraFull).GerarNotaEntrada();
                            // After generating, the button switches to opening the invoice instead
                            // of generating one.
                            uscButtonNF.GerarOuAbrir = false;
                            MessageBox.Show("Nota de entrada gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (notasPorCompra.Count == 1)
            {
                // With exactly one invoice, it is reloaded by id and opened in the MDI parent.
                NotaEntrada.FrmNotaEntrada.Open(NotaEntrada.ClsNotaEntradaFull.Get(notasPorCompra[0].GetId()), this.MdiParent);
            }
            else
            {
                // With several invoices, the user picks one, and
                // frmEscolherNF_btnConfirmarClick_User handles the choice.
                NotaEntrada.FrmNotaEntradaBusca frmPesquisa = new NotaEntrada.FrmNotaEntradaBusca(notasPorCompra);
                frmPesquisa.btnConfirmarClick_User += new EventHandler(frmEscolherNF_btnConfirmarClick_User);
                frmPesquisa.Owner = this;
                frmPesquisa.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the confirmed invoice; its id becomes the purchase's automatic invoice,
        /// and the button switches to open mode.
        /// </summary>
        private void frmNovaNF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            (bdsCompra.Current as ClsCompraFull).UpdateIdNotaEntradaAutomatica((sender as NotaEntrada.ClsNotaEntrada).GetId());
            uscButtonNF.GerarOuAbrir = false;
            MessageBox.Show("Nota de entrada relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        } 
        #endregion
    }
}
