/*
 * Edits a single invoice item bound to bdsItem. Each handler casts bdsItem.Current to
 * ClsNotaFiscalItem, changes it (product, nature of operation, CFOP, ISSQN city, lots), then calls
 * bdsItem.ResetBindings(false) so the bound controls show the new values. Buttons collapse or
 * expand the row of each tax section, and the ICMS situation binding picks which ST group box is
 * visible. Lots are added through a separate lot form and removed only after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;

namespace GarriLor.NotaFiscal {
    public partial class FrmNotaFiscalItem : FrmNotaFiscalItemDefault {

        /// <summary>
        /// A row height of zero counts as collapsed, so the same button opens the section to
        /// pTamanhoPadrao or collapses it again.
        /// </summary>
        private void ExpandirOuSuprimirRow(RowStyle pRow, float pTamanhoPadrao, Button pBtn, string pNomeTributo, Panel pPnl) {
            if (pRow.Height == 0) {
                ExpandirRow(pRow, pTamanhoPadrao, pBtn, pNomeTributo, pPnl);
            } else {
                SuprimirRow(pRow, pBtn, pNomeTributo, pPnl);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                // The current item, not the clicked button, is passed to the base handler as
                // sender; any exception is shown as a message, and the finally block restores the
                // cursor.
                base.btnInAlt_Click(bdsItem.Current, e);
            } catch (System.Exception exc) {
                MessageBox.Show(exc.Message, "Atenção" ,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Each tax button passes its own row, stored height, label and panel, so all six sections
        /// toggle through the same method.
        /// </summary>
        private void btnExpandirIcms_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowIcms, _heightIcms, btnExpandirIcms, "ICMS", pnlICMS);
        }

        private void btnExpandirIpi_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowIpi, _heightIpi, btnExpandirIpi, "IPI", pnlIPI);
        }

        private void btnExpandirPis_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowPis, _heightPis, btnExpandirPis, "PIS", pnlPIS);
        }

        private void btnExpandirCofins_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowCofins, _heightCofins, btnExpandirCofins, "COFINS", pnlCOFINS);
        }

        private void btnExpandirIssqn_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowIssqn, _heightIssqn, btnExpandirIssqn, "ISSQN", pnlISSQN);
        }

        private void btnExpandirIbsCbs_Click(object sender, EventArgs e) {
            ExpandirOuSuprimirRow(RowIbsCbs, _heightIbsCbs, btnExpandirIbsCbs, "IBS/CBS", pnlIbsCbs);
        }

        private void tsmBuscarProduto_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            // ShowDialog blocks until the search form closes, so the wait cursor stays on while it
            // is open.
            _frmProdutoBusca.ShowDialog();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// sender is the product chosen in the search form; its unit's decimal place count is
        /// passed along with it to the item.
        /// </summary>
        private void _frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e) {
            ((ClsNotaFiscalItem)bdsItem.Current).SetProduto((GarriLor.Produto.IProduto)sender, ((GarriLor.Produto.IProduto)sender).GetNumeroCasasDecimaisUnidade());
            // The false argument tells the bound controls that values changed but the bound
            // properties did not.
            bdsItem.ResetBindings(false);
        }

        private void tsmVisualizarProduto_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            ClsNFeFramework.GetInstancia().VisualizarProduto(((ClsNotaFiscalItem)bdsItem.Current).GetProduto());
            Cursor = Cursors.Default;
        }

        private void FrmNaturezaOperacaoBusca_btnInAltClick_user(object sender, EventArgs e) {
            ((ClsNotaFiscalItem)bdsItem.Current).NaturezaOperacao = (ClsNaturezaOperacao)sender;
            bdsItem.ResetBindings(false);
        }

        private void uscBuscaCfop_Limpar_User(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            ((ClsNotaFiscalItem)bdsItem.Current).CFOP=null;
            bdsItem.ResetBindings(false);
            Cursor = Cursors.Default;
        }

        private void uscBuscaCfop_Visualizar_User(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            // Nothing opens when the item has no nature of operation; the form is built from the
            // item's current nature of operation.
            if (((ClsNotaFiscalItem)bdsItem.Current).NaturezaOperacao != null) {
                FrmNaturezaOperacao frm = new FrmNaturezaOperacao(((ClsNotaFiscalItem)bdsItem.Current).NaturezaOperacao, true);
                frm.btnConfirmarClick_User += new EventHandler(frmVisualizarNatOp_btnConfirmarClick_User);
                frm.ShowDialog();
            }
            Cursor = Cursors.Default;
        }

        private void frmVisualizarNatOp_btnConfirmarClick_User(object sender, EventArgs e) {
        }

        private void FrmCidadeBusca_btnInAltClick_user(object sender, EventArgs e) {
            ((ClsNotaFiscalItem)bdsItem.Current).CidadeISSQN =(ICidade)sender;
            bdsItem.ResetBindings(false);
        }

        private void uscBuscaMunicipioIssqn_Limpar_User(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            try {
                ((ClsNotaFiscalItem)bdsItem.Current).CidadeISSQN = null;
                bdsItem.ResetBindings(false);
            } catch (System.Exception exc) {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        private void uscBuscaMunicipioIssqn_Visualizar_User(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            // With no city set, only the cursor changes.
            if (((ClsNotaFiscalItem)bdsItem.Current).CidadeISSQN != null) {
                ClsNFeFramework.GetInstancia().VisualizarCidade(((ClsNotaFiscalItem)bdsItem.Current).CidadeISSQN);
            }
            Cursor = Cursors.Default;
        }

        private void TipoTributacaoChanged(object sender, EventArgs e) {
            // A change of tax type collapses every tax section before the item is rebound.
            SuprimirTodos();
            bdsItem.ResetBindings(false);
        }

        private void SitTribICMSChanged(object sender, EventArgs e) {
            bdsItem.ResetBindings(false);
        }

        private void SitTribIPIChanged(object sender, EventArgs e) {
            bdsItem.ResetBindings(false);
        }

        private void TemIPIChanged(object sender, EventArgs e) {
            bdsItem.ResetBindings(false);
        }

        private void bdsSituacoesTributariasICMS_CurrentChanged(object sender, EventArgs e) {
            // The first ST group shows when there is no current ICMS situation or that situation
            // has no ST retained earlier, and the second group is always its opposite. Example:
            // with Current null, gbxIcmsSt is shown, gbxIcmsSt2 is hidden, and the retained group
            // is hidden because it needs a non-null situation with TemSTRetidoAnteriormente.
            gbxIcmsSt.Visible = (bdsSituacoesTributariasICMS.Current==null || ((ClsSitTribIcms)bdsSituacoesTributariasICMS.Current).NaoTemSTRetidoAnteriormente);
            gbxIcmsSt2.Visible = !gbxIcmsSt.Visible;
            gbxIcmsStRetidoAnteriormente.Visible = (bdsSituacoesTributariasICMS.Current != null && ((ClsSitTribIcms)bdsSituacoesTributariasICMS.Current).TemSTRetidoAnteriormente);
        }

        private void dgtLotesValidades_AddNewItem_User(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                ClsNotaFiscalItem lItem = (ClsNotaFiscalItem)bdsItem.Current;
                // A null lot leaves the item unchanged.
                var lLote = ClsNFeFramework.GetInstancia().ShowFrmLote(lItem, null);
                if (lLote != null) {
                    // The lot list is created on first use, so an item with no lots can still take
                    // one.
                    if (lItem.Lotes == null) {
                        lItem.Lotes = new List<ClsNotaFiscalItemLote>();
                    }
                    lItem.Lotes.Add(lLote);
                    bdsItem.ResetBindings(false);
                    // The new lot goes to the end of the list, so moving to the last row selects
                    // it.
                    bdsLotesValidades.MoveLast();
                }
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgtLotesValidades_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e) {
            // The grid's own row deletion is always cancelled. Removal happens only through the
            // item's Lotes list after the user confirms, and the rebind then refreshes the grid.
            e.Cancel = true;

            if (bdsLotesValidades.Current != null) {
                if (FrmMensagem.ShowMsgSimNao("Remover lote/validade?")) {
                    try {
                        ((ClsNotaFiscalItem)bdsItem.Current).Lotes.Remove((ClsNotaFiscalItemLote)bdsLotesValidades.Current);
                        bdsItem.ResetBindings(false);
                    } catch (Exception ex) {
                        FrmMensagem.ShowMsg(ex);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {

            // Only an explicit Dispose releases the designer components; finalizer calls skip that
            // step and go straight to the base class.
            if (disposing && (components != null)) {

                components.Dispose();

            }

            base.Dispose(disposing);

        }


    }
}
