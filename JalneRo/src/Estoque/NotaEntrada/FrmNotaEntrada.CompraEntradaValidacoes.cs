/*
 * Event handlers of the note form that tie the current note to purchases (ClsCompra) and stock
 * entries (ClsEntrada) and open related tools. The purchase and entry buttons count the records
 * already linked to the note: with one they open it, with several they offer a chooser, and with
 * none they offer to relate an unlinked record of the same Emitente or to generate a new one.
 * Relating is done later, in confirm callbacks subscribed on the search forms, which write the
 * cross ids on both sides and set the button's GerarOuAbrir to false. The remaining handlers open
 * cost management, comparison, item specification and catalogue-difference forms, run fiscal
 * classification, and keep the new-product ICMS fields in step. Every handler reads the note by
 * casting bdsNotaEntrada.Current, so the binding source must hold a ClsNotaEntradaFull.
 */
using DevExpress.XtraReports.UI;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using DaldeVio;
using GarriLor.NotaFiscal.Cobranca;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using JalneRo.Estoque.Entrada;
using JalneRo.Cadastros.Fornecedor;
using Npgsql;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Estoque.Compra;
using JalneRo.Cadastros.Produto;
using static JalneRo.Estoque.Compra.ClsCompra;
using JalneRo.Estoque.ComparaCompraEntradaNF;
using JalneRo.Estoque.NotaEntrada.DiferencaCadastro;
using JalneRo.Estoque.NotaEntrada.Especificacao;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : Padroes.FrmModeloFull
    {
        #region Eventos

        #region Compra

        /// <summary>
        /// Purchase button: branches on how many purchases are already linked to the current note.
        /// Zero leads to relating or generating one, one opens it directly, and several open a
        /// chooser.
        /// </summary>
        private void uscButtonCompra_Click_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Filters purchases by the note's id in the first position. The relate-entry
                // callback calls the same Get with (0, entry id), so the two positions filter by
                // different keys.
                List<ClsCompra> lstCompra = ClsCompra.Get(((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId(), 0);

                if (lstCompra.Count == 0)
                {
                    // Purchases of the same Emitente, fetched with default dates and the flags as
                    // given. The list is shown to the user only when it is non-empty.
                    List<ClsCompra> existeCompraDoMesmoFornecedor = ClsCompra.Get(0, (ClsFornecedor)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente,
                        false, new DateTime(), new DateTime(), false, 0L, 0L, false, true, null);
                    if (existeCompraDoMesmoFornecedor.Count > 0)
                    {
                        DialogResult resposta = MessageBox.Show(
                            "Existe(m) compra(s) do mesmo fornecedor sem nota fiscal.\nDeseja relacionar uma compra com esta NF?", "Atenção",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        // Yes opens the search form modally and returns; the actual relating
                        // happens in frmRelacionarCompra_btnConfirmarClick_User. Cancel returns
                        // without doing anything. No is not handled by the switch, so it falls
                        // through to generating a new purchase.
                        switch (resposta)
                        {
                            case DialogResult.Yes:
                                FrmCompraBusca frmRelacionarCompra = new FrmCompraBusca(existeCompraDoMesmoFornecedor);
                                frmRelacionarCompra.btnConfirmarClick_User += new EventHandler(frmRelacionarCompra_btnConfirmarClick_User);
                                frmRelacionarCompra.Owner = this;
                                frmRelacionarCompra.ShowDialog();
                                Cursor.Current = Cursors.Default;
                                return;
                            case DialogResult.Cancel:
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    // Captured by the option delegates below, so whichever option the user picks
                    // assigns it and the check after the menu sees the result. If the menu is
                    // dismissed without a choice, or generation throws, it stays null and no
                    // success message appears.
                    ClsCompra compraCurrent = null;
                    // The payment-form menu appears only when the note has duplicates. Otherwise
                    // the purchase is generated with nao_gerar, just as with the "Não informar"
                    // link.
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).DuplicatasCobranca.Any())
                    {
                        FrmMenuOpcoes frmMenuOpcoes = new FrmMenuOpcoes("Forma de Pagamento da Compra");
                        // Each option closes the menu before generating, then shows any exception
                        // through FrmMensagem and swallows it. The finally block resets the cursor
                        // whether or not generation succeeded.
                        frmMenuOpcoes.SetLinkOpcoes("Não informar", delegate (object Senders, LinkLabelLinkClickedEventArgs EventArgs)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.nao_gerar);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }, "F2", Keys.F2);
                        // Same pattern as the link above; only the EnumNotaEntradaDuplicataOpcoes
                        // value passed to GerarCompra differs between the options.
                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("Boleto", Properties.Resources.barcode_32, delegate
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.boleto);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }));
                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("Cartão", Properties.Resources.cartao_de_credito_32, delegate
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.cartao);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }));
                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("Cheque", Properties.Resources.cheque_1_32, delegate
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.cheque);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }));
                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("Dinheiro", Properties.Resources.dinheiro_32, delegate
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.dinheiro);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }));
                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("Nota Promissória", Properties.Resources.nota_promissoria_32, delegate
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                frmMenuOpcoes.Close();
                                compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.nota_promissoria);
                                Cursor.Current = Cursors.Default;
                            }
                            catch (Exception exc)
                            {
                                FrmMensagem.ShowMsg(exc);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }));
                        // Modal with this form as owner, so control returns here only after an
                        // option delegate closed the menu or the user dismissed it.
                        frmMenuOpcoes.ShowDialog(this);
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        compraCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarCompra(EnumNotaEntradaDuplicataOpcoes.nao_gerar);
                        Cursor.Current = Cursors.Default;
                    }

                    // Once a purchase exists for the note, the button's GerarOuAbrir flag is set
                    // to false, as the relate callback also does.
                    if (compraCurrent != null)
                    {
                        uscButtonCompra.GerarOuAbrir = false;
                        MessageBox.Show("Compra gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (lstCompra.Count == 1)
                {
                    // Exactly one linked purchase: it is opened under the same MDI parent as this
                    // form.
                    FrmCompra.Open(lstCompra[0], this.MdiParent);
                }
                else
                {
                    // Several linked purchases: the user picks one, and
                    // frmEscolherCompra_btnConfirmarClick_User opens it.
                    FrmCompraBusca frmEscolherCompra = new FrmCompraBusca(lstCompra);
                    frmEscolherCompra.btnConfirmarClick_User += new EventHandler(frmEscolherCompra_btnConfirmarClick_User);
                    frmEscolherCompra.Owner = this;
                    frmEscolherCompra.ShowDialog();
                }
            }
            catch (ExcProdutoConversaoUnInvalida ex)
            {
                // A unit-conversion error switches to the items tab and moves the items grid to
                // the first item whose QtdEstoque, rounded to its product unit's decimal places,
                // is zero. For example, 0.0004 with 3 places rounds to 0.000 and is selected,
                // while 0.0005 rounds to 0.001 and is not.
                dtgProdutos.Focus();
                tbcCorpo.SelectTab(tbpItens);

                bdsItens.Position = bdsItens.List.OfType<ClsNotaEntradaItem>().ToList().
                    FindIndex(it => decimal.Round(it.QtdEstoque, it.GetProduto().GetNumeroCasasDecimaisUnidade()) == decimal.Zero);
                // Puts the grid cursor on the quantity column of the row that the binding position
                // just made current.
                dtgProdutos.CurrentCell = dtgProdutos[QtdProduto.Index, dtgProdutos.CurrentRow.Index];

                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
            }
            catch (Exception ex)
            {
                // Any other error is shown as a warning. Neither catch rethrows, so the cursor
                // reset after the try runs on every path that reaches it.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Confirm callback of the relate-purchase search form; sender is the chosen purchase.
        /// Relating is allowed only when the purchase or the note, or both, have no entries yet.
        /// </summary>
        private void frmRelacionarCompra_btnConfirmarClick_User(object sender, EventArgs e)
        {
            List<JalneRo.Estoque.Entrada.ClsEntrada> lstEntradaPorCompra = JalneRo.Estoque.Entrada.ClsEntrada.Get(((ClsCompra)sender).GetId(), 0, null);
            List<ClsEntrada> lstEntradPorNota = JalneRo.Estoque.Entrada.ClsEntrada.Get(0, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId(), null);
            if ((lstEntradaPorCompra.Count == 0) || (lstEntradPorNota.Count == 0))
            {
                ClsCompraFull compraCurrent = ClsCompraFull.Get(((ClsCompra)sender).GetId());
                // Entry link, by precedence: the purchase's own automatic entry id wins. Failing
                // that, a single entry of the purchase is copied to the note, or a single entry of
                // the note is copied to the purchase. Example: the purchase has 1 entry and the
                // note has 0, so the note takes that entry's id. When both lists are empty, no
                // entry id is written.
                if (compraCurrent.GetIdEntradaAutomatica() > 0)
                {
                    ((ClsNotaEntradaFull)bdsNotaEntrada.Current).UpdateIdEntradaAutomatica(compraCurrent.GetIdEntradaAutomatica());
                }
                else
                {
                    if (lstEntradaPorCompra.Count == 1)
                    {
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).UpdateIdEntradaAutomatica(lstEntradaPorCompra[0].GetId());
                    }
                    else if (lstEntradPorNota.Count == 1)
                    {
                        // Only reachable when the purchase has no entries, because the guard above
                        // excludes both lists being non-empty.
                        compraCurrent.UpdateIdEntradaAutomatica(lstEntradPorNota[0].GetId());
                    }
                }

                // Cross ids: the purchase receives the note's id through an Update call, while the
                // note side uses SetIdCompraAutomatica.
                compraCurrent.UpdateIdNotaEntradaAutomatica(((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId());
                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).SetIdCompraAutomatica(compraCurrent.GetId());

                // From here the button opens rather than generates, which matches the
                // direct-generation path.
                uscButtonCompra.GerarOuAbrir = false;
                MessageBox.Show("Compra relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                throw new Exception("Não é possível relacionar com a compra.\nVerifique as entradas da nota fiscal e/ou compra.");
        }

        /// <summary>
        /// Chooser callback: sender is the purchase the user picked among those already linked to
        /// the note.
        /// </summary>
        private void frmEscolherCompra_btnConfirmarClick_User(object sender, EventArgs e)
        {
            FrmCompra.Open((ClsCompra)sender, this.MdiParent);
        }

        #endregion

        #region Entrada

        /// <summary>
        /// Entry button: the same count-based branching as the purchase button. The inner catch
        /// shows the real message for the zero-entry path, and the outer catch replaces any other
        /// error with a generic message.
        /// </summary>
        private void uscButtonEntrada_Click_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Entries filtered by the note id in the second position (first position 0L),
                // mirroring the purchase lookup.
                List<JalneRo.Estoque.Entrada.ClsEntrada> lstEntrada = JalneRo.Estoque.Entrada.ClsEntrada.Get(0L, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId(), null);
                if (lstEntrada.Count == 0)
                {
                    try
                    {
                        // Entries of the same Emitente, queried with DateTime.Now for both dates
                        // and the flags as given.
                        List<ClsEntrada> existeEntradaDoMesmoFornecedor = ClsEntrada.Get(
                            false, DateTime.Now, DateTime.Now, (ClsFornecedor)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente, 0, 0, false, true, null);
                        if (existeEntradaDoMesmoFornecedor.Count > 0)
                        {
                            DialogResult resposta = MessageBox.Show(
                                "Existe(m) entrada(s) do mesmo fornecedor sem nota fiscal.\nDeseja relacionar uma entrada com esta NF?", "Atenção",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            // Yes hands off to frmRelacionarEntrada_btnConfirmarClick_User through
                            // a modal search, and Cancel returns. No falls through to generating a
                            // new entry.
                            switch (resposta)
                            {
                                case DialogResult.Yes:
                                    FrmEntradaBusca frmRelacionarEntrada = new FrmEntradaBusca(existeEntradaDoMesmoFornecedor);
                                    frmRelacionarEntrada.btnConfirmarClick_User += new EventHandler(frmRelacionarEntrada_btnConfirmarClick_User);
                                    frmRelacionarEntrada.Owner = this;
                                    frmRelacionarEntrada.ShowDialog();
                                    Cursor.Current = Cursors.Default;
                                    return;
                                case DialogResult.Cancel:
                                    Cursor.Current = Cursors.Default;
                                    return;
                            }
                        }

                        ClsEntradaFull entradaCurrent = null;

                        // Automaticamente generates the entry and flips the button at once.
                        // Manualmente builds an entry and opens it in a non-modal FrmEntrada, and
                        // the button flips only when that form raises its save event. Any other
                        // result does nothing.
                        switch (FrmEntradaOpcoesGerar.Show())
                        {
                            case EnumOpcaoGerarEntrada.Automaticamente:
                                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarEntrada(true);
                                uscButtonEntrada.GerarOuAbrir = false;
                                MessageBox.Show("Entrada gerada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case EnumOpcaoGerarEntrada.Manualmente:
                                entradaCurrent = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarEntrada(false);
                                FrmEntrada frmNovaEntrada = new FrmEntrada(entradaCurrent, true);
                                frmNovaEntrada.Owner = this;
                                frmNovaEntrada.btnSalvarClick_User += new EventHandler(frmNovaEntrada_btnSalvarClick_User);
                                frmNovaEntrada.Show();
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (lstEntrada.Count == 1)
                {
                    // The single linked entry is a summary record, so the full entry is loaded
                    // before opening.
                    FrmEntrada.Open(ClsEntradaFull.Get(lstEntrada[0], null), this.MdiParent);
                }
                else
                {
                    // Several entries: the picked one is opened by
                    // frmEscolherEntrada_btnConfirmarClick_User.
                    FrmEntradaBusca frmEscolherEntrada = new FrmEntradaBusca(lstEntrada);
                    frmEscolherEntrada.btnConfirmarClick_User += new EventHandler(frmEscolherEntrada_btnConfirmarClick_User);
                    frmEscolherEntrada.Owner = this;
                    frmEscolherEntrada.ShowDialog();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                MessageBox.Show("Ocorreu um erro inesperado ao executar esta solicitação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Confirm callback of the relate-entry search; sender is the chosen entry. Relating is
        /// allowed when no purchase points to that entry yet, or when the note has no automatic
        /// purchase.
        /// </summary>
        private void frmRelacionarEntrada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            List<JalneRo.Estoque.Compra.ClsCompra> lstCompraPorEntrada = ClsCompra.Get(0, ((ClsEntrada)sender).GetId());
            if ((lstCompraPorEntrada.Count == 0) || (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdCompraAutomatica() == 0))
            {
                // Transaction begun on the shared connection returned by
                // ClsBDPostgreSQL.GetInstancia(). The disposal at the end of the using block runs
                // after the finally below has tried to commit.
                using (NpgsqlTransaction transacao = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
                {
                    try
                    {
                        // When the note already has a purchase, that purchase gets the entry id.
                        // Otherwise every purchase returned for the entry has it written again.
                        // Either way, the note then records the entry id.
                        if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdCompraAutomatica() > 0)
                        {
                            ClsCompra.UpdateIdEntrada(((ClsEntrada)sender).GetId(), ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdCompraAutomatica());
                        }
                        else
                        {
                            foreach (ClsCompra compraCurrent in lstCompraPorEntrada)
                            {
                                ClsCompra.UpdateIdEntrada(((ClsEntrada)sender).GetId(), compraCurrent.GetId());
                            }
                        }
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).UpdateIdEntradaAutomatica(((ClsEntrada)sender).GetId());
                    }
                    catch
                    {
                        // On failure the transaction is rolled back and the exception is
                        // swallowed. The Commit in finally then raises InvalidOperationException,
                        // which is caught, so the rollback path ends quietly; on success that same
                        // Commit persists the changes.
                        transacao.Rollback();
                    }
                    finally
                    {
                        try { transacao.Commit(); }
                        catch (InvalidOperationException) { }
                    }
                }
            }
            else
                throw new Exception("Não é possível relacionar com a entrada.\nVerifique as compras da nota fiscal e/ou entrada.");
        }

        /// <summary>
        /// Save event of a manually generated entry; sender is the saved entry. The note's
        /// purchase, if any, is pointed at it, and the button flips in both cases.
        /// </summary>
        private void frmNovaEntrada_btnSalvarClick_User(object sender, EventArgs e)
        {
            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdCompraAutomatica() > 0)
                ClsCompra.UpdateIdEntrada(((ClsEntradaFull)sender).GetId(), ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdCompraAutomatica());

            uscButtonEntrada.GerarOuAbrir = false;
        }

        /// <summary>
        /// Chooser callback: loads the full entry for the picked summary and opens it under the MDI
        /// parent.
        /// </summary>
        private void frmEscolherEntrada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            FrmEntrada.Open(ClsEntradaFull.Get((ClsEntrada)sender, null), this.MdiParent);
        }

        #endregion

        /// <summary>
        /// Cost management needs a saved note. The Incluindo and Inicial states get a prompt to
        /// save first, and a null current note does nothing at all.
        /// </summary>
        private void btnGerenciaCustos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsNotaEntrada.Current != null)
                {
                    if (EstadoAtual != Estados.Incluindo && EstadoAtual != Estados.Inicial)
                    {
                        // The note builds its cost-management object, which supplies its own form;
                        // that form is shown non-modally with this form as owner.
                        ClsGerenciaCustos nota = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GerarGerenciaCusto();
                        FrmGerenciaCustos frmGerenciaCustos = nota.Display();
                        frmGerenciaCustos.Owner = this;
                        frmGerenciaCustos.Show();
                    }
                    else
                    {
                        MessageBox.Show("Salve a NF primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the comparison as an MDI sibling for the current note, passing null for the other
        /// two arguments. Nothing happens when there is no current note.
        /// </summary>
        private void btnComparacao_Click(object sender, EventArgs e)
        {
            if (bdsNotaEntrada.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    FrmComparaCompraEntradaNF frmComparaCompraEntradaNF = new FrmComparaCompraEntradaNF(((ClsNotaEntradaFull)bdsNotaEntrada.Current), null, null);
                    frmComparaCompraEntradaNF.MdiParent = this.MdiParent;
                    frmComparaCompraEntradaNF.Show();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Item specification: the selected item must carry OrdemSeqXml.
        /// </summary>
        private void tsmEspecificarItens_Click(object sender, EventArgs e)
        {
            #region Validações

            //Caso item não não esteja vinculado ao Xml não poderá especificar itens
            if(((ClsNotaEntradaItem)bdsItens.Current).OrdemSeqXml == null)
            {
                MessageBox.Show("Item não vinculado ao XML do fornecedor", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #endregion

            // The clone is used only for its OrdemSeqXml, which selects every note item sharing
            // that XML sequence; the list can hold more than one item.
            ClsNotaEntradaItem itemSelecionado = ((ClsNotaEntradaItem)bdsItens.Current).Clone(((ClsNotaEntradaFull)bdsNotaEntrada.Current));
            List<ClsNotaEntradaItem> itensFilterXml = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.FindAll(item => item.OrdemSeqXml == itemSelecionado.OrdemSeqXml);
            FrmNotaEntradaEspecificacao frmRecursosPrincipais = new FrmNotaEntradaEspecificacao(itensFilterXml);

            // The specification form reports its result as a ClsNotaEntradaEspecificacao sender,
            // which EspecificarItens applies to the note.
            frmRecursosPrincipais.btnConfirmarClick_User += delegate (object sender1, EventArgs e1)
            {
                EspecificarItens((ClsNotaEntradaEspecificacao)sender1);
            };
            // Modal, so the confirm delegate runs before this handler returns.
            frmRecursosPrincipais.ShowDialog();
        }

        /// <summary>
        /// Sets the form's own Cursor property rather than Cursor.Current, and resets it after the
        /// try on every path.
        /// </summary>
        private void tsbDiferencaCadastro_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                if (bdsNotaEntrada.Current != null)
                {
                    List<ClsNotaEntradaItem> lstItensComDiferencaCadastro = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ItensComDiferencaCadastro;
                    if(lstItensComDiferencaCadastro.Count > 0)
                    {
                        FrmNotaEntradaDiferencaCadastro frmNotaEntradaDiferencaCadastro = new FrmNotaEntradaDiferencaCadastro(lstItensComDiferencaCadastro);
                        frmNotaEntradaDiferencaCadastro.Owner = this;
                        frmNotaEntradaDiferencaCadastro.ShowDialog();
                    }
                    else
                    {
                        // An empty list is reported by throwing into the catch below, which shows
                        // the text as a warning.
                        throw new Exception("Esta nota não possui itens diferentes do cadastro");
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Errors from fiscal classification are shown through FrmMensagem instead of escaping the
        /// event.
        /// </summary>
        private void tsbClassificacaoFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                RealizarClassificacaoFiscal();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Toggling the checkbox and changing the tax situation below both re-evaluate the
        /// new-product ICMS group.
        /// </summary>
        private void chkInformarIcmsNovoProduto_CheckedChanged(object sender, EventArgs e)
        {
            TrataGrupoIcmsNovoProduto();
        }

        private void cmbSitTribIcmsNovoProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            TrataGrupoIcmsNovoProduto();
        }

        /// <summary>
        /// The ContainsFocus guard recalculates only while the user types in this box. Text that
        /// code sets in an unfocused box therefore does not trigger the reverse calculation and
        /// loop back.
        /// </summary>
        private void txtReducaoBcIcmsNovoProduto_TextChanged(object sender, EventArgs e)
        {
            if(txtReducaoBcIcmsNovoProduto.ContainsFocus)
                AtualizaAliquotaEfetiva();
        }

        /// <summary>
        /// Editing the rate, like editing the reduction, recomputes the effective rate.
        /// </summary>
        private void txtAliquotaIcmsNovoProduto_TextChanged(object sender, EventArgs e)
        {
            if (txtAliquotaIcmsNovoProduto.ContainsFocus)
                AtualizaAliquotaEfetiva();
        }

        /// <summary>
        /// Editing the effective rate works the other way and recomputes the base reduction, under
        /// the same focus guard.
        /// </summary>
        private void txtAliqEfetivaNovoProduto_TextChanged(object sender, EventArgs e)
        {
            if (txtAliqEfetivaNovoProduto.ContainsFocus)
                AtualizaReducaoIcms();
        }

        #endregion
    }
}
