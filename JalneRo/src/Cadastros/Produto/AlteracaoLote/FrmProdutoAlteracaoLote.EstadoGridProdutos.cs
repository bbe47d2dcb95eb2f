/*
 * Supports the batch product change form. It sets which ICMS, PIS, COFINS and IBS/CBS controls can
 * be edited for the base product. It checks the batch and the user's choices before starting the
 * background save, and it keeps the product list and its labels in step as rows are removed or
 * cleared. The save click copies the checked options into the _subGrupo, _origem, _tipoProduto and
 * _unidade fields, starts backgroundWorker and then shows frmProgress modally. Finaliza reports
 * the outcome and closes both the progress form and this form. Removing or clearing products goes
 * through AtualizaDisplayAjuste, so the count label and the multi-flavour notice match the list.
 */
using BarcodeLib;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text.Json;
using LinkConfig;
using FenvoVex.Extensions;
using System.Linq.Expressions;
using System.Security.Cryptography;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote : FrmModeloSimple
    {
        /// <summary>
        /// After the base state is applied, this reopens every tax control for both the sale side
        /// and the entrada (purchase) side, but only when a base product is selected; with no
        /// current product it leaves things as the base class set them. Group boxes follow the
        /// product's Informar* flags. Because a disabled container disables its children, enabling
        /// an individual field only takes effect when its group box is enabled.
        /// </summary>
        public override void EstadoNormal()
        {
            base.EstadoNormal();
            if (bdsProdutoBase.Current != null)
            {
                cmbSitTribIcms.Enabled = true;
                gbxIcmsNormal.Enabled = true;
                gbxIcmsSt.Enabled = true;
                gbxIcmsStRetidoAnteriormente.Enabled = true;
                cmbModalidadeIcms.Enabled = true;
                cmbModalidadeIcmsSt.Enabled = true;
                txtReducaoBcIcms.Enabled = true;
                txtAliqEfetiva.ReadOnly = true;

                // The whole ICMS group depends on the product's InformarIcms flag, whatever the
                // individual fields above were set to.
                gbxIcms.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIcms;
                cmbSitTribIcms.ReadOnly_User = false;
                cmbModalidadeIcms.ReadOnly_User = false;
                cmbModalidadeIcmsSt.ReadOnly_User = false;
                txtReducaoBcIcms.ReadOnly = false;
                txtAliqEfetiva.ReadOnly = false;
                txtAliquotaIcms.ReadOnly = false;
                txtReducaoBcIcmsSt.ReadOnly = false;
                txtMvaIcmsSt.ReadOnly = false;
                txtAliquotaIcmsSt.ReadOnly = false;
                txtBcIcmsSTRetidoAnteriormente.ReadOnly = false;
                txtIcmsSTRetidoAnteriormente.ReadOnly = false;
                // Passing false tells the binding source that item values changed, not the schema,
                // so the bound situation combo refreshes its display.
                bdsSitTribIcms.ResetBindings(false);

                // The ICMS rate box opens only when the product reports that its situation carries
                // an ICMS rate; the other ICMS fields stay open regardless.
                txtAliquotaIcms.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).TemAliquotaICMS;

                txtReducaoBcIcmsSt.Enabled = true;
                txtAliquotaIcmsSt.Enabled = true;
                txtMvaIcmsSt.Enabled = true;
                txtBcIcmsSTRetidoAnteriormente.Enabled = true;
                txtIcmsSTRetidoAnteriormente.Enabled = true;

                cmbSitTribPis.Enabled = true;
                txtAliquotaPis.Enabled = true;
                cmbSitTribPisEntrada.Enabled = true;
                txtAliquotaPisEntrada.Enabled = true;

                gbxPis.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarPis;
                cmbSitTribPis.ReadOnly_User = false;
                txtAliquotaPis.ReadOnly = false;
                // This overrides the Enabled = true set a few lines earlier, so it must stay after
                // it. The PIS rate is editable only when a PIS situation is selected and that
                // situation uses a percentage rate; with no situation selected, the box stays
                // disabled.
                txtAliquotaPis.Enabled = (bdsSitTribPis.Current != null && ((ClsSitTribPis)bdsSitTribPis.Current).TemAliquotaEmPercentual);
               

                cmbSitTribCofins.Enabled = true;
                txtAliquotaCofins.Enabled = true;
                cmbSitTribCofinsEntrada.Enabled = true;
                txtAliquotaCofinsEntrada.Enabled = true;

                gbxCofins.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarCofins;
                cmbSitTribCofins.ReadOnly_User = false;
                txtAliquotaCofins.ReadOnly = false;
                // Same rule as PIS: the COFINS rate opens only for a selected situation with a
                // percentage rate, and it replaces the earlier unconditional enable.
                txtAliquotaCofins.Enabled = (bdsSitTribCofins.Current != null && ((ClsSitTribCofins)bdsSitTribCofins.Current).TemAliquotaPercentual);

                // The IBS/CBS group follows InformarIbsCbs, and all five of its fields are
                // reopened inside it.
                gbxIbsCbs.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIbsCbs;
                txtCodClassTribIbsCbs.Enabled = true;
                txtPercIbsUf.Enabled = true;
                txtPercRedAliqIbsUf.Enabled = true;
                txtPercCbs.Enabled = true;
                txtPercRedAliqCbs.Enabled = true;

                // The entrada block mirrors the sale-side ICMS setup. Its rate box depends on
                // TemAliquotaICMSEntrada, and its group box depends on InformarIcmsEntrada.
                cmbSitTribIcmsEntrada.Enabled = true;
                gbxIcmsNormalEntrada.Enabled = true;
                gbxIcmsSTEntrada.Enabled = true;
                gbxIcmsStRetidoAnteriormenteEntrada.Enabled = true;
                cmbModalidadeIcmsEntrada.Enabled = true;
                cmbModalidadeIcmsSTEntrada.Enabled = true;
                txtReducaoBcIcmsEntrada.Enabled = true;
                txtAliquotaIcmsEntrada.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).TemAliquotaICMSEntrada;
                txtReducaoBcIcmsStEntrada.Enabled = true;
                txtAliquotaIcmsSTEntrada.Enabled = true;
                txtMvaIcmsStEntrada.Enabled = true;
                txtBcIcmsSTRetidoAnteriormenteEntrada.Enabled = true;
                txtIcmsSTRetidoAnteriormenteEntrada.Enabled = true;

                gbxIcmsEntrada.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIcmsEntrada;
                cmbSitTribIcmsEntrada.ReadOnly_User = false;
                cmbModalidadeIcmsEntrada.ReadOnly_User = false;
                cmbModalidadeIcmsSTEntrada.ReadOnly_User = false;
                txtReducaoBcIcmsEntrada.ReadOnly = false;
                txtAliquotaIcmsEntrada.ReadOnly = false;
                txtReducaoBcIcmsStEntrada.ReadOnly = false;
                txtMvaIcmsStEntrada.ReadOnly = false;
                txtAliquotaIcmsSTEntrada.ReadOnly = false;
                txtBcIcmsSTRetidoAnteriormenteEntrada.ReadOnly = false;
                txtIcmsSTRetidoAnteriormenteEntrada.ReadOnly = false;
                bdsSitTribIcmsEntrada.ResetBindings(false);

                gbxPisEntrada.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarPisEntrada;
                cmbSitTribPisEntrada.ReadOnly_User = false;
                txtAliquotaPisEntrada.ReadOnly = false;
                // Entrada PIS rate follows the same selected-situation and percentage-rate rule as
                // the sale side.
                txtAliquotaPisEntrada.Enabled = (bdsSitTribPisEntrada.Current != null && ((ClsSitTribPis)bdsSitTribPisEntrada.Current).TemAliquotaEmPercentual);

                gbxCofinsEntrada.Enabled = ((ClsProdutoFull)bdsProdutoBase.Current).InformarCofinsEntrada;
                cmbSitTribCofinsEntrada.ReadOnly_User = false;
                txtAliquotaCofinsEntrada.ReadOnly = false;
                // Entrada COFINS rate follows the same selected-situation and percentage-rate rule
                // as the sale side.
                txtAliquotaCofinsEntrada.Enabled = (bdsSitTribCofinsEntrada.Current != null && ((ClsSitTribCofins)bdsSitTribCofinsEntrada.Current).TemAliquotaPercentual);
            }
        }

        /// <summary>
        /// A null exception means success. Otherwise the exception's message is appended to a
        /// warning. In both cases the progress dialog and this form are closed, so the form cannot
        /// be reused for a second batch.
        /// </summary>
        private void Finaliza(Exception pException)
        {
            if (pException == null)
            {
                MessageBox.Show("Atualização concluída.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Atualização concluída com erros.\n\n" + pException.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            frmProgress.Close();
            this.Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Runs a chain of checks before saving. Answering NO to a warning returns silently, while
        /// cancellations raised as exceptions end up in the catch block and are shown as a warning.
        /// Only after every check passes are the option fields filled and the background save
        /// started.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProdutoBase.Current != null)
            {
                try
                {
                    // An empty product list is rejected before any question is asked.
                    if ((bdsProdutos).Count == 0)
                        throw new Exception("Nenhum produto selecionado para alteração em lote.");

                    if (FrmMensagem.ShowMsg("Deseja salvar as alterações dos produtos em Lote?\nEsta operação poderá ser executada somente uma vez.", "Salvar Alterações", EnumMensagemButtons.YESNO, EnumMensagemIcon.QUESTION) == EnumMensagemResult.YES)
                    {
                        // Grouping products (kit, multi-flavour, combo) do not receive price
                        // changes. The user is warned only when at least one such product is in
                        // the batch and a cost or sale price option is checked.
                        if (bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Any(it => (it.GetProdutoNew().TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().IsAgrupador)) && (chkPrecoCusto.Checked || chkOutrosCustos.Checked || chkAlterarPrecoVenda.Checked))
                        { 
                            if (FrmMensagem.ShowMsg("Alterações no preço não serão aplicadas em produtos do tipo 'Kit', 'Multisabores' ou 'Combo'.\nDeseja continuar assim mesmo?", "Atenção", EnumMensagemButtons.YESNO, EnumMensagemIcon.ALERT) == EnumMensagemResult.NO)
                                return;
                        }
                        // Multi-flavour products are excluded from this check, so only kits and
                        // combos trigger the catalogue and digital menu warning.
                        if ((chkProdutoCatalogoOnline.Checked || chkProdutoMenuDigital.Checked) && bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Any(it => it.GetProdutoNew().TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().IsAgrupador && it.GetProdutoNew().TipoProdutoComposicao!=EnumTipoProdutoComposicao.Multisabores))
                        {
                            if (FrmMensagem.ShowMsg("Os produtos do tipo 'Kit' ou 'Combo' não serão exibidos no Catálogo Online ou Menu digital.\nDeseja continuar assim mesmo?", "Atenção", EnumMensagemButtons.YESNO, EnumMensagemIcon.ALERT) == EnumMensagemResult.NO)
                                return;
                        }

                        //Valida dimensões do produto fisico
                        if (chkProdutoTray.Checked  && rdbProdutoFisico.Checked)
                        {
                            // This check runs only when the Tray option is checked with the
                            // physical product choice. It collects the products whose
                            // ProdutoVirtual flag is set, because these are the ones that would
                            // need dimensions.
                            var hasProdutoVirtual = bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Where(it => it.GetProdutoNew().ProdutoVirtual).ToList();
                            if (hasProdutoVirtual.Count > 0) {
                                // If any of the four dimension checkboxes is unchecked, all four
                                // typed values must parse as decimals greater than zero. For
                                // example, height "10" with length "0" fails, and the user is
                                // shown the affected products.
                                if (!chkAlturaProdutoFisico.Checked || !chkPesoProdutoFisico.Checked || !chkComprimentoProdutoFisico.Checked || !chkLarguraProdutoFisico.Checked)
                                {
                                    if (!(Decimal.TryParse(dupAlturaProdutoFisico.Text, out decimal pAltura) && pAltura > 0m
                                    && Decimal.TryParse(dupComprimentoProdutoFisico.Text, out decimal pComprimento) && pComprimento > 0m
                                    && Decimal.TryParse(dupLarguraProdutoFisico.Text, out decimal pLargura) && pLargura > 0m
                                    && Decimal.TryParse(dupPesoProdutoFisico.Text, out decimal pPeso) && pPeso > 0m))
                                    {
                                        // Builds one bullet line per affected product in the form
                                        // "• code - description", which is passed as the detail
                                        // text of the confirmation.
                                        var result2 = string.Join(Environment.NewLine, (from p in hasProdutoVirtual
                                                                                        select "• " + p.GetProdutoNew().Codigo + " - " + p.GetProdutoNew().Descricao).ToList());
                                        if (FrmMensagem.ShowMsg("Alguns produtos não serão atualizados, pois as dimensões não foram preenchidas.\nDeseja continuar assim mesmo?", "Atenção", EnumMensagemButtons.YESNO, EnumMensagemIcon.ALERT, EnumMensagemDefaultButton.BUTTON1, false, null, null, result2, null) == EnumMensagemResult.NO)

                                            return;
                                    }
                                }
                            }
                        }

                        // Applies only when the scale option is fully checked (not indeterminate)
                        // and at least one product fails ValidarCodigoBalanca.
                        if ((chkProdutoBalanca.CheckState == CheckState.Checked) &&
                            (bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Any(it => !it.GetProdutoNew().ValidarCodigoBalanca()))
                            )
                        {
                            if (FrmMensagem.ShowMsg($"Existem produtos selecionados sem código válido para balança.\nDeseja gerar códigos de balança para estes produtos?", "Gerar código para balança", EnumMensagemButtons.YESNO, EnumMensagemIcon.QUESTION) == EnumMensagemResult.YES)
                            {
                                // Consecutive scale codes are handed out from the next free one.
                                // For example, if the next free code is 500 and three products are
                                // invalid, they receive 500, 501 and 502 in list order. Refusing
                                // to generate codes cancels the whole save.
                                var queryCodigoBalanca = ClsProduto.GetProximoCodigoProdutoBalanca();
                                foreach (var it in bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Where(it => !it.GetProdutoNew().ValidarCodigoBalanca())){
                                    it.GetProdutoNew().SetCodigoProdutoBalanca(queryCodigoBalanca.ToString());
                                    queryCodigoBalanca++;
                                }
                            }
                            else
                                throw new Exception($"Operação cancelada. Todos os produtos de balança precisam ter um código de balança válido.");
                        }

                        // These fields are cleared first so that values from an earlier click
                        // cannot carry over. Each one is set only when its checkbox is checked and
                        // the control has a selection, and otherwise it stays null.
                        _subGrupo = null;
                        _origem = null;
                        _tipoProduto = null;
                        _unidade = null;

                        if (chkGrupo.Checked && uscSubgrupo != null)
                            _subGrupo = uscSubgrupo.SubGrupo;
                        if(chkOrigemProduto.Checked && cmbOrigemIcms.SelectedItem!=null)
                            _origem = (ClsIcmsOrigem)cmbOrigemIcms.SelectedItem;
                        if (chkTipoProduto.Checked && cmbTipoProduto.SelectedValue != null)
                            _tipoProduto = ((EnumTipoProduto)cmbTipoProduto.SelectedValue);
                        if (chkUnidade.Checked && cmbUnidade.SelectedValue != null)
                            _unidade = ((ClsUnidade)cmbUnidade.SelectedItem);

                        // Zeroing stock needs its own confirmation. Answering NO throws, so the
                        // cancellation message is shown by the catch block below.
                        if (chkZerarEstoque.Checked && FrmMensagem.ShowMsg("Tem certeza que deseja zerar o estoque dos produtos selecionados?", "Zerar Estoque", EnumMensagemButtons.YESNO, EnumMensagemIcon.QUESTION) == EnumMensagemResult.NO)
                            throw new Exception("Operação cancelada pelo usuário.");

                        // When IBS/CBS is being changed and turned on, the base product must carry
                        // a classification code; a blank or whitespace code stops the save.
                        if (chkAlterarIbsCbs.Checked &&
                            chkInformarIbsCbs.Checked &&
                            string.IsNullOrWhiteSpace(((ClsProdutoFull)bdsProdutoBase.Current)?.CodClassTribIbsCbs))
                        {
                            throw new Exception("Para alterar o IBS/CBS é necessário informar a classificação tributária.");
                        }
                        

                        // The worker is started before the progress form is shown because
                        // ShowDialog blocks this handler until that form is closed.
                        backgroundWorker.RunWorkerAsync();
                        frmProgress.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.WARNING);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A change of PIS situation clears the PIS revenue nature on the base product. ReadValue
        /// is then called on each binding of the lookup control, so the cleared value is shown at
        /// once instead of the stale one.
        /// </summary>
        private void pProduto_SitTribPisChanged()
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaPis = null;

                foreach (var item in uscBuscaNatRecPis.DataBindings)
                {
                    if (item.GetType().Equals(typeof(Binding)) || item.GetType().IsSubclassOf(typeof(Binding)))
                        ((Binding)item).ReadValue();
                }
            }
        }

        /// <summary>
        /// Same as the PIS handler, for the COFINS revenue nature and its lookup control.
        /// </summary>
        private void pProduto_SitTribCofinsChanged()
        {
            if (bdsProdutoBase.Current != null)
            {
                ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaCofins = null;

                foreach (Binding item in uscBuscaNatRecCofins.DataBindings)
                {
                    if (item.GetType().Equals(typeof(Binding)) || item.GetType().IsSubclassOf(typeof(Binding)))
                        item.ReadValue();
                }
            }
        }

        /// <summary>
        /// Adding a row from the grid opens the product search dialog when one has been created;
        /// otherwise nothing happens.
        /// </summary>
        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            if (frmProdutoBusca != null)
                frmProdutoBusca.ShowDialog();
        }

        /// <summary>
        /// The grid's own deletion is always cancelled. After confirmation, the item is removed
        /// from the binding source's current position instead, so the count label and the notices
        /// can be refreshed in the same step.
        /// </summary>
        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover o produto?", "Remover produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bdsProdutos.Remove(bdsProdutos.Current);

                    AtualizaDisplayAjuste();
                    bdsProdutos.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Recomputes the product count text and the multi-flavour notice. Call it after any change
        /// to the product list.
        /// </summary>
        private void AtualizaDisplayAjuste()
        {
            lblDisplayQtdProdutos.Text = bdsProdutos.Count.ToString() + " produto(s) para alteração em lote";
            lblDisplayQtdProdutos.Refresh();

            AtualizarMsgMultissabor();
        }

        /// <summary>
        /// The notice is shown only when the iFood option is fully checked and the batch contains
        /// at least one multi-flavour product; any other state hides it.
        /// </summary>
        private void AtualizarMsgMultissabor()
        {
            if (chkProdutoIfood.CheckState == CheckState.Checked && 
                bdsProdutos.Cast<ClsProdutoAlteracaoLote>().Any(it => it.GetProdutoNew().TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().IsAgrupador 
                    && it.GetProdutoNew().TipoProdutoComposicao==EnumTipoProdutoComposicao.Multisabores))
            {
                lblMsgMultissabor.Visible = true;
            }
            else
            {
                lblMsgMultissabor.Visible = false;
            }
        }

        /// <summary>
        /// Clearing the list needs a confirmation, and the wait cursor is kept until the answer is
        /// handled.
        /// </summary>
        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (MessageBox.Show("Deseja remover todos os produtos da lista?", "Remover produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The list is emptied by binding a new empty list rather than removing items one
                // by one, and then the labels are refreshed to show zero products.
                bdsProdutos.DataSource = new List<ClsProdutoAlteracaoLote>();
                AtualizaDisplayAjuste();
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
