/*
 * Small window for adding one product to the cost review held by the ClsGerenciaCustos passed in.
 * A product comes either from the product search form or from a scale barcode typed into the
 * search box. CarregarProdutoAInserir binds it, fills the price with its sale price and, when the
 * barcode option is checked, presses the insert button at once. The insert handler rejects a
 * product already in the list, appends a new item to the shared list and raises ItemInserted so
 * the owner can refresh. It then clears the fields for the next product.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Balanca;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public partial class FrmGerenciaCustosInsertItem : FrmModeloSimple
    {
        #region Variáveis

        private ClsGerenciaCustos _gerenciaCustos;

        #endregion

        #region Construtores

        public FrmGerenciaCustosInsertItem(ClsGerenciaCustos pGerenciaCustos)
            : base(Eoperacao.ArquivoNovo, EnumModulo.estoque_gerencia_custo)
        {
            _gerenciaCustos = pGerenciaCustos;
            InitializeComponent();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Raised with a null sender and null arguments after each successful insert, so handlers
        /// cannot rely on either.
        /// </summary>
        public event EventHandler ItemInserted;

        #endregion

        #region Botões

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // When no product is bound nothing is inserted, but the base handler below still runs.
            if (bdsProdutoInserir.Current != null)
            {
                try
                {
                    ClsProduto produto = (ClsProduto)bdsProdutoInserir.Current;
                    // Duplicates are matched by product id against all items, not only the
                    // displayed ones; the thrown exception is caught just below and shown as a
                    // message.
                    if (_gerenciaCustos.GetItens().Exists(it => it.GetProdutoNew().GetId().Equals(produto.GetId()))) { this.uscBuscaProduto.Focus(); throw new Exception("Este produto já foi inserido."); }
                    // The new item gets quantity 1, the product's current cost as its cost, and
                    // the typed price.
                    _gerenciaCustos.GetItens().Add(new ClsGerenciaCustosItem(_gerenciaCustos, null, produto, 1, produto.PrecoCusto, FenvoVex.ClsStatica.Converter.ToDecimal(this.txtPreco.Text, "Valor")));
                    ItemInserted?.Invoke(null, null);
                    // Clearing the binding source and resetting the price gets the form ready for
                    // the next product without closing it.
                    bdsProdutoInserir.Clear();
                    this.txtPreco.Text = "0";
                    this.uscBuscaProduto.Select();
                    this.uscBuscaProduto.Focus();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            base.btnInAlt_Click(sender, e);
        }

        #endregion

        #region Funções

        private void CarregarProdutoAInserir(object sender)
        {
            ClsProduto produto = (ClsProduto)sender;
            bdsProdutoInserir.DataSource = produto;
            this.txtPreco.Text = produto.PrecoVenda.ToString();
            // With the barcode option checked, a loaded product is inserted right away, so a scan
            // needs no extra keystroke.
            if (this.chkEntradaDireta.Checked) GetBtnInAlt().PerformClick();
        }

        #endregion

        #region Eventos de janelas

        private void FrmGerenciaCustosInsertItem_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarProdutoAInserir(sender);
        }

        #endregion

        #region Eventos de controles

        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bdsProdutoInserir.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsProdutoInserir.Current != null)
            {
                FrmProduto frmProdutoVisualizar = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProdutoInserir.Current).GetId()), new EventHandler(frmVisualizarProduto_btnConfirmarClick_User));
                frmProdutoVisualizar.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void txtPreco_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the price field confirms the insert, the same as the button.
            if (e.KeyCode == Keys.Return) GetBtnInAlt().PerformClick();
        }

        #endregion

        #region Eventos de busca

        private void uscBuscaProduto_Buscando_User(object sender, CancelEventArgs e)
        {
            // Runs only for non-empty text while no product is loaded yet, so a product that is
            // already loaded is not searched again.
            if (this.uscBuscaProduto.Text != null && this.uscBuscaProduto.Text.Trim().Length > 0 && bdsProdutoInserir.Current == null)
            {
                //if produto com codigo utilizado na balança
                if (ClsConfigProduto.GetInstancia().UsarBalanca)
                {
                    if (ClsBalancaCodBarras.IsCodBarrasBalanca(this.uscBuscaProduto.Text))
                    {
                        // Cancelling stops the normal search, so the scale code is resolved here
                        // instead.
                        e.Cancel = true;
                        // If no product matches the code, the typed text is cleared and focus
                        // returns to the search box; other errors only show their message.
                        ClsBalancaCodBarras balancaCodBarras = new ClsBalancaCodBarras(this.uscBuscaProduto.Text);
                        try { CarregarProdutoAInserir(balancaCodBarras.BuscarProduto()); }
                        catch (ExcProdutoNaoEncontrado ex) { this.uscBuscaProduto.txtBusca.Clear(); MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); this.uscBuscaProduto.Focus(); }
                        catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        finally { this.Cursor = Cursors.Default; }
                    }
                }
            }
        }

        #endregion

    }
}
