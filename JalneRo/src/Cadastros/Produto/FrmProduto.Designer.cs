using System;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto
{
    partial class FrmProduto
    {
        private void cmsLotes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var lote = (ClsLoteValidade)bdsLotesValidades.Current;
                tsmVisualizarNF.Enabled = lote?.HasNotaEntrada ?? false;
            }
            catch (Exception err)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(err);
            }
        }

        private void dgtLotesValidades_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var row = (ClsLoteValidade)dgtLotesValidades.Rows[e.RowIndex].DataBoundItem;
                var dataSistema = DateTime.Now.Date;
                var corRow = Color.Black;

                if (DateTime.Compare(row.DataValidade.Date, dataSistema) < 0)
                    corRow = Color.Red;


                var cell = dgtLotesValidades.Rows[e.RowIndex].Cells[clnDataValidade.Index];

                cell.Style.ForeColor = corRow;
                cell.Style.SelectionForeColor = corRow;
            }
            catch (Exception err)
            {
                ClsErrosLog.RegistrarErro(err);
            }
        }

        private void chkIfood_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasIfood();
        }

        private void chkTray_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasTray();
            TrataCamposIntegracao();
        }

        private void chkMenuDigital_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasMenuDigital();
        }

        private void chkCatalogoOnline_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasCatalogoOnline();
        }

        private void chkPrecoDiferenteIfood_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasIfood();
        }

        private void chkPrecoDiferenteTray_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasTray();
        }

        private void chkPrecoDiferenteMenu_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasMenuDigital();
        }

        private void chkPrecoDiferenteCatalogo_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaCamposPlataformaVendasCatalogoOnline();
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
