/*
 * Keeps the batch product-change form's editors in step with the checkboxes and radio buttons that
 * pick the fields to touch, and shows a BackgroundWorker's progress and completion on a progress
 * form. Most handlers copy a checkbox state to its editor's Enabled flag. The tax groups use two
 * checkbox levels whose handlers recompute the same condition, so the order of toggling does not
 * matter. Lookup handlers store the record a search form passes as sender, either on the current
 * item of bdsProdutoBase or as a one-item binding source, then reset bindings.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Balanca;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Padroes;
using JalneRo.Relatorios;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote : FrmModeloSimple
    {
        #region Função backgroundWorker

        #region backgroundWorker_ProgressChanged
        /// <summary>
        /// Runs for each ReportProgress call of the worker. The percentage goes straight into
        /// progressBar1.Value, so the worker must report numbers inside the bar's Minimum..Maximum
        /// range or the assignment throws ArgumentOutOfRangeException. A report of 45 sets the bar
        /// to 45 and the label to "45 %".
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frmProgress.progressBar1.Value = e.ProgressPercentage;
            // Refresh repaints the bar and label at once instead of waiting for the next paint
            // cycle, so quick successive reports still show on screen.
            frmProgress.progressBar1.Refresh();
            frmProgress.lblStatus.Text = e.ProgressPercentage + " %";
            frmProgress.lblStatus.Refresh();
        }
        #endregion

        #region backgroundWorker_RunWorkerCompleted
        /// <summary>
        /// Called once when the worker ends. e.Error holds the exception the work threw, or null if
        /// it threw none, and is handed to Finaliza as is.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared before Finaliza runs, so anything reached from Finaliza already sees
            // AlteracaoEmLoteThreadId as null.
            AlteracaoEmLoteThreadId = null;
            this.Finaliza(e.Error);
        }
        #endregion

        #endregion

        #region Eventos de Clicks

        #region chkNCM_CheckedChanged
        /// <summary>
        /// NCM and its Ex code share one checkbox, so both text boxes are enabled or disabled
        /// together.
        /// </summary>
        private void chkNCM_CheckedChanged(object sender, EventArgs e)
        {
            txtNCM.Enabled = chkNCM.Checked;
            txtExNCM.Enabled = chkNCM.Checked;
        }
        #endregion

        #region chkQtdEstoqueMinimo_CheckedChanged
        /// <summary>
        /// Like the other single-field handlers below, the editor is usable only while its checkbox
        /// is ticked. Disabling it leaves whatever was typed in place, since nothing here clears
        /// the value.
        /// </summary>
        private void chkQtdEstoqueMinimo_CheckedChanged(object sender, EventArgs e)
        {
            txtQtdEstoqueMinimo.Enabled = chkQtdEstoqueMinimo.Checked;
        }
        #endregion


        #region chkCEST_CheckedChanged
        private void chkCEST_CheckedChanged(object sender, EventArgs e)
        {
            txtCEST.Enabled = chkCEST.Checked;
        }
        #endregion

        #region chkOrigemProduto_CheckedChanged
        private void chkOrigemProduto_CheckedChanged(object sender, EventArgs e)
        {
            cmbOrigemIcms.Enabled = chkOrigemProduto.Checked;
        }
        #endregion


        #region chkTipoProduto_CheckedChanged
        private void chkTipoProduto_CheckedChanged(object sender, EventArgs e)
        {
            cmbTipoProduto.Enabled = chkTipoProduto.Checked;
        }
        #endregion

        #region chkPrecoCusto_CheckedChanged
        private void chkPrecoCusto_CheckedChanged(object sender, EventArgs e)
        {
            txtPrecoCusto.Enabled = chkPrecoCusto.Checked;
        }
        #endregion

        #region chkOutrosCustos_CheckedChanged
        private void chkOutrosCustos_CheckedChanged(object sender, EventArgs e)
        {
            txtOutrosCustos.Enabled = chkOutrosCustos.Checked;
        }
        #endregion

        #region FrmProdutoAlteracaoLote_btnInAltClick_user
        private void FrmProdutoAlteracaoLote_btnInAltClick_user(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region bdsProduto_CurrentChanged
        private void bdsProduto_CurrentChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region bdsProduto_CurrentItemChanged
        private void bdsProduto_CurrentItemChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region bdsProduto_DataSourceChanged
        private void bdsProduto_DataSourceChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region cmbSitTribIcms_SelectedIndexChanged
        private void cmbSitTribIcms_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region cmbSitTribIcms_SelectedValueChanged
        private void cmbSitTribIcms_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region lnkAbrirConfigFiscalPadrao_LinkClicked
        /// <summary>
        /// When this form is an MDI child, the fiscal configuration form opens non-modally under
        /// the same MDI parent. Otherwise it opens modally with this form as owner, blocking input
        /// here until it closes.
        /// </summary>
        private void lnkAbrirConfigFiscalPadrao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frmConfigFiscal = new FrmConfigFiscal();

            if (MdiParent != null)
            {
                frmConfigFiscal.MdiParent = MdiParent;
                frmConfigFiscal.Show();
            }
            else
            {
                frmConfigFiscal.ShowDialog(this);
            }
        }
        #endregion

        #region chkAlterarICMS_CheckedChanged
        /// <summary>
        /// Outer level of a two-level gate: the Alterar box enables the Informar box, and the group
        /// box needs both ticked. For example, with both ticked the group is enabled. Unticking
        /// Alterar disables Informar, which keeps its tick, and disables the group. Ticking Alterar
        /// again re-enables the group at once, because Informar is still ticked. The PIS, COFINS,
        /// IBS/CBS and entrada handlers below follow the same pattern.
        /// </summary>
        private void chkAlterarICMS_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarIcms.Enabled = chkAlterarICMS.Checked;
            gbxIcms.Enabled = (chkAlterarICMS.Checked && chkInformarIcms.Checked);
        }
        #endregion

        #region chkAlterarPIS_CheckedChanged
        private void chkAlterarPIS_CheckedChanged(object sender, EventArgs e)
        {
            chkInfomarPis.Enabled = chkAlterarPIS.Checked;
            gbxPis.Enabled = (chkAlterarPIS.Checked && chkInfomarPis.Checked);
        }
        #endregion

        #region chkAlterarCOFINS_CheckedChanged
        private void chkAlterarCOFINS_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarCofins.Enabled = chkAlterarCOFINS.Checked;
            gbxCofins.Enabled = (chkAlterarCOFINS.Checked && chkInformarCofins.Checked);
        }
        #endregion

        #region chkAlterarIbsCbs_CheckedChanged
        private void chkAlterarIbsCbs_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarIbsCbs.Enabled = chkAlterarIbsCbs.Checked;
            gbxIbsCbs.Enabled = (chkAlterarIbsCbs.Checked && chkInformarIbsCbs.Checked);
        }
        #endregion

        #region chkInformarICMS_CheckedChanged
        /// <summary>
        /// Inner level of the gate. It repeats the outer handler's condition, so the group box ends
        /// in the same state whichever box changed last.
        /// </summary>
        private void chkInformarIcms_CheckedChanged(object sender, EventArgs e)
        {
            gbxIcms.Enabled = (chkAlterarICMS.Checked && chkInformarIcms.Checked);
        }
        #endregion

        #region chkInformarPIS_CheckedChanged
        /// <summary>
        /// Besides gating the PIS group, ticking the box copies the PIS situation selected in
        /// cmbSitTribPis onto the current item of bdsProdutoBase. Unticking leaves the value
        /// already copied in place.
        /// </summary>
        private void chkInfomarPis_CheckedChanged(object sender, EventArgs e)
        {
            gbxPis.Enabled = (chkAlterarPIS.Checked && chkInfomarPis.Checked);

            if (chkInfomarPis.Checked)
             ((ClsProdutoFull)bdsProdutoBase.Current).SitTribPis = (ClsSitTribPis)cmbSitTribPis.SelectedItem;            
        }
        #endregion

        #region chkInformarCOFINS_CheckedChanged
        /// <summary>
        /// COFINS counterpart of the PIS handler. Ticking copies cmbSitTribCofins's selected
        /// situation onto the current product; unticking changes nothing on it.
        /// </summary>
        private void chkInformarCofins_CheckedChanged(object sender, EventArgs e)
        {
            gbxCofins.Enabled = (chkAlterarCOFINS.Checked && chkInformarCofins.Checked);

            if (chkInformarCofins.Checked)
             ((ClsProdutoFull)bdsProdutoBase.Current).SitTribCofins = (ClsSitTribCofins)cmbSitTribCofins.SelectedItem;
        }
        #endregion

        #region chkAlterarICMSEntrada_CheckedChanged

        /// <summary>
        /// Entrada variant of the two-level gate. chkInformarIcmsEntrada_CheckedChanged recomputes
        /// the same condition.
        /// </summary>
        private void chkAlterarICMSEntrada_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarIcmsEntrada.Enabled = chkAlterarICMSEntrada.Checked;
            gbxIcmsEntrada.Enabled = (chkAlterarICMSEntrada.Checked && chkInformarIcmsEntrada.Checked);
        }
        #endregion

        #region chkAlterarPISEntrada_CheckedChanged

        private void chkAlterarPISEntrada_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarPisEntrada.Enabled = chkAlterarPISEntrada.Checked;
            gbxPisEntrada.Enabled = (chkAlterarPISEntrada.Checked && chkInformarPisEntrada.Checked);
        }
        #endregion

        #region chkAlterarCOFINSEntrada_CheckedChanged

        private void chkAlterarCOFINSEntrada_CheckedChanged(object sender, EventArgs e)
        {
            chkInformarCofinsEntrada.Enabled = chkAlterarCOFINSEntrada.Checked;
            gbxCofinsEntrada.Enabled = (chkAlterarCOFINSEntrada.Checked && chkInformarCofinsEntrada.Checked);
        }

        #endregion

        #region chkInformarCofinsEntrada_CheckedChanged

        /// <summary>
        /// Inner level for COFINS entrada, mirroring the condition in
        /// chkAlterarCOFINSEntrada_CheckedChanged.
        /// </summary>
        private void chkInformarCofinsEntrada_CheckedChanged(object sender, EventArgs e)
        {
            gbxCofinsEntrada.Enabled = (chkAlterarCOFINSEntrada.Checked && chkInformarCofinsEntrada.Checked);
        }
        #endregion

        #region chkInformarPisEntrada_CheckedChanged

        private void chkInformarPisEntrada_CheckedChanged(object sender, EventArgs e)
        {
            gbxPisEntrada.Enabled = (chkAlterarPISEntrada.Checked && chkInformarPisEntrada.Checked);
        }
        #endregion

        #region chkInformarIcmsEntrada_CheckedChanged

        private void chkInformarIcmsEntrada_CheckedChanged(object sender, EventArgs e)
        {
            gbxIcmsEntrada.Enabled = (chkAlterarICMSEntrada.Checked && chkInformarIcmsEntrada.Checked);
        }
        #endregion

        #region chkInformarIbsCbs_CheckedChanged
        private void chkInformarIbsCbs_CheckedChanged(object sender, EventArgs e)
        {
            gbxIbsCbs.Enabled = (chkAlterarIbsCbs.Checked && chkInformarIbsCbs.Checked);
        }
        #endregion

        #region frmNaturezaReceitaPisBusca_btnInAltClick_user
        /// <summary>
        /// The NaturezaReceitaPis search form passes the chosen record as sender, and it is stored
        /// on the current product. ResetBindings(false) pushes the new value to the bound controls
        /// without re-reading the schema. Nothing happens when bdsProdutoBase has no current item.
        /// </summary>
        private void frmNaturezaReceitaPisBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaPis = (ClsSpedTabelaRegistro)sender;
                bdsProdutoBase.ResetBindings(false);
            }
        }
        #endregion

        #region uscBuscaNatRecPis_Buscando_User
        /// <summary>
        /// Runs before the lookup searches, passing the current product's TabelasNaturezaReceitaPis
        /// to the search form so the search works on that product's tables. The cancel argument is
        /// not touched, so this handler never stops the search.
        /// </summary>
        private void uscBuscaNatRecPis_Buscando_User(object sender, System.ComponentModel.CancelEventArgs e)
        {
            frmNaturezaReceitaPisBusca.Tabelas = ((ClsProdutoFull)bdsProdutoBase.Current).TabelasNaturezaReceitaPis;
        }
        #endregion

        #region uscBuscaNatRecPis_Limpar_User
        /// <summary>
        /// Clearing the lookup sets the product's NaturezaReceitaPis to null and refreshes the
        /// bindings. With no current product it does nothing.
        /// </summary>
        private void uscBuscaNatRecPis_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaPis = null;
                bdsProdutoBase.ResetBindings(false);
            }
        }
        #endregion

        #region frmNaturezaReceitaCofinsBusca_btnInAltClick_user
        /// <summary>
        /// COFINS counterpart of the PIS selection handler: the record passed as sender becomes the
        /// current product's NaturezaReceitaCofins.
        /// </summary>
        private void frmNaturezaReceitaCofinsBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaCofins = (ClsSpedTabelaRegistro)sender;
                bdsProdutoBase.ResetBindings(false);
            }
        }
        #endregion

        #region uscBuscaNatRecCofins_Buscando_User
        /// <summary>
        /// Gives the search form the current product's TabelasNaturezaReceitaCofins before each
        /// search.
        /// </summary>
        private void uscBuscaNatRecCofins_Buscando_User(object sender, System.ComponentModel.CancelEventArgs e)
        {
            frmNaturezaReceitaCofinsBusca.Tabelas = ((ClsProdutoFull)bdsProdutoBase.Current).TabelasNaturezaReceitaCofins;
        }
        #endregion

        #region uscBuscaNatRecCofins_Limpar_User
        /// <summary>
        /// Sets NaturezaReceitaCofins to null and refreshes the bindings, only when there is a
        /// current product.
        /// </summary>
        private void uscBuscaNatRecCofins_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaCofins = null;
                bdsProdutoBase.ResetBindings(false);
            }
        }
        #endregion

        #region chkComissao_CheckedChanged
        private void chkComissao_CheckedChanged(object sender, EventArgs e)
        {
            txtComissao.Enabled = chkComissao.Checked;
        }
        #endregion

        #region chkDescMax_CheckedChanged
        private void chkDescMax_CheckedChanged(object sender, EventArgs e)
        {
            txtPercDesconto.Enabled = chkDescMax.Checked;
        }
        #endregion

        #region chkFornecedor_CheckedChanged
        /// <summary>
        /// Only the lookup control is gated. A supplier already chosen stays in bdsFornecedor when
        /// the box is unticked.
        /// </summary>
        private void chkFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            uscBuscaFornecedor.Enabled = chkFornecedor.Checked;
        }
        #endregion


        #region chkMarca_CheckedChanged
        private void chkMarca_CheckedChanged(object sender, EventArgs e)
        {
            uscMarca.Enabled = chkMarca.Checked;
        }
        #endregion

        /// <summary>
        /// The group and subgroup lookups are gated together by one checkbox.
        /// </summary>
        private void chkGrupo_CheckedChanged(object sender, EventArgs e)
        {
            uscGrupo.Enabled = chkGrupo.Checked;
            uscSubgrupo.Enabled = chkGrupo.Checked;
        }

        #region frmFornecedorBusca_btnInAltClick_user
        /// <summary>
        /// The supplier search passes the chosen ClsFornecedor as sender. Setting a single object
        /// as DataSource makes bdsFornecedor a one-item list whose Current is that supplier,
        /// replacing any earlier choice.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsFornecedor.DataSource = (ClsFornecedor)sender;
            this.bdsFornecedor.ResetBindings(false);
        }
        #endregion

        #region uscBuscaFornecedor_Limpar_User
        /// <summary>
        /// Clear empties the binding source, so Current becomes null. The guard skips the work when
        /// nothing was chosen.
        /// </summary>
        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                this.bdsFornecedor.Clear();
                bdsFornecedor.ResetBindings(false);
            }
        }
        #endregion

        #region uscBuscaFornecedor_Visualizar_User
        /// <summary>
        /// Loads a full supplier record from the selected one through ClsFornecedorFull.Get and
        /// opens FrmFornecedor non-modally. Its MdiParent is copied from this form, so it is an MDI
        /// sibling, or a top-level window when this form has no MDI parent.
        /// </summary>
        private void uscBuscaFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                var frmVisualizarFornecedor = new FrmFornecedor(ClsFornecedorFull.Get((ClsFornecedor)bdsFornecedor.Current, null), true);
                frmVisualizarFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                frmVisualizarFornecedor.MdiParent = MdiParent;
                frmVisualizarFornecedor.Show();
            }
        }
        #endregion

        #region frmVisualizarFornecedor_btnConfirmarClick_User
        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion

        #region frmMarcaBusca_btnInAltClick_user
        /// <summary>
        /// Same one-item binding pattern as the supplier lookup, for the chosen ClsMarca.
        /// </summary>
        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsMarcas.DataSource = (ClsMarca)sender;
            this.bdsMarcas.ResetBindings(false);
        }
        #endregion

        #region uscMarca_Limpar_User
        private void uscMarca_Limpar_User(object sender, EventArgs e)
        {
            if (bdsMarcas.Current != null)
            {
                this.bdsMarcas.Clear();
                bdsMarcas.ResetBindings(false);
            }
        }
        #endregion

        #region uscMarca_Visualizar_User
        /// <summary>
        /// Passes the selected ClsMarca object to FrmMarca as it is, whereas the supplier view
        /// first loads a full record. The form opens non-modally under the same MDI parent.
        /// </summary>
        private void uscMarca_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsMarcas.Current != null)
            {
                var frmVisualizarMarca = new FrmMarca((ClsMarca)bdsMarcas.Current);
                frmVisualizarMarca.btnConfirmarClick_User += frmVisualizarMarca_btnConfirmarClick_User;
                frmVisualizarMarca.MdiParent = MdiParent;
                frmVisualizarMarca.Show();
            }
        }
        #endregion

        #region frmVisualizarMarca_btnConfirmarClick_User
        private void frmVisualizarMarca_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion

        #region chkPeso_CheckedChanged
        private void chkPeso_CheckedChanged(object sender, EventArgs e)
        {
            txtPeso.Enabled = chkPeso.Checked;
        }
        #endregion

        #region chkAlterarPrecoVenda_CheckedChanged
        /// <summary>
        /// Gates the whole sale-price group. The value and percentage checkboxes inside keep their
        /// own states.
        /// </summary>
        private void chkAlterarPrecoVenda_CheckedChanged(object sender, EventArgs e)
        {
            gbxAlterarPrecoVenda.Enabled = chkAlterarPrecoVenda.Checked;
        }
        #endregion

        #region chkPrecoVendaOuMargemValor_CheckedChanged
        /// <summary>
        /// Value and percentage exclude each other. Ticking the value box enables its text box and
        /// disables the percentage checkbox; unticking reverses both. For example, tick value and
        /// txtPrecoVendaOuMargem becomes editable while the percentage box is greyed; untick it and
        /// the text box is disabled while the percentage box is usable again.
        /// </summary>
        private void chkPrecoVendaOuMargemValor_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrecoVendaOuMargemValor.Checked)
            {
                txtPrecoVendaOuMargem.Enabled = true;
                chkPrecoVendaOuMargemPercentual.Enabled = false;
            }
            else
            {
                txtPrecoVendaOuMargem.Enabled = false;
                chkPrecoVendaOuMargemPercentual.Enabled = true;
            }
        }
        #endregion

        #region chkPrecoVendaOuMargemPercentual_CheckedChanged
        /// <summary>
        /// Mirror of the value handler, so while one of the two boxes is ticked the user cannot
        /// tick the other.
        /// </summary>
        private void chkPrecoVendaOuMargemPercentual_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrecoVendaOuMargemPercentual.Checked)
            {
                txtPrecoVendaOuMargemPercentual.Enabled = true;
                chkPrecoVendaOuMargemValor.Enabled = false;
            }
            else
            {
                txtPrecoVendaOuMargemPercentual.Enabled = false;
                chkPrecoVendaOuMargemValor.Enabled = true;
            }
        }
        #endregion

        #region frmPontoImpressaoBusca_btnInAltClick_user
        /// <summary>
        /// Stores the chosen ClsPontoImpressao as a one-item DataSource, replacing any earlier
        /// choice.
        /// </summary>
        private void frmPontoImpressaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsPontoImpressao.DataSource = (ClsPontoImpressao)sender;
            this.bdsPontoImpressao.ResetBindings(false);
        }
        #endregion

        #region uscPontoImpressao_Visualizar_User
        /// <summary>
        /// Opens FrmPontoImpressao on the selected object, non-modally and under the same MDI
        /// parent, only when one is chosen.
        /// </summary>
        private void uscPontoImpressao_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsPontoImpressao.Current != null)
            {
                var frmVisualizarPontoImpressao = new FrmPontoImpressao((ClsPontoImpressao)bdsPontoImpressao.Current);
                frmVisualizarPontoImpressao.btnConfirmarClick_User += frmVisualizarPontoImpressao_btnConfirmarClick_User;
                frmVisualizarPontoImpressao.MdiParent = MdiParent;
                frmVisualizarPontoImpressao.Show();
            }
        }
        #endregion

        #region uscPontoImpressao_Limpar_User
        private void uscPontoImpressao_Limpar_User(object sender, EventArgs e)
        {
            if (bdsPontoImpressao.Current != null)
            {
                this.bdsPontoImpressao.Clear();
                bdsPontoImpressao.ResetBindings(false);
            }
        }
        #endregion

        #region frmVisualizarPontoImpressao_btnConfirmarClick_User
        private void frmVisualizarPontoImpressao_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        #endregion

        #region chkUnidade_CheckedChanged
        private void chkUnidade_CheckedChanged(object sender, EventArgs e)
        {
            cmbUnidade.Enabled = chkUnidade.Checked;
        }
        #endregion


        #region chkPontoImpressao_CheckedChanged
        /// <summary>
        /// Compares CheckState instead of Checked. A WinForms CheckBox reports Checked as true in
        /// the Indeterminate state too, so this enables the lookup only on a full tick.
        /// </summary>
        private void chkPontoImpressao_CheckedChanged(object sender, EventArgs e)
        {
            uscPontoImpressao.Enabled = chkPontoImpressao.CheckState == CheckState.Checked;
        }
        #endregion

        #region chkInformarFCPPorUF_CheckedChanged
        /// <summary>
        /// Enables the FCP-per-UF group and, as a separate setting, makes its grid editable only
        /// while the box is ticked.
        /// </summary>
        private void chkInformarFCPPorUF_CheckedChanged(object sender, EventArgs e)
        {
            gbxFcpPorUf.Enabled = chkInformarFCPPorUF.Checked;
            dtgFcpPorUF.ReadOnly = !chkInformarFCPPorUF.Checked;
        }
        #endregion

        #region chkAplicacao_CheckedChanged
        private void chkAplicacao_CheckedChanged(object sender, EventArgs e)
        {
            txtAplicacao.Enabled = chkAplicacao.CheckState == CheckState.Checked;
        }
        #endregion

        #region chkObservacao_CheckedChanged
        private void chkObservacao_CheckedChanged(object sender, EventArgs e)
        {
            txtObs.Enabled = chkObservacao.CheckState == CheckState.Checked;
        }
        #endregion

        #region chkProdutoTray_CheckedChanged
        /// <summary>
        /// Delegates to AtualizarEstadoTrayProdutoFisicoVirtual, which derives every Tray-related
        /// control from the current states at once.
        /// </summary>
        private void chkProdutoTray_CheckStateChanged(object sender, EventArgs e)
        {
            AtualizarEstadoTrayProdutoFisicoVirtual();
        }
        #endregion

        #region chkPrecoTray_CheckedChanged
        /// <summary>
        /// Enabled follows a full tick (CheckState.Checked), while ReadOnly follows Checked, which
        /// is also true when Indeterminate. In that state the text box ends up disabled but not
        /// read-only.
        /// </summary>
        private void chkPrecoTray_CheckStateChanged(object sender, EventArgs e)
        {
            txtPrecoTray.Enabled = chkPrecoTray.CheckState == CheckState.Checked;
            txtPrecoTray.ReadOnly = !chkPrecoTray.Checked;
        }
        #endregion

        #region AtualizarEstadoTrayProdutoFisicoVirtual
        /// <summary>
        /// Recomputes all Tray-dependent controls from scratch, so the three handlers that call it
        /// can fire in any order. For example, with Tray ticked and rdbProdutoVirtual selected, the
        /// price group and the physical/virtual panel are enabled, the dimensions group stays
        /// disabled and pnlMsg is shown. Unticking Tray disables everything and hides pnlMsg
        /// whatever the radio buttons hold.
        /// </summary>
        private void AtualizarEstadoTrayProdutoFisicoVirtual()
        {
            bool produtoExibirNaTray = chkProdutoTray.CheckState == CheckState.Checked;
            gbxPrecoTray.Enabled = produtoExibirNaTray;
            pnlProdutoFisicoVirtual.Enabled = produtoExibirNaTray;
            gbxProdutoFisicoVirtualDimensoes.Enabled = produtoExibirNaTray && rdbProdutoFisico.Checked;
            pnlMsg.Visible = produtoExibirNaTray && rdbProdutoVirtual.Checked;
        }
        #endregion


        /// <summary>
        /// Lets a selected radio button be cleared by clicking it again. When a click selects the
        /// button, CheckedChanged is raised before Click and sets rdbProdutoFisicoCheckChanging, so
        /// the selection is kept. A click on a button that is already selected raises no
        /// CheckedChanged, so the flag is false and the button is unchecked, leaving neither
        /// physical nor virtual chosen.
        /// </summary>
        private void rdbProdutoFisico_Click(object sender, EventArgs e)
        {
            if (!rdbProdutoFisicoCheckChanging && rdbProdutoFisico.Checked)
                rdbProdutoFisico.Checked = false;

            // Reset after every click, including after the uncheck above, whose own CheckedChanged
            // sets the flag again. Without this reset, the next click on a selected button would
            // not clear it.
            rdbProdutoFisicoCheckChanging = false;
        }

        /// <summary>
        /// Same click-to-clear logic as rdbProdutoFisico_Click, using
        /// rdbProdutoVirtualCheckChanging.
        /// </summary>
        private void rdbProdutoVirtual_Click(object sender, EventArgs e)
        {
            if (!rdbProdutoVirtualCheckChanging && rdbProdutoVirtual.Checked)
                rdbProdutoVirtual.Checked = false;

            rdbProdutoVirtualCheckChanging = false;
        }

        #region rdbProdutoFisico_CheckedChanged
        /// <summary>
        /// Records that the checked state changed, so the Click that follows does not undo a fresh
        /// selection. It also fires when a sibling or code unchecks the button, and the flag then
        /// stays set until that button's next Click.
        /// </summary>
        private void rdbProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            rdbProdutoFisicoCheckChanging = true;
            AtualizarEstadoTrayProdutoFisicoVirtual();
        }
        #endregion


        #region rdbProdutoVirtual_CheckedChanged
        /// <summary>
        /// Virtual counterpart: sets its own flag and recomputes the Tray controls, since the
        /// dimensions group and pnlMsg depend on which button is selected.
        /// </summary>
        private void rdbProdutoVirtual_CheckedChanged(object sender, EventArgs e)
        {
            rdbProdutoVirtualCheckChanging = true;
            AtualizarEstadoTrayProdutoFisicoVirtual();
        }
        #endregion

        #region chkPesoProdutoFisico_CheckedChanged
        /// <summary>
        /// Each dimension field has its own checkbox, inside a group that
        /// AtualizarEstadoTrayProdutoFisicoVirtual enables only for physical Tray products.
        /// </summary>
        private void chkPesoProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            dupPesoProdutoFisico.Enabled = chkPesoProdutoFisico.Checked;
        }
        #endregion

        #region chkAlturaProdutoFisico_CheckedChanged
        private void chkAlturaProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            dupAlturaProdutoFisico.Enabled = chkAlturaProdutoFisico.Checked;
        }
        #endregion

        #region chkLarguraProdutoFisico_CheckedChanged
        private void chkLarguraProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            dupLarguraProdutoFisico.Enabled = chkLarguraProdutoFisico.Checked;
        }
        #endregion

        #region chkComprimentoProdutoFisico_CheckedChanged
        private void chkComprimentoProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            dupComprimentoProdutoFisico.Enabled = chkComprimentoProdutoFisico.Checked;
        }
        #endregion


        #region chkProdutoIfood_CheckStateChanged
        /// <summary>
        /// Besides gating the iFood price group, it calls AtualizarMsgMultissabor, so that message
        /// is refreshed whenever the iFood box changes.
        /// </summary>
        private void chkProdutoIfood_CheckStateChanged(object sender, EventArgs e)
        {
            // Habilitar / desabilitar caixa de preço do iFood
            gbxPrecoIfood.Enabled = chkProdutoIfood.CheckState == CheckState.Checked;
            AtualizarMsgMultissabor();
        }
        #endregion

        #region chkPrecoIfood_CheckStateChanged
        /// <summary>
        /// Same Enabled/ReadOnly split as the Tray price: Enabled needs a full tick, while ReadOnly
        /// is lifted for any Checked state, Indeterminate included.
        /// </summary>
        private void chkPrecoIfood_CheckStateChanged(object sender, EventArgs e)
        {
            txtPrecoIfood.Enabled = chkPrecoIfood.CheckState == CheckState.Checked;
            txtPrecoIfood.ReadOnly = !chkPrecoIfood.Checked;
        }
        #endregion

        #region chkProdutoMenuDigital_CheckStateChanged
        private void chkProdutoMenuDigital_CheckStateChanged(object sender, EventArgs e)
        {
            // Habilitar / desabilitar caixa de preço do Menu Digital
            gbxPrecoMenuDigital.Enabled = chkProdutoMenuDigital.CheckState == CheckState.Checked;
        }
        #endregion

        #region chkPrecoMenuDigital_CheckStateChanged
        /// <summary>
        /// Menu Digital price box, with the same CheckState/Checked split as the iFood and Tray
        /// prices.
        /// </summary>
        private void chkPrecoMenuDigital_CheckStateChanged(object sender, EventArgs e)
        {
            txtPrecoMenuDigital.Enabled = chkPrecoMenuDigital.CheckState == CheckState.Checked;
            txtPrecoMenuDigital.ReadOnly = !chkPrecoMenuDigital.Checked;
        }
        #endregion

        #region chkProdutoCatalogoOnline_CheckStateChanged
        private void chkProdutoCatalogoOnline_CheckStateChanged(object sender, EventArgs e)
        {
            // Habilitar / desabilitar caixa de preço do Catalogo Online
            gbxPrecoCatalogo.Enabled = chkProdutoCatalogoOnline.CheckState == CheckState.Checked;
        }
        #endregion

        #region chkPrecoCatalogo_CheckStateChanged
        /// <summary>
        /// Catalog price box, with the same CheckState/Checked split as the other channel prices.
        /// </summary>
        private void chkPrecoCatalogo_CheckStateChanged(object sender, EventArgs e)
        {
            txtPrecoCatalogo.Enabled = chkPrecoCatalogo.CheckState == CheckState.Checked;
            txtPrecoCatalogo.ReadOnly = !chkPrecoCatalogo.Checked;
        }
        #endregion

        #endregion

        #region Relacionados ao Dispose

        #region Dispose
        /// <summary>
        /// The components container is disposed only on an explicit Dispose call (disposing true),
        /// not from the finalizer. base.Dispose must still run in both cases so the form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

    }
}
