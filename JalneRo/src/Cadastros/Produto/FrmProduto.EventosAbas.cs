/*
 * Handles the events raised by the tabs of the product form and writes the user's choices into the
 * product being edited, which is always read as bdsProduto.Current cast to ClsProdutoFull. Each
 * handler follows the same pattern: it changes that model, through its methods or properties or
 * through a child dialog's confirm event, and then calls bdsProduto.ResetBindings(false) or resets
 * a child binding source so the bound controls show the change. The tabs covered are the two unit
 * combos, product composition, supplier and brand, barcodes, fiscal configuration links and price
 * tables. For the two unit combos, changing one also resets the other and reassigns both product
 * unit properties from their sources' current items.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Mensagem;
using GarriLor.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Estados = FenvoVex.FrmModeloFull.Estados;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        #region Unidade

        /// <summary>
        /// Deletes the selected unit from the database and from the combo, after a Yes answer; the
        /// default button is Cancel, so pressing Enter does nothing.
        /// </summary>
        private void cmbUnidade_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsUnidade.Current != null)
            {
                if (MessageBox.Show("Remover Unidade?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ClsUnidade unidadeRemover = (ClsUnidade)bdsUnidade.Current;
                        // The database delete runs before RemoveCurrent, so an exception leaves
                        // the combo list and the product untouched.
                        unidadeRemover.Delete();

                        bdsUnidade.RemoveCurrent();
                        // The other unit combo is reset so it redraws. Both product unit
                        // properties are then taken from whatever the sources now point to, which
                        // is null once a list is empty.
                        bdsUnidadeFundamental.ResetBindings(false);

                        ((ClsProdutoFull)bdsProduto.Current).Unidade = (ClsUnidade)bdsUnidade.Current;
                        ((ClsProdutoFull)bdsProduto.Current).UnidadeFundamental = (ClsUnidade)bdsUnidadeFundamental.Current;
                    }
                    catch (NpgsqlException nex)
                    {
                        // Only this branch restores the default cursor before showing the message.
                        Cursor.Current = Cursors.Default;
                        // 23503 is PostgreSQL's foreign key violation: the unit is still
                        // referenced elsewhere, so a fixed message replaces the driver text.
                        if (nex.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(nex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void cmbUnidade_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsUnidade.Current != null)
            {
                // The dialog receives a clone, so the bound unit is not passed to it; if the
                // dialog is closed without confirming, the list keeps the original object.
                FrmUnidade frmUnidade = new FrmUnidade(Estados.Editar, ((ClsUnidade)bdsUnidade.Current).Clone());
                // Subscribed before ShowDialog, which blocks until the dialog closes. s1 is the
                // confirmed unit and replaces the entry at the current position.
                frmUnidade.btnConfirmarClick_User += (s1, e1) =>
                {
                    // Atualizar a unidade na combobox do produto
                    bdsUnidade[bdsUnidade.Position] = s1;
                    // The fundamental unit combo is reset after the replacement, before both
                    // product properties are read back from the sources.
                    bdsUnidadeFundamental.ResetBindings(false);

                    // Atualizar a unidade no produto
                    ((ClsProdutoFull)bdsProduto.Current).Unidade = (ClsUnidade)bdsUnidade.Current;
                    ((ClsProdutoFull)bdsProduto.Current).UnidadeFundamental = (ClsUnidade)bdsUnidadeFundamental.Current;
                };
                frmUnidade.ShowDialog(this);
            }
        }

        #endregion

        #region Unidade Fundamental

        private void cmbUnidadeFundamental_AddNewItem_User(object sender, EventArgs e)
        {
            // A new empty unit is opened in insert mode. Nothing reaches the combo unless the
            // dialog raises its confirm event.
            FrmUnidade frmUnidade = new FrmUnidade(Estados.Inserir, new ClsUnidade());
            frmUnidade.btnConfirmarClick_User += (s1, e1) =>
            {
                // Adicionar a unidade na combobox do produto
                bdsUnidadeFundamental.Add(s1);
                // MoveLast selects the unit just appended, so the combo shows it.
                bdsUnidadeFundamental.MoveLast();

                // Adicionar a unidade no produto
                ((ClsProdutoFull)bdsProduto.Current).UnidadeFundamental = (ClsUnidade)s1;

                // Atualizar a combobox da Unidade
                bdsUnidade.ResetBindings(false);
            };
            frmUnidade.ShowDialog(this);
        }

        /// <summary>
        /// Mirror of cmbUnidade_DeleteItem_User for the fundamental unit. The fundamental unit is
        /// reassigned first and the plain unit second.
        /// </summary>
        private void cmbUnidadeFundamental_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsUnidadeFundamental.Current != null)
            {
                if (MessageBox.Show("Remover Unidade?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ClsUnidade unidadeRemover = (ClsUnidade)bdsUnidadeFundamental.Current;
                        // The delete runs before RemoveCurrent, so a failed delete leaves the list
                        // as it was.
                        unidadeRemover.Delete();

                        bdsUnidadeFundamental.RemoveCurrent();
                        bdsUnidade.ResetBindings(false);

                        ((ClsProdutoFull)bdsProduto.Current).UnidadeFundamental = (ClsUnidade)bdsUnidadeFundamental.Current;
                        ((ClsProdutoFull)bdsProduto.Current).Unidade = (ClsUnidade)bdsUnidade.Current;
                    }
                    catch (NpgsqlException nex)
                    {
                        Cursor.Current = Cursors.Default;
                        // Same foreign key check, code 23503, as in the plain unit delete.
                        if (nex.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(nex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void cmbUnidadeFundamental_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsUnidadeFundamental.Current != null)
            {
                // As with the plain unit, a clone is edited and the confirmed object s1 replaces
                // the entry at the current position.
                FrmUnidade frmUnidade = new FrmUnidade(Estados.Editar, ((ClsUnidade)bdsUnidadeFundamental.Current).Clone());
                frmUnidade.btnConfirmarClick_User += (s1, e1) =>
                {
                    // Atualizar a unidade na combobox do produto
                    bdsUnidadeFundamental[bdsUnidadeFundamental.Position] = s1;
                    bdsUnidade.ResetBindings(false);

                    // Atualizar a unidade no produto
                    ((ClsProdutoFull)bdsProduto.Current).UnidadeFundamental = (ClsUnidade)bdsUnidadeFundamental.Current;
                    ((ClsProdutoFull)bdsProduto.Current).Unidade = (ClsUnidade)bdsUnidade.Current;
                };
                frmUnidade.ShowDialog(this);
            }
        }

        #endregion

        #region Event Prod Composto

        /// <summary>
        /// Opens the product search for multi-selection and adds the chosen products to the current
        /// product's composition.
        /// </summary>
        private void DataGridView_ProdutosCompostos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The search form is created once and kept in a field. The confirm handler is
                // attached only at creation, so reopening the search does not stack handlers.
                if (frmProdutoBuscaComposicao == null)
                {
                    frmProdutoBuscaComposicao = new FrmProdutoBusca();
                    frmProdutoBuscaComposicao.MultiSelect_User = true;
                    frmProdutoBuscaComposicao.btnInAltClick_user += (s1, e1) =>
                    {
                        ClsProdutoFull prodFullAtual = (ClsProdutoFull)bdsProduto.Current;

                        // s1 is the list of products picked in the multi-select search.
                        foreach (ClsProduto produtoAdicionar in (List<ClsProduto>)s1)
                        {
                            // Products already in the composition are skipped by id. For example,
                            // if the composition holds ids 5 and 7 and the user picks 7 and 9,
                            // only 9 is added.
                            if (!prodFullAtual.Composicao.Any(p => p.GetItem().GetId() == produtoAdicionar.GetId()))
                            {
                                // Each new composition item is built around a clone of the picked
                                // product, with the current product as its owner.
                                prodFullAtual.AdicionarItemComposicao(new ClsProdutoComposicao(0, prodFullAtual, produtoAdicionar.Clone(), 1));
                            }
                        }

                        bdsProduto.ResetBindings(false);
                        // After the refresh, the grid moves to the last composition row.
                        bdsComposicao.MoveLast();

                    };
                }

                frmProdutoBuscaComposicao.ShowDialog();

                // Runs after the search dialog returns, whether or not anything was added.
                this.SelecionaQtd();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void DataGridView_ProdutosCompostos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The grid is always told to cancel its own row removal. When the user answers
                // Yes, the item is removed through RemoverItemComposicao, and the refresh below
                // makes the grid reflect the model.
                e.Cancel = true;

                if (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((ClsProdutoFull)bdsProduto.Current).RemoverItemComposicao((ClsProdutoComposicao)bdsComposicao.Current);
                    bdsProduto.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void btnMontarComposicao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsProdutoFull)bdsProduto.Current).MontarProdutoComposto();
                bdsProduto.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnDesmontarComposicao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsProdutoFull)bdsProduto.Current).DesmontarProdutoComposto();
                bdsProduto.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        private void dtgComposicao_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes every control bound to the product after a composition grid cell changes.
            bdsProduto.ResetBindings(false);
        }

        private void dtgKit_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same refresh for edits in the kit grid.
            bdsProduto.ResetBindings(false);
        }

        #endregion

        private void chkLimiteProdutosMultisaboresHabilitado_CheckedChanged(object sender, EventArgs e)
        {
            TrataEnabledLimiteProdutosMultilojas(chkLimiteProdutosMultisaboresHabilitado.Checked);
        }

        #region Fornecedor

        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // Clears the supplier only when a product is selected.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).Fornecedor = null;
                bdsProduto.ResetBindings(false);
            }
        }

        private void uscBuscaFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                if (((ClsProdutoFull)bdsProduto.Current).Fornecedor != null)
                {
                    // The full supplier record is fetched with ClsFornecedorFull.Get and opened as
                    // a non-modal MDI sibling, with true passed as the form's second argument.
                    FrmFornecedor frmFornecedor = new FrmFornecedor(ClsFornecedorFull.Get(((ClsProdutoFull)bdsProduto.Current).Fornecedor), true);
                    frmFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                    frmFornecedor.MdiParent = this.MdiParent;
                    frmFornecedor.Show();
                }
            }
        }


        /// <summary>
        /// Gives the confirm button of the supplier view a handler that returns without changing
        /// the product.
        /// </summary>
        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
            return;
        }

        #endregion

        #region Marca

        /// <summary>
        /// The search form passes the chosen brand as sender. It is assigned directly to the
        /// product.
        /// </summary>
        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).Marca = (ClsMarca)sender;
                bdsProduto.ResetBindings(false);
            }
        }

        private void uscMarca_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).Marca = null;
                bdsProduto.ResetBindings(false);
            }
        }

        private void uscMarca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                if (((ClsProdutoFull)bdsProduto.Current).Marca != null)
                {
                    // The brand already held by the product is opened as a non-modal MDI sibling.
                    FrmMarca frmVisualizarMarca = new FrmMarca(((ClsProdutoFull)bdsProduto.Current).Marca);
                    frmVisualizarMarca.btnConfirmarClick_User += frmVisualizarMarca_btnConfirmarClick_User;
                    frmVisualizarMarca.MdiParent = this.MdiParent;
                    frmVisualizarMarca.Show();
                }
            }
        }

        /// <summary>
        /// Like the supplier view, confirming the brand view changes nothing here.
        /// </summary>
        private void frmVisualizarMarca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            return;
        }

        #endregion

        #region Tab - Código de barras

        private void dtgCodBarras_AddNewItem_User(object sender, EventArgs e)
        {
            // The barcode dialog receives the product, and the new barcode comes back through the
            // confirm handler below.
            ClsProdutoFull Prod = (ClsProdutoFull)bdsProduto.Current;
            FrmProdCodBar frm = new FrmProdCodBar(Prod);
            frm.btnConfirmarClick_User += FrmProduto_btnConfirmarClick_User;
            frm.ShowDialog(this);
        }

        private void FrmProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // A non-blank code that matches an existing one throws, so the Add below never runs.
            // For example, adding "789123" when it is already in the list raises "Código de barras
            // já cadastrado.". Blank codes skip this check but still go through
            // ValidarCodigoBarras.
            if (((ClsProdutoCodBarras)sender).CodigoBarras.Trim().Length > 0)
            {
                foreach (ClsProdutoCodBarras item in ((ClsProdutoFull)bdsProduto.Current).CodBarras)
                    if (item.CodigoBarras == ((ClsProdutoCodBarras)sender).CodigoBarras)
                        throw new Exception("Código de barras já cadastrado.");
            }

            // An exception from this validation also stops the code before it is added.
            ValidarCodigoBarras(((ClsProdutoCodBarras)sender).CodigoBarras);

            ((ClsProdutoFull)bdsProduto.Current).CodBarras.Add((ClsProdutoCodBarras)sender);

            bdsProduto.ResetBindings(false);
            // After the refresh, the barcode grid moves to the newly added row.
            bdsCodBarras.MoveLast();
        }

        private void dtgCodBarras_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            DialogResult res = MessageBox.Show("Remover código de barras?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Unlike the composition grid, the grid removes the row itself unless the answer is
            // something other than Yes.
            if (res != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void dtgCodBarras_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCodBarras.Current != null)
            {
                // The dialog receives the bound barcode itself rather than a copy, and its confirm
                // handler adds nothing to the list.
                FrmProdCodBar frm = new FrmProdCodBar((ClsProdutoCodBarras)bdsCodBarras.Current);
                frm.btnConfirmarClick_User += frmCodBarrasUpdate_btnConfirmarClick_User;
                frm.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("Nenhum código de barras selecionado");
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmCodBarrasUpdate_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // On edit, only ValidarCodigoBarras runs; the duplicate scan used when adding is not
            // repeated.
            ValidarCodigoBarras(((ClsProdutoCodBarras)sender).CodigoBarras);

            bdsCodBarras.ResetBindings(false);
            // The barcode grid is refreshed and then moves to its last row.
            bdsCodBarras.MoveLast();
        }

        #endregion

        #region Botão gerar codigo de barras

        private void tsmGerarCodBarras_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsProduto.Current != null)
            {
                try
                {
                    // The model generates the barcode. It returns null when it has none left, and
                    // the message below names 8-digit numeric codes as the ones used up.
                    ClsProdutoCodBarras codbarras = ((ClsProdutoFull)bdsProduto.Current).GerarCodBarras();
                    if (codbarras != null)
                    {
                        ((ClsProdutoFull)bdsProduto.Current).CodBarras.Add(codbarras);
                        bdsProduto.ResetBindings(false);
                        // The new barcode is appended to the product's list and then selected in
                        // the grid.
                        bdsCodBarras.MoveLast();
                    }
                    else
                        MessageBox.Show("Não existem mais código de barras numéricos de 8 dígitos disponíveis", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Botões Abrir Cofig Fiscal

        private void lnkAbrirConfigFiscalPadrao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmConfigFiscal frmConfigFiscal = new FrmConfigFiscal();
            // When this form is an MDI child, the fiscal configuration opens as a sibling;
            // otherwise it opens as a dialog owned by this form.
            if (this.MdiParent != null)
            {
                frmConfigFiscal.MdiParent = this.MdiParent;
                frmConfigFiscal.Show();
            }
            else
            {
                frmConfigFiscal.ShowDialog(this);
            }
        }

        private void lnkAbrirConfigFiscalPadraoEntrada_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmConfigFiscal frmConfigFiscal = new FrmConfigFiscal();
            // Preselects the Entrada tab before the form opens; the opening rule is otherwise the
            // same as above.
            frmConfigFiscal.AbaSelecionadaParaAbertura = Administrativo.Parametrizacoes.ConfigFiscal.EnumTipoConfigFiscal.Entrada;
            if (this.MdiParent != null)
            {
                frmConfigFiscal.MdiParent = this.MdiParent;
                frmConfigFiscal.Show();
            }
            else
            {
                frmConfigFiscal.ShowDialog(this);
            }
        }

        private void lnkAbrirConfigFiscalPadraoSaida_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmConfigFiscal frmConfigFiscal = new FrmConfigFiscal();
            // Preselects the Saida tab, with the same MDI-or-dialog rule.
            frmConfigFiscal.AbaSelecionadaParaAbertura = Administrativo.Parametrizacoes.ConfigFiscal.EnumTipoConfigFiscal.Saida;
            if (this.MdiParent != null)
            {
                frmConfigFiscal.MdiParent = this.MdiParent;
                frmConfigFiscal.Show();
            }
            else
            {
                frmConfigFiscal.ShowDialog(this);
            }
        }

        private void ConfigFiscalEntrada_RegimeTributarioChanged(EnumTipoRegimeTributario pNovoRegimeTributario)
        {
            // Refreshes the bindings, then calls ComponentesValueChanged_User with this form as
            // sender and null event arguments.
            bdsProduto.ResetBindings(false);
            ComponentesValueChanged_User(this, null);
        }

        #endregion

        #region Tabela de preço dos produtos

        private void dtgTabelaPrecoProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            // An id of 0 means the product has not been saved yet, so no price table can be
            // created for it.
            if (((ClsProdutoFull)bdsProduto.Current).GetId() == 0)
            {
                MessageBox.Show("Salve o produto primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Builds an empty new price table that already holds one price row for this
                // product, with both numeric values set to 0.
                ClsTabelaPreco tabPreco = new ClsTabelaPreco(0, "", "", new List<ClsTabelaPrecoProduto>(), new List<ClsCliente>(), false);
                tabPreco.Precos.Add(new ClsTabelaPrecoProduto(0, tabPreco, (ClsProdutoFull)bdsProduto.Current, 0, 0));

                FrmTabelaPreco frm = new FrmTabelaPreco(tabPreco, Estados.Inserir);
                frm.btnConfirmarClick_User += frm_tabPreco_btnConfirmarClick_User;
                frm.MdiParent = this.MdiParent;
                // Opens non-modally as an MDI sibling. The result arrives later through
                // frm_tabPreco_btnConfirmarClick_User.
                frm.Show();
            }
        }
        private void frm_tabPreco_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The type test is exact, so subclasses of ClsTabelaPreco and a null sender are
            // ignored.
            if (sender != null && sender.GetType() == typeof(ClsTabelaPreco))
            {
                ((ClsProdutoFull)bdsProduto.Current).TabelaPrecoProdutos = null;
                bdsProduto.ResetBindings(false);
                bdsTabelaPrecoProdutos.MoveFirst();
                // Moves bdsTabelaPrecoProdutos in step with this loop, so it relies on the binding
                // source having the same order as the list. For example, with owner ids 3, 8 and
                // 12 and a saved table with id 8, the loop stops at position 1 and that row is
                // recorded as changed.
                foreach (ClsTabelaPrecoProduto tabPrecoProd in ((ClsProdutoFull)bdsProduto.Current).TabelaPrecoProdutos)
                {
                    if (tabPrecoProd.GetOwner().GetId() == ((ClsTabelaPreco)sender).GetId())
                    {
                        ((ClsProdutoFull)bdsProduto.Current).tabelaPrecoProdutosAlterados.Add(tabPrecoProd);
                        break;
                    }
                    bdsTabelaPrecoProdutos.MoveNext();
                }
            }
        }

        #endregion

        private void dtgTabelaPrecoClientes_AddNewItem_User(object sender, EventArgs e)
        {
            // Same rule as for price tables: the product must be saved, that is, have a non-zero
            // id.
            if (((ClsProdutoFull)bdsProduto.Current).GetId() == 0)
            {
                MessageBox.Show("Salve o produto primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The client search form is created once and reused, and multi-select is set again
                // on each opening.
                if (_frmCliente == null)
                    _frmCliente = new FrmClienteBusca();

                _frmCliente.MultiSelect_User = true;

                // Removing the handler before adding it keeps exactly one subscription across
                // repeated clicks. Show(this) opens the search as a non-modal window owned by this
                // form.
                _frmCliente.btnInAltClick_user -= _frmCliente_btnInAltClick_user;
                _frmCliente.btnInAltClick_user += _frmCliente_btnInAltClick_user;
                _frmCliente.Show(this);
            }
        }
    }
}
