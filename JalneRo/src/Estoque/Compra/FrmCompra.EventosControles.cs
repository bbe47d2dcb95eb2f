/*
 * Event handlers and helpers for the purchase form: linking a purchase to an incoming invoice
 * note, opening comparison, print and last-purchase windows, switching between payment method and
 * chart-of-accounts entry, reading scale barcodes in product search, and toggling supplier-unit
 * columns. Most handlers read the current purchase from bdsCompra or the current item from
 * bdsItens or bdsItemAInserir and pass it to another form. The scale-barcode search fills the
 * quantity box before CarregarProdutoAInserir reads it back. The static Open reuses an open
 * purchase form when it can and creates a new one otherwise.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Balanca;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.ComparaCompraEntradaNF;
using JalneRo.Estoque.Compra.Impresso;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Relatorios.Estoque.UltimaCompraPorProduto;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.Compra
{
    public partial class FrmCompra : JalneRo.Padroes.FrmModeloFull
    {
        #region Eventos
        /// <summary>
        /// Called with the chosen note as sender; it links that note to the current purchase, but
        /// only when their stock entries do not conflict.
        /// </summary>
        private void frmRelacionarNF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Entries are fetched once with the note's id as the second argument and once with the
            // purchase's id as the first, so the two lists can be compared.
            List<ClsEntrada> lstEntradasNF = ClsEntrada.Get(0, ((ClsNotaEntrada)sender).GetId(), null);
            List<ClsEntrada> lstEntradasCompra = ClsEntrada.Get(((ClsCompraFull)bdsCompra.Current).GetId(), 0, null);
            // Linking is allowed when either side has no entries, or when both have exactly one
            // entry with the same id. For example, purchase entry 7 and note entry 7 pass, while
            // purchase entry 7 and note entry 8 fall to the exception below.
            if (((lstEntradasCompra.Count == 0) || (lstEntradasNF.Count == 0)) || ((lstEntradasCompra.Count == 1) && (lstEntradasNF.Count == 1) && (lstEntradasCompra[0].GetId() == lstEntradasNF[0].GetId())))
            {
                // Both updates share one transaction so the purchase and the note change together.
                using (NpgsqlTransaction banco = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
                {
                    try
                    {
                        ((ClsCompraFull)bdsCompra.Current).UpdateIdNotaEntradaAutomatica(((ClsNotaEntrada)sender).GetId());
                        // Only a purchase that has an automatic entry (id above zero) also gets
                        // that entry recorded on the note.
                        if (((ClsCompraFull)bdsCompra.Current).GetIdEntradaAutomatica() > 0)
                            ClsNotaEntrada.UpdateIdEntrada(((ClsCompraFull)bdsCompra.Current).GetIdEntradaAutomatica(), ((ClsNotaEntrada)sender).GetId());
                    }
                    catch
                    {
                        // The rollback happens before the rethrow, so the commit in the finally
                        // block still runs on this path.
                        banco.Rollback();
                        throw;
                    }
                    finally
                    {
                        try
                        {
                            banco.Commit();
                        }
                        catch (InvalidOperationException)
                        {
                            // Pode ocorrer InvalidOperationException caso necessário efetuar um ROLLBACK antes, portanto não deve aparecer para o usuário.
                        }
                    }
                }
                // Runs only after the link is stored, so the NF button's GerarOuAbrir flag is
                // cleared only on success.
                uscButtonNF.GerarOuAbrir = false;
                MessageBox.Show("Nota de entrada relacionada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                throw new Exception("Não é possível relacionar com a nota fiscal.\nVerifique as entradas da compra e/ou nota fiscal.");
        }

        private void frmEscolherNF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The sender holds only a note reference, so the full note is loaded again by its id
            // before the note form opens in the same MDI parent.
            FrmNotaEntrada.Open(ClsNotaEntradaFull.Get(((ClsNotaEntrada)sender).GetId()), MdiParent);
        }

        private void btnComparacao_Click(object sender, EventArgs e)
        {
            // Without a current purchase, nothing happens and no message is shown.
            if (bdsCompra.Current != null)
            {

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    FrmComparaCompraEntradaNF form = new FrmComparaCompraEntradaNF(null, null, (ClsCompraFull)bdsCompra.Current);
                    form.MdiParent = MdiParent;
                    form.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The catch handles every exception, so this reset is reached whether or not the
                // form opened.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnImprimiCompra_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The print form gets the current purchase plus the state of the supplier-unit
                // toggle, matching the columns shown in the grid.
                FrmImpressoCompra form = new FrmImpressoCompra((ClsCompraFull)bdsCompra.Current, true, tsmExibirUnFornecedor.Checked);
                form.MdiParent = MdiParent;
                form.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;

        }

        private void UltimaCompraPorProduto_Click(object sender, EventArgs e)
        {
            // Works on the item being prepared for insertion, not on the items already in the
            // grid.
            if ((ClsCompraItem)bdsItemAInserir.Current != null)
            {
                // The full product is loaded again by the item's product id before the history
                // opens.
                OpenUltimasComprasPorProduto(ClsProdutoFull.Get(((ClsCompraItem)bdsItemAInserir.Current).GetProduto().GetId()));
            }
            else
            {
                MessageBox.Show("Nenhum produto selecionado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsmiUltimasCompras_Click(object sender, EventArgs e)
        {
            // Unlike the handler above, this one uses the item selected in the grid and opens a
            // printable report owned by this form.
            if ((ClsCompraItem)bdsItens.Current != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FrmRelUltimaCompraImpresso frm = new FrmRelUltimaCompraImpresso(((ClsCompraItem)bdsItens.Current).GetProduto());
                    frm.Owner = this;
                    frm.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("Nenhum produto selecionado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void chkInformarContaPc_CheckedChanged(object sender, EventArgs e)
        {
            // Clears any account chosen before, so switching modes never keeps a stale account.
            bdsPc.Clear();
            // Exactly one of the payment-method combo and the account picker is visible at a time.
            cmbFormaPg.Visible = !chkInformarContaPc.Checked;
            uscPc.Visible = chkInformarContaPc.Checked;
            // Reruns the payment-method handler so the fields that depend on it follow the new
            // mode.
            cmbFormaPg_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The sender is the chosen chart-of-accounts item. Its Flutuante flag decides whether the
        /// due date can be edited. A null sender leaves the date picker as it was.
        /// </summary>
        private void frmPcBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
                dtpVencimento.Enabled = ((ClsPlanoDeContasItem)sender).Flutuante;
            bdsPc.DataSource = sender;
        }

        private void uscPc_Limpar_User(object sender, EventArgs e)
        {
            bdsPc.Clear();
            dtpVencimento.Enabled = false;
        }

        /// <summary>
        /// Takes over the search only when the text is not blank, no item is waiting to be
        /// inserted, the scale is enabled in the product settings and the text is a scale barcode.
        /// Otherwise the normal search runs.
        /// </summary>
        private void uscBuscaProduto_Buscando_User(object sender, CancelEventArgs e)
        {
            if (uscBuscaProduto.Text != null)
                if (uscBuscaProduto.Text.Trim().Length > 0)
                    if ((ClsCompraItem)bdsItemAInserir.Current == null)
                    {
                        if (ClsConfigProduto.GetInstancia().UsarBalanca)
                        {
                            ClsBalancaCodBarras codBarrasBalanca;
                            if (ClsBalancaCodBarras.IsCodBarrasBalanca(uscBuscaProduto.Text))
                            {
                                // Cancelling the event stops the normal product search from also
                                // running on the barcode text.
                                e.Cancel = true;
                                codBarrasBalanca = new ClsBalancaCodBarras(uscBuscaProduto.Text);
                                try
                                {
                                    // The quantity from the barcode must be written before
                                    // CarregarProdutoAInserir, which reads dupQtdAInserir.Text
                                    // into the new item.
                                    dupQtdAInserir.Text = codBarrasBalanca.GetQtd().ToString();
                                    CarregarProdutoAInserir(codBarrasBalanca.BuscarProduto());
                                }
                                catch (Cadastros.Produto.ExcProdutoNaoEncontrado ex)
                                {
                                    // On a product that is not found, the search box is cleared
                                    // and refocused so another code can be scanned.
                                    uscBuscaProduto.txtBusca.Clear();
                                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    uscBuscaProduto.Focus();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                finally
                                {
                                    // This resets the form's own Cursor property, not
                                    // Cursor.Current.
                                    Cursor = Cursors.Default;
                                }
                            }
                        }
                    }

        }

        /// <summary>
        /// Switches between the internal-unit columns and the supplier-unit columns, so only one of
        /// the two sets is visible, then recolors the supplier quantities.
        /// </summary>
        private void tsmExibirUnFornecedor_Click(object sender, EventArgs e)
        {
            qtdDataGridViewTextBoxColumn.Visible = !tsmExibirUnFornecedor.Checked;
            descUnidadeDataGridViewTextBoxColumn.Visible = !tsmExibirUnFornecedor.Checked;
            PrecoBrutoUnitario.Visible = !tsmExibirUnFornecedor.Checked;
            QtdFornecedor.Visible = tsmExibirUnFornecedor.Checked;
            UNFornecedor.Visible = tsmExibirUnFornecedor.Checked;
            FatorConversaoUnFornecedor.Visible = tsmExibirUnFornecedor.Checked;
            PrecoBrutoTotalFornecedor.Visible = tsmExibirUnFornecedor.Checked;
            AtualizaLayoutItens();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Builds a new pending item for the product. The price is the product's cost price,
        /// discounts, additions, freight, IPI and ST are zero, and the ICMS rate and base reduction
        /// come from the product or the default. The item is bound to bdsItemAInserir for editing.
        /// </summary>
        private void CarregarProdutoAInserir(ClsProduto pProduto)
        {

            ClsCompraItem compraItem;
            long id = 0;
            ClsCompraFull compra = ((ClsCompraFull)bdsCompra.Current);
            ClsProduto produto = pProduto;
            decimal precoBrutoUnitario = pProduto.PrecoCusto;
            decimal qtd = 1;
            decimal desconto = 0;
            decimal acrescimo = 0;
            decimal frete = 0;
            bool usarIpiProduto = false;
            decimal percentualIpiProduto = 0;
            decimal percentualIpi = 0;
            decimal percentualST = 0;
            decimal percentualIcmsCompra = 0;
            decimal valorIcmsFreteCompra = 0;
            decimal baseCalculoICMSST = 0;
            decimal aliqIcmsEfetivaProduto = produto.GetAliquotaICMSEfetivaProdOuPadrao();
            decimal percenualReduzidoBCICMS = produto.GetPercentualReducaoBCICMSEntradaProdOuPadrao();
            // The item is built with a quantity of 1, which is replaced right below by the
            // quantity typed in the box.
            compraItem = new ClsCompraItem(id, compra, produto, precoBrutoUnitario, qtd, null, desconto, acrescimo, frete, usarIpiProduto, percentualIpiProduto, percentualIpi, percentualST, percentualIcmsCompra, aliqIcmsEfetivaProduto, percenualReduzidoBCICMS, null, baseCalculoICMSST, valorIcmsFreteCompra, 0);
            // The "Quantidade" label names the field in the converter when the text is not a valid
            // decimal, and in that case the item is not bound.
            compraItem.Qtd = ClsStatica.Converter.ToDecimal(dupQtdAInserir.Text, "Quantidade");
            bdsItemAInserir.DataSource = compraItem;
            bdsItemAInserir.ResetBindings(false);
            // Focus moves to the quantity box so the user can adjust the amount before inserting.
            dupQtdAInserir.Focus();
        }

        /// <summary>
        /// Marks in dark red each grid row whose quantity is not a whole multiple of the supplier
        /// conversion factor.
        /// </summary>
        private void AtualizaLayoutItens()
        {
            foreach (DataGridViewRow dgvR in dtgItens.Rows)
            {
                ClsCompraItem item = (ClsCompraItem)dgvR.DataBoundItem;
                // Example: a quantity of 10 with a factor of 6 leaves 4, so the row is red. A
                // quantity of 12 leaves 0, so it is black. A factor of zero makes this decimal
                // modulo throw DivideByZeroException.
                decimal restanteFornecedor = item.Qtd % item.FatorConversaoUnFornecedor;
                if (restanteFornecedor > 0)
                {
                    // Both the normal and the selected colors are set, so the mark stays visible
                    // when the row is selected.
                    dtgItens[QtdFornecedor.Index, dgvR.Index].Style.ForeColor = ClsConfig.ColorDarkRedListItemDefault;
                    dtgItens[QtdFornecedor.Index, dgvR.Index].Style.SelectionForeColor = ClsConfig.ColorDarkRedListItemDefault;
                }
                else
                {
                    dtgItens[QtdFornecedor.Index, dgvR.Index].Style.ForeColor = ClsConfig.ColorBlackListItemDefault;
                    dtgItens[QtdFornecedor.Index, dgvR.Index].Style.SelectionForeColor = ClsConfig.ColorBlackListItemDefault;
                }
            }
        }
        #endregion

        /// <summary>
        /// Scans the open MDI children in order. The first purchase form in search state is reused
        /// and loads the requested purchase. A form in another state is only brought forward if it
        /// already shows the same purchase id. If neither is found, a new form is created under
        /// pMDI.
        /// </summary>
        public static void Open(ClsCompra pCompra, Form pMDI)
        {
            FrmCompra form;
            // The search goes through the MDI singleton's children, while a new form is attached
            // to the pMDI passed in.
            foreach (Form f in MDI.GetInstancia().MdiChildren)
            {
                if (f.GetType() == typeof(FrmCompra))
                {
                    // Only a form in search state can have its data replaced, so one with an edit
                    // in progress is never overwritten.
                    if (((FrmCompra)f).EstadoAtual == Estados.busca)
                    {
                        ((FrmCompra)f).bdsCompra.DataSource = ClsCompraFull.Get(pCompra.GetId());
                        ((ClsCompraFull)((FrmCompra)f).bdsCompra.Current).CarregarUnFornecedorItens();
                        ((FrmCompra)f).VerificarNF();
                        ((FrmCompra)f).VerificarEntrada();
                        ((FrmCompra)f).EstadoBuscar();
                        // Returning here stops the loop, so at most one existing form is reused.
                        f.Show();
                        f.Focus();
                        return;
                    }
                    else
                    {
                        if (((FrmCompra)f).bdsCompra.Current != null)
                        {
                            if (((ClsCompraFull)((FrmCompra)f).bdsCompra.Current).GetId() == pCompra.GetId())
                            {
                                f.Show();
                                f.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            // The purchase is loaded again by id, so the new form gets the full purchase even when
            // only a basic ClsCompra was passed in.
            form = new FrmCompra(ClsCompraFull.Get(pCompra.GetId()));
            form.MdiParent = pMDI;
            form.Show();
        }

        #region Designner
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and the base form
            // always finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
