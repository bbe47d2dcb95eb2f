/*
 * Event handlers of the stock entry form: creating, editing, saving and deleting an entry, adding
 * product items, choosing the supplier and removing items. The New button opens a menu of four
 * sources: purchases, invoices, a stock count or a loose entry. Each source builds or extends the
 * ClsEntradaFull held as bdsEntrada.Current. The handlers share bdsEntrada.Current, the _entrada
 * clone that Alterar and Salvar use as the pre-edit copy, and the _controleNovaEntrada flag that
 * decides whether a source selection replaces the current entry or is appended to it. Most
 * handlers end with bdsEntrada.ResetBindings and DestacaItensComEntrada so the grids reflect the
 * changed entry.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada.AppBalanco;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : JalneRo.Padroes.FrmModeloFull
    {
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // The starting stock sector is left null when there is more than one sector to
                // choose from; with zero or one sector the configured default deposit sector is
                // used instead.
                ClsSetorEstoque setorEstoqueInicial = bdsSetoresEstoque.Count > 1 ? null : ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito;
                FenvoVex.Componentes.Controles.MenuOpcoes.FrmMenuOpcoes frmMenuOpcoes = new FenvoVex.Componentes.Controles.MenuOpcoes.FrmMenuOpcoes("Escolher Fonte");

                // Each option's action closes the menu first, then does its own work while showing
                // the wait cursor.
                frmMenuOpcoes.AddOpcao(new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao("Compra", Properties.Resources.Icon_Entry_32, (() =>
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    frmMenuOpcoes.Close();
                    splitContainerDefault1.Panel1Collapsed = false;

                    // The purchase search form is created once and kept in a field, so its confirm
                    // handler is attached only once however many times the option is picked.
                    if (_frmCompraBusca == null)
                    {
                        _frmCompraBusca = new FrmCompraBusca();
                        _frmCompraBusca.MultiSelect_User = true;
                        _frmCompraBusca.btnInAltClick_user += new EventHandler((s1, e1) =>
                        {
                            // When _controleNovaEntrada is true (a normal New), the entry on
                            // screen is discarded. When it is false (called from
                            // dtgItensFonte_AddNewItem_User), the selection is added to that entry
                            // instead.
                            if (bdsEntrada.Current != null && _controleNovaEntrada)
                                bdsEntrada.Clear();

                            List<IEntradaItemFonte> fontes = new List<IEntradaItemFonte>();
                            ClsFornecedor fornecedor = null;

                            // Seeding the supplier from the current entry makes appended purchases
                            // have to match the supplier already on the entry.
                            if (bdsEntrada.Current != null && ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() != null)
                                fornecedor = ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor();

                            if (s1 != null)
                            {
                                // s1 is the list of purchases selected in the search form. Each
                                // one is reloaded in full to get its supplier and items.
                                foreach (ClsCompra compra in (List<IFrmModeloBuscaItem>)s1)
                                {
                                    ClsCompraFull compraFull = ClsCompraFull.Get(compra.GetId());

                                    // The first purchase fixes the supplier. A later purchase with
                                    // a different supplier id aborts the whole selection before
                                    // anything is loaded.
                                    if (fornecedor == null)
                                        fornecedor = compraFull.GetFornecedor();
                                    else if (fornecedor.GetId() != compraFull.GetFornecedor().GetId())
                                        throw new Exception("As compras selecionadas são de fornecedores diferentes.");

                                    foreach (ClsCompraItem itemCompra in compraFull.Itens)
                                    {
                                        // Purchase items already among the current entry's sources
                                        // (marked by CompraOuNotaEntrada true, matched by id) are
                                        // skipped. For example, reselecting a purchase whose items
                                        // 5 and 6 are already present adds only its other items.
                                        if (bdsEntrada.Current == null || !((ClsEntradaFull)bdsEntrada.Current).ItensFonte.Exists(it => it.CompraOuNotaEntrada == true && it.GetId() == itemCompra.GetId()))
                                        {
                                            fontes.Add(itemCompra);
                                        }
                                    }
                                }
                            }

                            // Either a fresh entry is built from the gathered sources and the form
                            // enters insert mode, or the sources are appended to the entry being
                            // edited.
                            if (_controleNovaEntrada || bdsEntrada.Current == null)
                            {
                                CarregarEntrada(new ClsEntradaFull(0, DateTime.Now, fornecedor != null ? fornecedor.RazaoSocial : null, 0M, null, null, fontes, fornecedor, 0, 0, false, setorEstoqueInicial));
                                base.btnNovo_Click(s1, e1);
                            }
                            else
                            {
                                ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.AddRange(fontes);
                                ((ClsEntradaFull)bdsEntrada.Current).SetFornecedor(fornecedor);
                            }
                        });
                        _frmCompraBusca.somenteComEntradaPendente = true;
                    }

                    // The purchase search always starts with an empty supplier filter, unlike the
                    // invoice search below, which is narrowed to the entry's supplier.
                    _frmCompraBusca.bdsFornecedor.Clear();
                    _frmCompraBusca.ShowDialog();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                })));

                frmMenuOpcoes.AddOpcao(new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao("Nota Fiscal", Properties.Resources.nota_fiscal_32, (() =>
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    frmMenuOpcoes.Close();
                    splitContainerDefault1.Panel1Collapsed = false;

                    if (_frmNotaEntradaBusca == null)
                    {
                        _frmNotaEntradaBusca = new FrmNotaEntradaBusca();
                        _frmNotaEntradaBusca.MultiSelect_User = true;
                        _frmNotaEntradaBusca.btnConfirmarClick_User += new EventHandler((s1, e1) =>
                        {
                            //Limpar Entrada que não é modificada
                            if (bdsEntrada.Current != null && _controleNovaEntrada)
                                bdsEntrada.Clear();

                            //Obtenção dos Fornecedores e itens Fontes
                            List<IEntradaItemFonte> fontes = new List<IEntradaItemFonte>();

                            // The supplier rule is the same as for purchases, but here it is
                            // checked against each invoice's issuer.
                            ClsFornecedor fornecedor = null;
                            if (bdsEntrada.Current != null && ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() != null)
                                fornecedor = ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor();

                            if (s1 != null)
                            {
                                foreach (ClsNotaEntrada nota in (List<IFrmModeloBuscaItem>)s1)
                                {
                                    ClsNotaEntradaFull nota1 = ClsNotaEntradaFull.Get(nota.GetId());
                                    if (fornecedor == null)
                                        fornecedor = nota1.Emitente;
                                    else if (fornecedor.GetId() != nota1.Emitente.GetId())
                                        throw new Exception("As notas selecionadas são de emitentes diferentes.");

                                    // An invoice is rejected outright if any non-purchase source
                                    // item of the current entry belongs to it. Purchases, by
                                    // contrast, are filtered item by item.
                                    if (bdsEntrada.Current != null && ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.Exists(eif => !eif.CompraOuNotaEntrada && eif.GetIdOwner() == nota1.GetId()))
                                        throw new Exception("Itens desta nota já foram inseridos nesta entrada.");

                                    // All items of the invoice are taken, with no per-item
                                    // duplicate filter.
                                    fontes.AddRange(nota1.Itens);

                                    // Throwing here abandons the local list, so an unfinalized
                                    // invoice in the selection keeps every selected invoice out of
                                    // the entry.
                                    if (!nota1.Finalizada)
                                        throw new Exception("Nota Fiscal selecionada não está finalizada.");
                                }
                            }

                            if (_controleNovaEntrada || bdsEntrada.Current == null)
                            {
                                CarregarEntrada(new ClsEntradaFull(0, DateTime.Now, fornecedor == null ? null : fornecedor.RazaoSocial, 0M, null, null, fontes, fornecedor, 0, 0, false, setorEstoqueInicial));
                                base.btnNovo_Click(s1, e1);
                            }
                            else
                            {
                                ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.AddRange(fontes);
                                ((ClsEntradaFull)bdsEntrada.Current).SetFornecedor(fornecedor);
                            }
                        });
                        _frmNotaEntradaBusca.somenteSemEntrada = true;
                    }

                    // When the entry already has a supplier, the invoice search is restricted to
                    // it; otherwise its filter is cleared.
                    if (bdsEntrada.Current != null && ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() != null)
                        _frmNotaEntradaBusca.bdsFornecedor.DataSource = ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor();
                    else
                        _frmNotaEntradaBusca.bdsFornecedor.Clear();

                    _frmNotaEntradaBusca.ShowDialog();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                })));

                // A stock count hides the first split panel and creates an entry with the count
                // flag (the true argument) set and no sources.
                frmMenuOpcoes.AddOpcao(new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao("Contagem de estoque", Properties.Resources.ajuste_estoque_32, (() =>
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    frmMenuOpcoes.Close();
                    if (bdsEntrada.Current != null && _controleNovaEntrada)
                        bdsEntrada.Clear();

                    splitContainerDefault1.Panel1Collapsed = true;
                    CarregarEntrada(new ClsEntradaFull(0, DateTime.Now, null, 0M, null, null, new List<IEntradaItemFonte>(), null, 0, 0, true, setorEstoqueInicial));
                    base.btnNovo_Click(sender, e);

                    // If any counts exist, the import menu item is clicked automatically right
                    // after the new count is created.
                    if (ClsContagem.Get(null, false).Any())
                    {
                        tsmImportarContagem.PerformClick();
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                })));

                FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao opcaoAvulso = new FenvoVex.Componentes.Controles.MenuOpcoes.UserControlOpcao("Avulso", Properties.Resources.file_32, (() =>
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    frmMenuOpcoes.Close();
                    splitContainerDefault1.Panel1Collapsed = false;

                    if (bdsEntrada.Current != null && _controleNovaEntrada)
                        bdsEntrada.Clear();

                    CarregarEntrada(new ClsEntradaFull(0, DateTime.Now, null, 0M, null, null, new List<IEntradaItemFonte>(), null, 0, 0, false, setorEstoqueInicial));
                    base.btnNovo_Click(sender, e);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }));
                // The loose option is disabled when the menu was opened to append sources to an
                // existing entry, since it would replace that entry.
                opcaoAvulso.Enabled = bdsEntrada.Current == null || _controleNovaEntrada;
                frmMenuOpcoes.AddOpcao(opcaoAvulso);

                frmMenuOpcoes.ShowDialog(this);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The clone is the pre-edit copy. btnSalvar_Click passes the edited entry to its
                // Update, and cancelling leaves it untouched.
                _entrada = ((ClsEntradaFull)bdsEntrada.Current).Clone();

                if (_entrada.ContagemEstoque)
                    throw new Exception("Não é permitido alterar uma Contagem de Estoque.");

                // Entries linked to an automatically generated invoice are locked only while
                // automatic generation is switched on in the invoice settings.
                if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente && _entrada.GetIdNotaEntradaAutomatica() != 0)
                    throw new Exception("Não é permitido alterar uma entrada com nota de entrada vinculada.");

                base.btnAlterar_Click(sender, e);
            }
            catch (Exception erro)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.Cursor = Cursors.Default;
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // An entry with no items is never saved, whatever its kind.
                if (((ClsEntradaFull)bdsEntrada.Current).ItensEntrada.Count <= 0)
                    throw new Exception(string.Format("Não é possível salvar uma {0} sem itens", ((ClsEntradaFull)bdsEntrada.Current).EntradaOuContagemEstoque ? "entrada" : "contagem de estoque"));

                if (((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque)
                {
                    // Finalizing a count cannot be undone, so anything but Yes cancels the save
                    // through the generic catch below.
                    if (FrmMensagem.ShowMsg("Deseja finalizar a contagem?\nApós finalizada, a contagem não poderá ser alterada nem excluída.", "Contagem de Estoque", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, false, this) != EnumMensagemResult.Yes)
                        throw new OperationCanceledException();
                }

                // The save or update and the linking of imported counts run in one transaction, so
                // a failure in either leaves neither applied.
                ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((b =>
                {
                    // In edit mode the stored copy applies the changes from the edited entry;
                    // otherwise the entry is inserted as new.
                    if (this.EstadoAtual == Estados.Alterando)
                    {
                        _entrada.Update((ClsEntradaFull)this.bdsEntrada.Current);
                    }
                    else
                    {
                        // the transaction is this callback's own
                        ((ClsEntradaFull)this.bdsEntrada.Current).Save(true);
                    }

                    _contagensImportadas.ForEach(it =>
                    {
                        // Each imported count is stamped with this entry's id, which is read after
                        // the save or update inside the same transaction.
                        it.IdEntrada = ((ClsEntrada)bdsEntrada.Current).GetId();
                        it.Update(it);
                    });
                }));

                if (((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque)
                {
                    FrmMensagem.ShowMsg("Contagem finalizada com sucesso!", "Contagem de Estoque", EnumMensagemButtons.Ok, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false, this);
                }

                // Sources of a saved entry switch off the buttons' generate state: purchase items
                // turn off the purchase button, invoice items the invoice button. The loop stops
                // once both are off; for example, a purchase item followed by an invoice item
                // turns off both.
                if (((ClsEntradaFull)bdsEntrada.Current).ItensFonte != null && ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.Count > 0)
                {
                    foreach (var item in ((ClsEntradaFull)bdsEntrada.Current).ItensFonte)
                    {
                        if (!uscButtonCompra.GerarOuAbrir && !uscButtonNF.GerarOuAbrir)
                            break;

                        if (item.CompraOuNotaEntrada)
                            uscButtonCompra.GerarOuAbrir = false;
                        else
                            uscButtonNF.GerarOuAbrir = false;
                    }
                }
            }
            catch (NpgsqlException dbe)
            {
                switch (dbe.Code)
                {
                    // 23514 is PostgreSQL's check_violation code. The user gets a generic message
                    // with the server's base message as detail.
                    case "23514": //Violação de restrição no DB
                        FrmMensagem.ShowMsg("Há uma restrição no banco de dados para o valor informado.", "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, (!String.IsNullOrWhiteSpace(dbe.BaseMessage)) ? dbe.BaseMessage : "");
                        break;
                    default:
                        FrmMensagem.ShowMsg(dbe.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, (!String.IsNullOrWhiteSpace(dbe.Detail)) ? dbe.Detail : "");
                        break;
                }

                // On a database error the form stays in edit mode with the unsaved entry still on
                // screen.
                return;
            }
            catch (Exception erro)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // After a successful save, a fresh clone becomes the new baseline, and the base
            // handler receives it as sender.
            _entrada = ((ClsEntradaFull)this.bdsEntrada.Current).Clone();

            bdsEntrada.ResetBindings(false);
            DestacaItensComEntrada();
            base.btnSalvar_Click(_entrada, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                // Deletion follows the same lock as editing for entries with an automatically
                // generated invoice.
                if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente && ((ClsEntradaFull)bdsEntrada.Current).GetIdNotaEntradaAutomatica() != 0)
                    throw new Exception("Não é permitido excluir uma entrada com nota de entrada vinculada.");

                ((ClsEntradaFull)this.bdsEntrada.Current).Delete();
            }
            catch (Exception erro)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure the entry stays loaded and the base handler is not called.
                return;
            }

            bdsEntrada.Clear();
            base.btnExcluir_Click_Yes();
        }

        private void frmEntradaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search returns a summary entry; the full entry with its items is loaded before
            // switching to browse state.
            CarregarEntrada(ClsEntradaFull.Get((ClsEntrada)sender, null));
            EstadoBuscar();
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                ClsEntradaFull entradaAtual = (ClsEntradaFull)bdsEntrada.Current;

                // In a stock count, items can only be inserted with price 0; any other price shows
                // a message instead. Normal entries accept any price.
                if (!entradaAtual.ContagemEstoque || Converter.ToDecimal(txtPreco.Text, "Valor") == 0M)
                {
                    if (bdsProdutoInserir.Current != null && bdsEntrada.Current != null)
                    {
                        ClsProduto prod = (ClsProduto)bdsProdutoInserir.Current;

                        // InsertItemEntrada adds the product with its quantity rounded to the
                        // unit's decimal places. It returns the source item it matched, or null
                        // when none did.
                        IEntradaItemFonte fonte = entradaAtual.InsertItemEntrada(prod, new ClsDecimal(Converter.ToDecimal(dupQtdAInserir.Text, "Quantidade"), prod.Unidade.NumeroCasasDecimais), Converter.ToDecimal(txtPreco.Text, "Valor"));

                        // The inputs reset to quantity 1 and price 0, ready for the next product.
                        bdsProdutoInserir.Clear();
                        dupQtdAInserir.Text = "1";
                        txtPreco.Text = "0";

                        uscBuscaProduto.Select();
                        uscBuscaProduto.Focus();
                        bdsEntrada.ResetBindings(false);

                        // In grouped view, the cursor scans from the first row for the inserted
                        // product's row. In ungrouped view, the new item is the last row.
                        if (entradaAtual.ExibirItensEntradaAgrupado)
                        {
                            bdsEntradaItensEntrada.MoveFirst();
                            // The Position < Count - 1 bound stops the scan on the last row if no
                            // row matches the product.
                            while (((ClsEntradaItem)bdsEntradaItensEntrada.Current).GetProduto().GetId() != prod.GetId() && bdsEntradaItensEntrada.Position < bdsEntradaItensEntrada.Count - 1)
                            {
                                bdsEntradaItensEntrada.MoveNext();
                            }
                        }
                        else
                            bdsEntradaItensEntrada.MoveLast();

                        // The current cell moves to the received-quantity column of the row just
                        // selected, so the quantity can be edited next.
                        dtgItensEntrada.CurrentCell = dtgItensEntrada[colQtdRecebida.Index, dtgItensEntrada.CurrentCell.RowIndex];

                        //Destaca na lista de fontes o item que foi inserido
                        if (fonte != null)
                        {
                            bdsEntradaItensFonte.MoveFirst();
                            foreach (object item in bdsEntradaItensFonte.List)
                            {
                                // item is typed as object, so == compares references and finds the
                                // exact source instance returned by the insert.
                                if (item == fonte)
                                    break;
                                else
                                    bdsEntradaItensFonte.MoveNext();
                            }
                        }
                        DestacaItensComEntrada();

                        uscBuscaProduto.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Não é possível alterar o valor do item em uma contagem de estoque", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarProdutoAInserir(sender, e);
        }

        private void CarregarProdutoAInserir(object sender, EventArgs e)
        {
            // The product picked in the search becomes the one to insert. With barcode reading on,
            // it is inserted at once with the current quantity and price.
            this.bdsProdutoInserir.DataSource = sender;
            this.bdsProdutoInserir.ResetBindings(false);
            if (chkUsaLeitorCodigoBarras.Checked) btnInserir_Click(sender, e);
        }

        private void frmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {
            // Focus returns to the product search when nothing was picked, otherwise to the
            // quantity box.
            if (bdsProdutoInserir.Current == null)
                uscBuscaProduto.Focus();
            else
                dupQtdAInserir.Focus();
        }

        private void dupQtdAInserir_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that does not parse, such as an empty box or a lone "-", is ignored by the
                // empty catch so typing is not interrupted.
                decimal valor = decimal.Parse(dupQtdAInserir.Text);

                // Negative quantities are replaced by 1; zero is allowed here.
                if (valor < 0)
                {
                    MessageBox.Show("Não é possível informar um valor menor que 0.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dupQtdAInserir.Text = "1";
                }
            }
            catch { }
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The supplier can only be changed while the entry has no supplier or no source items,
            // so sources already loaded keep their supplier.
            if (sender != null)
                if (bdsEntrada.Current != null && (((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() == null || ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.Count == 0))
                {
                    ((ClsEntradaFull)bdsEntrada.Current).SetFornecedor((ClsFornecedor)sender);
                    bdsEntrada.ResetBindings(false);

                    DestacaItensComEntrada();
                }
        }

        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // Clearing the supplier is refused once the entry has source items.
            if (bdsEntrada.Current != null && ((ClsEntradaFull)bdsEntrada.Current).GetFornecedor() != null && ((ClsEntradaFull)bdsEntrada.Current).ItensFonte.Count == 0)
            {
                ((ClsEntradaFull)bdsEntrada.Current).SetFornecedor(null);
                bdsEntrada.ResetBindings(false);

                DestacaItensComEntrada();
            }
        }

        private void dtgItensFonte_AddNewItem_User(object sender, EventArgs e)
        {
            // Clearing the flag makes btnNovo_Click append the chosen sources to the current
            // entry. btnNovo_Click catches its own exceptions, so the flag is always restored
            // afterward.
            _controleNovaEntrada = false;
            btnNovo_Click(sender, e);
            bdsEntrada.ResetBindings(false);
            DestacaItensComEntrada();
            _controleNovaEntrada = true;
        }

        private void dtgItensEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is always cancelled; items are removed from the entry's
            // list instead and the grid is rebound.
            e.Cancel = true;
            if (bdsEntrada.Current != null && bdsEntradaItensEntrada.Current != null)
            {
                if (FrmMensagem.ShowMsg("Deseja remover o item " + ((ClsEntradaItem)bdsEntradaItensEntrada.Current).DescricaoProduto + " ?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1) == EnumMensagemResult.Yes)
                {
                    ClsEntradaFull entradaAtual = (ClsEntradaFull)bdsEntrada.Current;
                    ClsEntradaItem itemSelecioando = (ClsEntradaItem)bdsEntradaItensEntrada.Current;

                    // In grouped view a row stands for a whole product, so every item of that
                    // product is removed. For example, two items of product 7 shown as one row
                    // both go. In ungrouped view only the selected item is removed.
                    if (entradaAtual.ExibirItensEntradaAgrupado)
                    {
                        entradaAtual.ItensEntrada.RemoveAll(it => it.GetProduto().GetId() == itemSelecioando.GetProduto().GetId());
                    }
                    else
                    {
                        entradaAtual.ItensEntrada.Remove(itemSelecioando);
                    }
                    bdsEntrada.ResetBindings(false);

                    DestacaItensComEntrada();
                }
            }
        }
    }
}
