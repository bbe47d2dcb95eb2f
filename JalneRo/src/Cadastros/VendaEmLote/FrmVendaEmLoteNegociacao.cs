/*
 * Loads batch-sale negotiation records into a binding source and lets the user add, edit and
 * remove them before saving. Rows come from ClsVendaEmLoteNegociacao.Get, filtered by the "Somente
 * Ativos" box. New rows come from the negotiation search dialog. Removed rows wait in
 * _vendasRetiradas. Saving writes every listed record, deletes the waiting ones, then reloads,
 * which also empties that queue.
 */
using JalneRo.Comercial.Negociacao;
using FenvoVex;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System.Windows.Forms;


namespace JalneRo.Cadastros.VendaEmLote
{
    public partial class FrmVendaEmLoteNegociacao : FrmModeloSimple
    {
        /// <summary>
        /// Rows removed from the grid since the last load; they are deleted only when the user
        /// saves.
        /// </summary>
        List<ClsVendaEmLoteNegociacao> _vendasRetiradas = new List<ClsVendaEmLoteNegociacao>();

        public FrmVendaEmLoteNegociacao() : base(Eoperacao.InAltConsultaLimpa)
        {
            InitializeComponent();
        }

        #region Eventos override

        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            if (bdsVendasEmLote.Count > 0)
            {
                foreach (ClsVendaEmLoteNegociacao venda in bdsVendasEmLote.List)
                {
                    try
                    {
                        // An id above zero marks a stored record, so it is updated; id 0 marks a
                        // new one, so it is inserted. A failing record is skipped and the loop
                        // goes on.
                        if (venda.GetId() > 0)
                            venda.Update(venda);
                        else
                            venda.Save();
                    }
                    catch
                    {
                    }
                }

                foreach (ClsVendaEmLoteNegociacao venda in _vendasRetiradas)
                {
                    try
                    {
                        venda.Delete();
                    }
                    catch
                    {
                    }
                }

                // Reloads from storage and empties the removal queue.
                chkSomenteAtivos_CheckedChanged(sender, e);
            }

            base.btnInAlt_Click(sender, e);
        }

        #endregion

        #region Eventos User

        private void dtgVendasEmLote_AddNewItem_User(object sender, System.EventArgs e)
        {
            frmNegociacaoBusca.ShowDialog();
        }

        private void frmNegociacaoBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            // The sender is the list of items picked in the search dialog. Each becomes a new
            // record with id 0, so saving inserts it.
            foreach (IFrmModeloBuscaItem negociacao in (List<IFrmModeloBuscaItem>)sender)
            {
                try
                {
                    int pos = bdsVendasEmLote.Add(new ClsVendaEmLoteNegociacao(0, "", "", "", "", (ClsNegociacao)negociacao, null, false, "", System.DateTime.MinValue, null));
                    // Moves the current row to each newly added record, so the last one stays
                    // selected.
                    bdsVendasEmLote.Position = pos;
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Eventos
        private void dtgVendasEmLote_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            _vendasRetiradas.Add((ClsVendaEmLoteNegociacao)e.Row.DataBoundItem);
        }

        private void FrmVendaEmLote_Load(object sender, System.EventArgs e)
        {
            // The first argument is the inverse of the checkbox, so an unchecked box passes true.
            bdsVendasEmLote.DataSource = ClsVendaEmLoteNegociacao.Get(!chkSomenteAtivos.Checked, false, System.DateTime.Now, System.DateTime.Now, false, System.DateTime.Now, System.DateTime.Now, false);
        }

        private void chkSomenteAtivos_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            FrmVendaEmLote_Load(sender, e);
            bdsVendasEmLote.ResetBindings(false);
            // Rows queued from the previous list are dropped, because that list has just been
            // replaced.
            _vendasRetiradas.Clear();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion

    }
}
