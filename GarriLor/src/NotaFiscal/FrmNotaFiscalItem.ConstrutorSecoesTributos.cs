/*
 * Builds the item editing form and manages its collapsible tax sections. The constructor runs the
 * designer setup, records each section's designer row height, hands the item to bdsItem and
 * subscribes the form to four item events. It then either opens the product lookup form for
 * editing or puts the form in its inactive state, and finally collapses every section if asked.
 * ExpandirRow and SuprimirRow change a section's row height, panel visibility, button glyph and
 * tooltip together.
 */
using System;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem
    {
        #region Fields
        /// <summary>
        /// Assigned only when the form is editable; it stays null when the form opens view-only.
        /// </summary>
        private FenvoVex.FrmModeloBusca _frmProdutoBusca;
        /// <summary>
        /// The six _height fields hold the designer row heights, read before any collapse, so a
        /// section collapsed to 0 can grow back to its designed size.
        /// </summary>
        private float _heightIcms;
        private float _heightIpi;
        private float _heightPis;
        private float _heightCofins;
        private float _heightIssqn;
        private float _heightIbsCbs;
        #endregion

        #region Properties
        // The tax sections sit on the odd rows of tlpTributos, each under its header row.
        private RowStyle RowIcms => tlpTributos.RowStyles[1];
        private RowStyle RowIpi => tlpTributos.RowStyles[3];
        private RowStyle RowPis => tlpTributos.RowStyles[5];
        private RowStyle RowCofins => tlpTributos.RowStyles[7];
        private RowStyle RowIssqn => tlpTributos.RowStyles[9];
        private RowStyle RowIbsCbs => tlpTributos.RowStyles[11];
        #endregion

        #region Construtores
        /// <summary>
        /// Edits pItem. With pSomenteVisualizacao the form only shows it; pSuprimirTributos opens
        /// every tax section collapsed.
        /// </summary>
        public FrmNotaFiscalItem(ClsNotaFiscalItem pItem, bool pSomenteVisualizacao, bool pSuprimirTributos)
        {
            InitializeComponent();

            // The heights of the designer are the sizes the sections expand back to.
            _heightIcms = RowIcms.Height;
            _heightIpi = RowIpi.Height;
            _heightPis = RowPis.Height;
            _heightCofins = RowCofins.Height;
            _heightIssqn = RowIssqn.Height;
            _heightIbsCbs = RowIbsCbs.Height;

            // Every designer binding hangs off bdsItem, so this one assignment feeds the whole
            // form, including child binding sources such as the IPI situation list.
            bdsItem.DataSource = pItem;
            // Tax type, ICMS situation, IPI situation and the IPI flag are the four item changes
            // the form reacts to.
            pItem.TipoTributacaoChanged += TipoTributacaoChanged;
            pItem.SitTribICMSChanged += SitTribICMSChanged;
            pItem.SitTribIPIChanged += SitTribIPIChanged;
            pItem.TemIPIChanged += TemIPIChanged;

            if (!pSomenteVisualizacao)
            {
                _frmProdutoBusca = ClsNFeFramework.GetInstancia().FrmProdutoBusca();
                _frmProdutoBusca.btnInAltClick_user += _frmProdutoBusca_btnInAltClick_user;
            }
            else
                EstadoInativo();

            // Runs after the mode choice, so a view-only form can also open collapsed; the heights
            // read above stay intact, so sections can still expand later.
            if (pSuprimirTributos)
                SuprimirTodos();
        }
        #endregion

        #region Seções dos tributos
        private void ExpandirRow(RowStyle pRow, float pTamanhoPadrao, Button pBtn, string pNomeTributo, Panel pPnl)
        {
            // SuprimirRow leaves the row at 0, so restoring needs a stored size such as the
            // matching _height field.
            pRow.Height = pTamanhoPadrao;
            pPnl.Visible = true;
            pBtn.Text = "-";
            ttpItemNFe.SetToolTip(pBtn, "Ocultar " + pNomeTributo);
        }

        private void SuprimirRow(RowStyle pRow, Button pBtn, string pNomeTributo, Panel pPnl)
        {
            // Height 0 hides the body row, while its header row above stays, keeping the expand
            // button reachable.
            pRow.Height = 0;
            pPnl.Visible = false;
            pBtn.Text = "+";
            ttpItemNFe.SetToolTip(pBtn, "Exibir " + pNomeTributo);
        }

        /// <summary>
        /// Collapses all six sections in table order, each with the tax name used in its "Exibir"
        /// tooltip.
        /// </summary>
        private void SuprimirTodos()
        {
            SuprimirRow(RowIcms, btnExpandirIcms, "ICMS", pnlICMS);
            SuprimirRow(RowIpi, btnExpandirIpi, "IPI", pnlIPI);
            SuprimirRow(RowPis, btnExpandirPis, "PIS", pnlPIS);
            SuprimirRow(RowCofins, btnExpandirCofins, "COFINS", pnlCOFINS);
            SuprimirRow(RowIssqn, btnExpandirIssqn, "ISSQN", pnlISSQN);
            SuprimirRow(RowIbsCbs, btnExpandirIbsCbs, "IBS/CBS", pnlIbsCbs);
        }
        #endregion
    }
}
