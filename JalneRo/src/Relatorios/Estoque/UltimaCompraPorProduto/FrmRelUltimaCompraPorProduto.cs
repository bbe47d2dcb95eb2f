/*
 * Shows the latest purchases of one product. The constructor builds a ClsRelUltimaCompraPorProduto
 * for that product, using the grouping chosen in cmbAgrupador and the count in txtLimit, and binds
 * it to bdsUltimaCompra. That binding fills the header fields and, through its ComprasDisplay
 * member, the purchase grid. Leaving txtLimit re-filters the bound report, and the grid's
 * UpdateItem_User event opens the current purchase in FrmCompra as a modal dialog.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Compra;
using JalneRo.Padroes;
using System;
using FenvoVex;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex.Componentes;
using LinkConfig;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    public partial class FrmRelUltimaCompraPorProduto : FrmModeloSimple
    {
        public FrmRelUltimaCompraPorProduto(ClsProdutoFull pProduto)
            : base(EnumModulo.rel_ultimas_compras_produto)
        {
            InitializeComponent();
            
            this.cmbAgrupador.CarregarEnum(typeof(EnumUltimaCompraPorProdutoAgrupador));

            // The enum is loaded first so that SelectedValue holds a value to cast; the single
            // product is wrapped in a list.
            var _relatorio = new ClsRelUltimaCompraPorProduto(new List<ClsProduto> { pProduto}, (EnumUltimaCompraPorProdutoAgrupador)cmbAgrupador.SelectedValue);

            // txtLimit starts as "10", so the first load asks for 10 purchases; int.Parse throws
            // on non-numeric text.
            _relatorio.FiltrarCompras(int.Parse(this.txtLimit.Text));

            // Throwing here aborts construction, so no form exists for a product without purchases
            // and the caller must catch it.
            if (_relatorio.ComprasSemAgrupador.Count == 0)
                throw new Exception("Nenhuma compra encontrada para este produto." + "\n" + pProduto.CodigoEDescricao);

            this.bdsUltimaCompra.DataSource = _relatorio;

            this.EstadoInativo();
        }

        private void CarregarRelatorio()
        {
            ((ClsRelUltimaCompraPorProduto)this.bdsUltimaCompra.Current).FiltrarCompras(int.Parse(this.txtLimit.Text));
            
            // ResetBindings makes the header fields and the grid reread the report after
            // FiltrarCompras changes it in place.
            this.bdsUltimaCompra.ResetBindings(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            txtLimit.LostFocus += txtLimit_LostFocus;
            
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            this.timer1.Start();
            base.OnShown(e);
        }

        /// <summary>
        /// Focusing txtLimit and then cmbAgrupador leaves focus on the combo; stopping the timer
        /// makes this run only once after Shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.txtLimit.Focus();
            this.cmbAgrupador.Focus();
            this.timer1.Stop();
        }

        void txtLimit_LostFocus(object sender, EventArgs e)
        {
            if (this.bdsUltimaCompra.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Unparsable text is ignored; with QtdRetorno 10, typing 20 reloads, while
                    // retyping 10 does nothing.
                    if (int.TryParse(this.txtLimit.Text, out int _limit))
                    {
                        if (((ClsRelUltimaCompraPorProduto)this.bdsUltimaCompra.Current).QtdRetorno != _limit)
                        {
                            this.CarregarRelatorio();
                        }
                    }
                }
                catch (Exception _e)
                {
                    MessageBox.Show(_e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgCompras_UpdateItem_User(object sender, EventArgs e)
        {
            if (this.bdsUltimaCompraItem.Current != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ClsCompraFull _objCompra = ClsCompraFull.Get(((ClsRelUltimaCompraPorProdutoItem)this.bdsUltimaCompraItem.Current).GetIdCompra());

                    FrmCompra _frmCompra = new FrmCompra(_objCompra);

                    _frmCompra.btnConfirmarClick_User += (sender1, e1) =>
                    {
                    };

                    _frmCompra.ShowDialog(this);
                }
                catch (Exception _e)
                {
                    MessageBox.Show(_e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Restores the cursor even when loading the purchase or showing the dialog
                    // throws.
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
