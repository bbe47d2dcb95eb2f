/*
 * Edits a lot's validity date, optional manufacturing date, lot number and inactive flag through a
 * binding source over ILoteValidade. Each constructor chooses the bound object (a new lot for a
 * product, a lot for an entry-note item, or a given lot) and which controls stay usable. Saving
 * validates the current lot before handing it to the base form, and the note button opens the
 * entry note linked to the lot.
 */
using System;
using System.Windows.Forms;

using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Produto.LoteValidade
{
    public partial class FrmLoteValidade : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmLoteValidade(ClsProduto pProduto) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            this.InitializeComponent();
            this.chkInativo.Enabled = false;
            this.bdsLoteValidade.DataSource = new ClsLoteValidade(pProduto);
        }

        public FrmLoteValidade(JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem pItem) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // Chained assignment: both Inativo and the note button are turned off for a lot built
            // from a note item.
            this.chkInativo.Enabled =
            this.btnVisualizarNF.Visible = false;
            this.bdsLoteValidade.DataSource = new JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItemLote(pItem);
        }

        public FrmLoteValidade(ILoteValidade pLote) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // Inativo is editable only for a saved ClsLoteValidade; an id of 0 or any other
            // ILoteValidade type disables it.
            if (pLote.GetId() == 0 || !(pLote is ClsLoteValidade)) { this.chkInativo.Enabled = false; }
            this.bdsLoteValidade.DataSource = pLote;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ILoteValidade vLote = (ILoteValidade)this.bdsLoteValidade.Current;
                if (vLote != null)
                {
                    // Validate runs first, so a failing lot throws into the catch and is shown
                    // without reaching the base save; the lot is passed as sender.
                    vLote.Validate();
                    base.btnInAlt_Click(vLote, e);
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnVisualizarNF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsLoteValidade vLote = (ClsLoteValidade)this.bdsLoteValidade.Current;

                if (!vLote.HasNotaEntrada || !vLote.GetIdNotaEntrada().HasValue) { throw new Exception("Nota fiscal não encontrada."); }
                JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull vNota = JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull.Get(vLote.GetIdNotaEntrada().Value);
                // A null note and an id of 0 are both treated as not found.
                if ((vNota?.GetId() ?? 0) == 0) { throw new Exception("Nota fiscal não encontrada."); }

                JalneRo.Estoque.NotaEntrada.FrmNotaEntrada vFrm = new JalneRo.Estoque.NotaEntrada.FrmNotaEntrada(vNota, false);
                vFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkFabricacao_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is also bound to EnabledDataFabricacao; this only switches whether the
            // date picker can be edited.
            this.dtpFabricacao.Enabled = this.chkFabricacao.Checked;
        }
    }
}
