/*
 * Shows a read-only grid that compares each product's quantity and value across a purchase, a
 * stock entry and an entry invoice. The three records are wrapped in one ClsComparaCompraEntradaNF
 * held by bdsCompara, and its Itens list feeds bdsComparaItem and the grid. The radio buttons set
 * a filter flag on that object and refresh the bindings. Form load, list changes and data source
 * changes each re-run the pass that marks differing cells in red bold.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using FenvoVex.Componentes.Behaviors.FormatarColuna;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.ComparaCompraEntradaNF
{
    public partial class FrmComparaCompraEntradaNF : FrmModeloSimple
    {
        public FrmComparaCompraEntradaNF(ClsNotaEntradaFull pNotaEntrada, ClsEntradaFull pEntrada, ClsCompraFull pCompra)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Consulta, EnumModulo.indefinido)
        {
            // The data source is assigned only after InitializeComponent, because bdsCompara does
            // not exist before that call.
            InitializeComponent();
            (bdsCompara as BindingSource).DataSource = new ClsComparaCompraEntradaNF(pNotaEntrada, pEntrada, pCompra);
        }

        /// <summary>
        /// Assumes grid row i shows bdsComparaItem item i, since the grid is bound to that source.
        /// Value and quantity are checked separately, so a row can have one group of three cells
        /// styled, or both. Any exception on a row is swallowed and the loop moves on.
        /// </summary>
        private void DestacaItensComDiferencas()
        {
            DataGridViewCellStyle cellStyleDiferenca = new DataGridViewCellStyle();

            cellStyleDiferenca.Font = new System.Drawing.Font(dtgItens.Font.FontFamily, dtgItens.Font.Size, System.Drawing.FontStyle.Bold);
            cellStyleDiferenca.ForeColor = System.Drawing.Color.Red;

            for (int i = 0; i < bdsComparaItem.Count; i++)
            {
                try
                {
                    if ((bdsComparaItem[i] as ClsComparaCompraEntradaNFItem).HasDiferenceValor)
                    {
                        dtgItens["valorNFDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                        dtgItens["valorEntradaDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                        dtgItens["valorCompraDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                    }

                    if ((bdsComparaItem[i] as ClsComparaCompraEntradaNFItem).HasDiferenceQtd)
                    {
                        dtgItens["qtdNFDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                        dtgItens["qtdEntradaDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                        dtgItens["qtdCompraDataGridViewTextBoxColumn", i].Style.ApplyStyle(cellStyleDiferenca);
                    }
                }
                catch { };
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DestacaItensComDiferencas();
        }

        private void bdsComparaItem_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            DestacaItensComDiferencas();
        }

        private void bdsComparaItem_DataSourceChanged(object sender, EventArgs e)
        {
            DestacaItensComDiferencas();
        }

        /// <summary>
        /// All four radio buttons share this handler, and the sender decides which filter flag is
        /// set.
        /// </summary>
        private void rdbTodos_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (sender == rdbDiferenca)
                (bdsCompara.Current as ClsComparaCompraEntradaNF).FiltroDiferenca = true;
            else
            if (sender == rdbDiferencaQtd)
                (bdsCompara.Current as ClsComparaCompraEntradaNF).FiltroDiferencaQtd = true;
            else
            if (sender == rdbDiferencaValor)
                (bdsCompara.Current as ClsComparaCompraEntradaNF).FiltroDiferencaValor = true;
            else
            if (sender == rdbTodos)
                (bdsCompara.Current as ClsComparaCompraEntradaNF).FiltroTodos = true;

            // ResetBindings(false) makes bound controls re-read the comparison object, so the grid
            // shows the newly filtered items.
            bdsCompara.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }
    }
}
