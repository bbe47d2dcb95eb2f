/*
 * Shows IPI situation codes in a grid so the user can pick some, then returns the choice through
 * the FenvoVex base form. The constructors fill the binding source from
 * ClsSitTribIpiBuscaItem.Get, optionally filtered by the entry flag, and may then tick codes
 * passed in or switch to single selection. On confirm, btnInAlt_Click collects the ticked
 * situations, or the current row in single mode, and hands that list to the base handler.
 * Double-click and Return confirm only in single mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarriLor.Tributacao.SitTrib.Ipi
{
    /// <summary>
    /// Formulário para busca de CST de Ipi em locais onde não á necessário alterar o mesmo.
    /// </summary>
    public partial class FrmSitTribIpiBusca : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// True unless the (pMultiSelect, pEntradaOuSaida) constructor sets it. It decides whether
        /// confirming reads the checkboxes or the current row.
        /// </summary>
        private bool _multiSelect = true;

        public FrmSitTribIpiBusca() : base(Eoperacao.Busca)
        {
            InitializeComponent();
            bdsCstIPI.DataSource = ClsSitTribIpiBuscaItem.Get();
        }

        public FrmSitTribIpiBusca(bool pEntradaOuSaida) : base(Eoperacao.Busca)
        {
            InitializeComponent();
            bdsCstIPI.DataSource = ClsSitTribIpiBuscaItem.Get(pEntradaOuSaida);
        }

        public FrmSitTribIpiBusca(List<ClsSitTribIpi> pSituacoesTribIpiSelecionadas) : this()
        {
            foreach (ClsSitTribIpi sitTribIpiSelecionado in pSituacoesTribIpiSelecionadas)
            {
                // Matches by Codigo, not by instance, and skips codes that are absent from the
                // list. The cast works because this() has just set DataSource to a List.
                ClsSitTribIpiBuscaItem sitTribIpiBuscaItemSelecionado = ((List<ClsSitTribIpiBuscaItem>)bdsCstIPI.DataSource).Find(delegate (ClsSitTribIpiBuscaItem it) { return it.SitTribIpi.Codigo.Equals(sitTribIpiSelecionado.Codigo); });
                if (sitTribIpiBuscaItemSelecionado != null)
                    sitTribIpiBuscaItemSelecionado.Selecionado = true;
            }
        }

        public FrmSitTribIpiBusca(List<ClsSitTribIpi> pSituacoesTribIpiSelecionadas, bool pEntradaOuSaida) : this(pEntradaOuSaida)
        {
            foreach (ClsSitTribIpi sitTribIpiSelecionado in pSituacoesTribIpiSelecionadas)
            {
                ClsSitTribIpiBuscaItem sitTribIpiBuscaItemSelecionado = ((List<ClsSitTribIpiBuscaItem>)bdsCstIPI.DataSource).Find(delegate (ClsSitTribIpiBuscaItem it) { return it.SitTribIpi.Codigo.Equals(sitTribIpiSelecionado.Codigo); });
                if (sitTribIpiBuscaItemSelecionado != null)
                    sitTribIpiBuscaItemSelecionado.Selecionado = true;
            }
        }

        public FrmSitTribIpiBusca(bool pMultiSelect, bool pEntradaOuSaida) : this(pEntradaOuSaida)
        {
            _multiSelect = pMultiSelect;
            // Hides the checkbox column in single-select mode, where ticks are not read on
            // confirm.
            dtgCstIPI.Columns[0].Visible = pMultiSelect;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            List<ClsSitTribIpi> lstRetorno = new List<ClsSitTribIpi>();

            if (_multiSelect)
            {
                foreach (ClsSitTribIpiBuscaItem sitTribIpi in (List<ClsSitTribIpiBuscaItem>)bdsCstIPI.DataSource)
                {
                    if (sitTribIpi.Selecionado)
                        lstRetorno.Add(sitTribIpi.SitTribIpi);
                }
            }
            else
            {
                // With no rows, Current is null, so this line throws before the try below is
                // reached.
                lstRetorno.Add(((ClsSitTribIpiBuscaItem)bdsCstIPI.Current).SitTribIpi);
            }

            try
            {
                // The list is passed as the sender argument. Any exception from the base handler
                // is shown in a message box and the cursor is reset to the default.
                base.btnInAlt_Click(lstRetorno, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgCstCsosn_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!_multiSelect)
            {
                btnInAlt_Click(sender, e);
            }
        }

        private void dtgCstCsosn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !_multiSelect)
            {
                btnInAlt_Click(sender, e);
            }
        }
    }
}
