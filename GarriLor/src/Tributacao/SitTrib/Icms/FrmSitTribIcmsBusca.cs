using GarriLor.DadosEmpresa;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    public partial class FrmSitTribIcmsBusca : FrmModeloSimple
    {
        /// <summary>
        /// Only false when a single-select constructor set it; then the grid hides the checkbox
        /// column and confirming returns just the current row.
        /// </summary>
        private bool _multiSelect = true;

        //************************************************************ CONSTRUTORES ************************************************************

        #region CONSTRUTOR

        /// <summary>
        /// Método construtor padrão.
        /// </summary>
        public FrmSitTribIcmsBusca() : base(Eoperacao.Edicao)
        {
            this.InitializeComponent();
            // The list returned by Get is bound directly, so Selecionado flags set on it persist
            // only as long as that list instance is reused; later code casts DataSource back to
            // List<ClsSitTribIcmsBuscaItem>.
            this.bdsCstCsosn.DataSource = ClsSitTribIcmsBuscaItem.Get();
        }

        /// <summary>
        /// Método construtor para os regimes.
        /// </summary>
        public FrmSitTribIcmsBusca(EnumTipoRegimeTributario pRegime) : base(Eoperacao.Edicao)
        {
            this.InitializeComponent();
            // Same as the parameterless constructor but the catalogue is limited to the given
            // regime, so preselected codes from the other regime will not be found.
            this.bdsCstCsosn.DataSource = ClsSitTribIcmsBuscaItem.Get(pRegime);
        }

        /// <summary>
        /// Método construtor padrão, informe quais serão selecionadas.
        /// </summary>
        public FrmSitTribIcmsBusca(List<ClsSitTribIcms> pSituacoesTribIcmsSelecionadas) : this()
        {
            foreach (ClsSitTribIcms sitTribIcmsSelecionado in pSituacoesTribIcmsSelecionadas)
            {
                // Find returns null when a code is not in the bound list, and the next line then
                // throws NullReferenceException; a null list argument also throws at the foreach.
                ClsSitTribIcmsBuscaItem sitTribIcmsLista = ((List<ClsSitTribIcmsBuscaItem>)this.bdsCstCsosn.DataSource).Find(it => it.SitTribIcms.Codigo.Equals(sitTribIcmsSelecionado.Codigo));
                sitTribIcmsLista.Selecionado = true;
            }
        }

        /// <summary>
        /// Método construtor para os regimes, informe quais serão selecionadas.
        /// </summary>
        public FrmSitTribIcmsBusca(List<ClsSitTribIcms> pSituacoesTribIcmsSelecionadas, EnumTipoRegimeTributario pRegime) : this(pRegime)
        {
            foreach (ClsSitTribIcms sitTribIcmsSelecionado in pSituacoesTribIcmsSelecionadas)
            {
                // Codes outside the chosen regime are not in the list, so Find returns null and
                // they are skipped.
                ClsSitTribIcmsBuscaItem sitTribIcmsLista = ((List<ClsSitTribIcmsBuscaItem>)this.bdsCstCsosn.DataSource).Find(it => it.SitTribIcms.Codigo.Equals(sitTribIcmsSelecionado.Codigo));
                if (sitTribIcmsLista != null)
                    sitTribIcmsLista.Selecionado = true;
            }
        }

        /// <summary>
        /// Método construtor padrão. Sendo false não permite que exiba a coluna de selecionado e nem que selecione mais de uma cst.
        /// </summary>
        /// <param name="pMultiSelect">True ou False.</param>
        public FrmSitTribIcmsBusca(bool pMultiSelect) : this()
        {
            this._multiSelect = pMultiSelect;
            // Column 0 is the Selecionado checkbox column; this relies on the designer adding it
            // first in the Columns range.
            this.dtgCstCsosn.Columns[0].Visible = pMultiSelect;
        }

        /// <summary>
        /// Método construtor padrão. Sendo false não permite que exiba a coluna de selecionado e nem que selecione mais de uma cst.
        /// </summary>
        /// <param name="pMultiSelect">True ou False.</param>
        public FrmSitTribIcmsBusca(bool pMultiSelect, EnumTipoRegimeTributario pRegime) : this(pRegime)
        {
            this._multiSelect = pMultiSelect;
            // Same column-0 assumption as the other single-select constructor; the regime filter
            // is applied before hiding it.
            this.dtgCstCsosn.Columns[0].Visible = pMultiSelect;
        }

        #endregion

        //************************************************************ EVENTOS ************************************************************

        #region EVENTOS

        /// <summary>
        /// Evento click do botão Alterar/Confirmar.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Always passed to the base handler as the sender, so the base form receives the
            // chosen codes even when the list is empty.
            List<ClsSitTribIcms> cstCsosn = new List<ClsSitTribIcms>();
            if (this._multiSelect)
            {
                // In multi-select mode nothing checked gives an empty list, not an error; order
                // follows the catalogue list, not the click order.
                foreach (ClsSitTribIcmsBuscaItem item in (List<ClsSitTribIcmsBuscaItem>)this.bdsCstCsosn.DataSource)
                {
                    if (item.Selecionado)
                        cstCsosn.Add(item.SitTribIcms);
                }
            }
            else
            {
                // Current is null when the grid has no rows, so the cast then yields null and
                // reading SitTribIcms throws before the try block.
                cstCsosn.Add(((ClsSitTribIcmsBuscaItem)this.bdsCstCsosn.Current).SitTribIcms);
            }

            try
            {
                // The selection list replaces the sender here; the base confirm logic receives it
                // as its first argument.
                base.btnInAlt_Click(cstCsosn, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Restores the cursor in case the base handler changed it before throwing, since
                // the message box path skips any reset it would do.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento DoubleClick do DataGridView.
        /// </summary>
        private void dtgCstCsosn_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click confirms only in single-select mode; in multi-select it would otherwise
            // confirm while the user is still ticking boxes.
            if (!this._multiSelect)
            {
                this.btnInAlt_Click(sender, e);
            }
        }

        /// <summary>
        /// Evento de PreviewKeyDown do DataGridView dtgCstCsosn.
        /// </summary>
        private void dtgCstCsosn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown is used because DataGridView consumes Enter to move rows before
            // KeyDown; only single-select mode confirms on Enter.
            if (e.KeyCode == Keys.Enter)
            {
                if (!this._multiSelect)
                {
                    this.btnInAlt_Click(sender, e);
                }
            }
        }
        #endregion
    }
}
