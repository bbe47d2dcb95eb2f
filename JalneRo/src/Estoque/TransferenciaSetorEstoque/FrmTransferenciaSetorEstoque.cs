/*
 * Edits a stock transfer between two stock sectors: a header with date, origin, destination and
 * notes, plus a grid of product items. The constructor loads the sector list once and feeds it to
 * both sector combos, and each time the main binding source receives a transfer its sector
 * references are swapped for the matching entries of those lists. Items are added by choosing a
 * product in the search control, typing a quantity and pressing Inserir or Enter; with the barcode
 * option checked, choosing a product inserts it at once.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    public partial class FrmTransferenciaSetorEstoque : FrmModeloFull
    {
        /// <summary>
        /// The base gets the module, a factory for a new empty transfer, and a loader that turns a
        /// search result into a full transfer.
        /// </summary>
        public FrmTransferenciaSetorEstoque() : base(EnumModulo.estoque_transferencia_setores_estoque, true, () => new ClsTransferenciaSetorEstoqueFull(), (pFrmModeloBuscaItem) => ClsTransferenciaSetorEstoqueFull.Get((ClsTransferenciaSetorEstoque)pFrmModeloBuscaItem))
        {
            this.InitializeComponent();

            List<ClsSetorEstoque> clsSEs = ClsSetorEstoque.Get(null, null);
            this.bdsSetoresEstoqueOrigem.DataSource = clsSEs;
            // The destination combo gets its own list object holding the same sector instances as
            // the origin combo.
            this.bdsSetoresEstoqueDestino.DataSource = new List<ClsSetorEstoque>(clsSEs);

            this.bdsTransferenciaSetoresEstoque.DataSourceChanged += bdsTransferenciaSetoresEstoque_DataSourceChanged;
        }

        /// <summary>
        /// Runs when a transfer is loaded or created; without it the combos' SelectedItem bindings
        /// would hold sector objects that are not entries of the combos' lists.
        /// </summary>
        private void bdsTransferenciaSetoresEstoque_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.bdsTransferenciaSetoresEstoque.Current != null)
            {
                ClsTransferenciaSetorEstoqueFull transferencia = (ClsTransferenciaSetorEstoqueFull)this.bdsTransferenciaSetoresEstoque.Current;
                // A null sector clears the combo; otherwise the sector with the same id is taken
                // from the list, and First throws if no such id was loaded.
                if(transferencia.SetorEstoqueOrigem == null)
                    this.cmbOrigem.SelectedIndex = -1;
                else
                    transferencia.SetorEstoqueOrigem = this.bdsSetoresEstoqueOrigem.List.OfType<ClsSetorEstoque>().First(it => it.GetId() == transferencia.SetorEstoqueOrigem.GetId());
                if(transferencia.SetorEstoqueDestino == null)
                    this.cmbDestino.SelectedIndex = -1;
                else
                    transferencia.SetorEstoqueDestino = this.bdsSetoresEstoqueDestino.List.OfType<ClsSetorEstoque>().First(it => it.GetId() == transferencia.SetorEstoqueDestino.GetId());
                // Pushes the replaced sectors back to the bound controls.
                this.bdsTransferenciaSetoresEstoque.ResetBindings(false);
            }
        }

        #region Eventos 

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the product chosen in the search form.
            this.bdsProdutoAInserir.DataSource = sender;

            if (this.chkUsaLeitorCodigoBarras.Checked)
                this.btnInserir_Click(sender, e);
        }

        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            // With the product source empty, Current is null and btnInserir_Click adds nothing.
            this.bdsProdutoAInserir.Clear();
        }

        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (this.bdsProdutoAInserir.Current != null)
            {
                // Opens the selected product as a separate form in the same MDI parent; nothing
                // happens when no product is chosen.
                FrmProduto frmVisualizar = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)this.bdsProdutoAInserir.Current).GetId()), (s1, e1) => { });
                frmVisualizar.MdiParent = this.MdiParent;
                frmVisualizar.Show();
                frmVisualizar.BringToFront();
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.bdsProdutoAInserir.Current != null)
                {
                    ClsTransferenciaSetorEstoqueFull transferencia = (ClsTransferenciaSetorEstoqueFull)this.bdsTransferenciaSetoresEstoque.Current;
                    ClsProduto prod = (ClsProduto)this.bdsProdutoAInserir.Current;
                    // New items get id 0; a quantity text such as "3" becomes a decimal paired
                    // with the product's decimal places, and a conversion error is shown by the
                    // catch below.
                    transferencia.Itens.Add(new ClsTransferenciaSetorEstoqueItem(0, transferencia, prod, new ClsDecimal(Converter.ToDecimal(this.dupQtdAInserir.Text, "Quantidade"), prod.NumeroCasasDecimais)));
                    // Clears the product and restores the default quantity so the next item starts
                    // fresh.
                    this.bdsProdutoAInserir.Clear();
                    this.dupQtdAInserir.Text = this.dupQtdAInserir.ValorPadrao_User;

                    this.uscBuscaProduto.Select();
                    this.uscBuscaProduto.Focus();
                    // Selects the new row in the grid.
                    this.bdsItens.MoveLast();
                    this.bdsTransferenciaSetoresEstoque.ResetBindings(false);
                }
            }
            catch (Exception exp)
            {
                FrmMensagem.ShowMsg(exp.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dupQtdAInserir_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box takes the same path as clicking Inserir.
            if (e.KeyCode == Keys.Return)
                this.btnInserir.PerformClick();
        }

        #endregion
    }
}
