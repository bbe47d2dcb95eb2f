/*
 * Sets up the product form's tabs and field editability for the composition type chosen in
 * cmbTipoProdutoComposicao, and handles cloning, barcode checks, online lookup, group and subgroup
 * picks, and the sales-platform panels. TrataAbasByTipoProdutoComposicao removes and inserts tab
 * pages, then calls TrataCamposByTipoProdutoComposicao, so field locks follow each type change.
 * Every handler works on bdsProduto.Current cast to ClsProdutoFull, and after changing it calls
 * ResetBindings(false) so the bound controls show the new values. The configured sales platforms
 * from ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas decide whether the platforms
 * tab exists and which of its panels show.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using JalneRo.Padroes.CadastroAutomaticoProduto;
using JalneRo.Padroes.Componentes.ImageSlider;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {

        /// <summary>
        /// Tab pages not named here are never removed, so index 0 keeps whatever tab precedes
        /// these. Pages are inserted in rising index order, so each lands after the one before. For
        /// example, Composto starting with none of them gives Fiscal 1, TabelaPreco 2, Composicao
        /// 3, Balanca 4 and PlatVendas 5.
        /// </summary>
        private void TrataAbasByTipoProdutoComposicao()
        {
            try
            {
                // Paired with ResumeLayout in the finally block, so the many removals and inserts
                // cause one relayout, and layout resumes even when the default case throws.
                SuspendLayout();
                // True only when the selected tab is a composition tab that this case is about to
                // remove. The selection then moves to the new type's own tab instead of being left
                // to the TabControl.
                bool possuiAbaSelecionadaAnterior = false;

                switch ((EnumTipoProdutoComposicao)cmbTipoProdutoComposicao.SelectedValue)
                {
                    case EnumTipoProdutoComposicao.Normal:
                        // Removals are unconditional, while each Insert is guarded by Contains, so
                        // re-entering the same type never adds a page twice.
                        tbcProduto.TabPages.Remove(tbpComposicao);
                        tbcProduto.TabPages.Remove(tbpKit);
                        tbcProduto.TabPages.Remove(tbpMultisabores);
                        tbcProduto.TabPages.Remove(tbpCombo);

                        if (!tbcProduto.TabPages.Contains(tbpFiscal))
                            tbcProduto.TabPages.Insert(1, tbpFiscal);

                        if (!tbcProduto.TabPages.Contains(tbpTabelaPreco))
                            tbcProduto.TabPages.Insert(2, tbpTabelaPreco);

                        if (!tbcProduto.TabPages.Contains(tbpBalanca))
                            tbcProduto.TabPages.Insert(3, tbpBalanca);

                        // The platforms tab exists only while at least one sales platform is
                        // configured; otherwise it is removed so it does not linger from an
                        // earlier mode.
                        if (ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas().Any())
                        {
                            if (!tbcProduto.TabPages.Contains(tbpPlatVendas))
                            {
                                tbcProduto.TabPages.Insert(4, tbpPlatVendas);
                            }
                        }
                        else
                        {
                            tbcProduto.TabPages.Remove(tbpPlatVendas);
                        }


                        break;
                    case EnumTipoProdutoComposicao.Composto:
                        // Computed before the removals below, while SelectedTab still points at
                        // the old page.
                        possuiAbaSelecionadaAnterior = tbcProduto.SelectedTab == tbpKit || tbcProduto.SelectedTab == tbpMultisabores || tbcProduto.SelectedTab == tbpCombo;

                        tbcProduto.TabPages.Remove(tbpKit);
                        tbcProduto.TabPages.Remove(tbpMultisabores);
                        tbcProduto.TabPages.Remove(tbpCombo);

                        if (!tbcProduto.TabPages.Contains(tbpFiscal))
                            tbcProduto.TabPages.Insert(1, tbpFiscal);

                        if (!tbcProduto.TabPages.Contains(tbpTabelaPreco))
                            tbcProduto.TabPages.Insert(2, tbpTabelaPreco);

                        if (!tbcProduto.TabPages.Contains(tbpComposicao))
                            tbcProduto.TabPages.Insert(3, tbpComposicao);

                        if (!tbcProduto.TabPages.Contains(tbpBalanca))
                            tbcProduto.TabPages.Insert(4, tbpBalanca);

                        if (ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas().Any())
                        {
                            if (!tbcProduto.TabPages.Contains(tbpPlatVendas))
                            {
                                tbcProduto.TabPages.Insert(5, tbpPlatVendas);
                            }
                        }
                        else
                        {
                            tbcProduto.TabPages.Remove(tbpPlatVendas);
                        }
                        // Jumps to Composicao only when the user's previous tab just vanished; a
                        // user on Fiscal, for example, stays there.
                        if (possuiAbaSelecionadaAnterior)
                            tbcProduto.SelectTab(tbpComposicao);

                        break;
                    case EnumTipoProdutoComposicao.Kit:
                        possuiAbaSelecionadaAnterior = tbcProduto.SelectedTab == tbpComposicao || tbcProduto.SelectedTab == tbpMultisabores || tbcProduto.SelectedTab == tbpCombo;

                        // Kit keeps only its own tab among these pages; the fiscal, price table,
                        // scale and platforms pages all go.
                        tbcProduto.TabPages.Remove(tbpFiscal);
                        tbcProduto.TabPages.Remove(tbpTabelaPreco);
                        tbcProduto.TabPages.Remove(tbpComposicao);
                        tbcProduto.TabPages.Remove(tbpMultisabores);
                        tbcProduto.TabPages.Remove(tbpBalanca);
                        tbcProduto.TabPages.Remove(tbpCombo);
                        tbcProduto.TabPages.Remove(tbpPlatVendas);

                        if (!tbcProduto.TabPages.Contains(tbpKit))
                            tbcProduto.TabPages.Insert(1, tbpKit);

                        if (possuiAbaSelecionadaAnterior)
                            tbcProduto.SelectTab(tbpKit);

                        break;
                    // Unlike Kit and Combo, Multisabores keeps the platforms tab, placed at index
                    // 2 right after the Multisabores tab.
                    case EnumTipoProdutoComposicao.Multisabores:
                        possuiAbaSelecionadaAnterior = tbcProduto.SelectedTab == tbpComposicao || tbcProduto.SelectedTab == tbpKit || tbcProduto.SelectedTab == tbpCombo;

                        tbcProduto.TabPages.Remove(tbpFiscal);
                        tbcProduto.TabPages.Remove(tbpTabelaPreco);
                        tbcProduto.TabPages.Remove(tbpComposicao);
                        tbcProduto.TabPages.Remove(tbpKit);
                        tbcProduto.TabPages.Remove(tbpBalanca);
                        tbcProduto.TabPages.Remove(tbpCombo);

                        if (!tbcProduto.TabPages.Contains(tbpMultisabores))
                            tbcProduto.TabPages.Insert(1, tbpMultisabores);

                        if (ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas().Any())
                        {
                            if (!tbcProduto.TabPages.Contains(tbpPlatVendas))
                            {
                                tbcProduto.TabPages.Insert(2, tbpPlatVendas);
                            }
                        }
                        else
                        {
                            tbcProduto.TabPages.Remove(tbpPlatVendas);
                        }

                        if (possuiAbaSelecionadaAnterior)
                            tbcProduto.SelectTab(tbpMultisabores);

                        break;
                    // Combo mirrors Kit: only tbpCombo remains of these pages, and the platforms
                    // tab is removed.
                    case EnumTipoProdutoComposicao.Combo:
                        possuiAbaSelecionadaAnterior = tbcProduto.SelectedTab == tbpComposicao || tbcProduto.SelectedTab == tbpKit || tbcProduto.SelectedTab == tbpMultisabores;

                        tbcProduto.TabPages.Remove(tbpFiscal);
                        tbcProduto.TabPages.Remove(tbpTabelaPreco);
                        tbcProduto.TabPages.Remove(tbpComposicao);
                        tbcProduto.TabPages.Remove(tbpKit);
                        tbcProduto.TabPages.Remove(tbpMultisabores);
                        tbcProduto.TabPages.Remove(tbpBalanca);
                        tbcProduto.TabPages.Remove(tbpPlatVendas);

                        if (!tbcProduto.TabPages.Contains(tbpCombo))
                            tbcProduto.TabPages.Insert(1, tbpCombo);

                        if (possuiAbaSelecionadaAnterior)
                            tbcProduto.SelectTab(tbpCombo);

                        break;
                    default:
                        // Reached for any value outside the five handled types;
                        // TrataCamposByTipoProdutoComposicao is then skipped, but layout still
                        // resumes.
                        throw new Exception("Tipo de produto da composição inválido");
                }
                // Runs after the tabs are settled, so field locks are reapplied on each successful
                // type change.
                TrataCamposByTipoProdutoComposicao();
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Locks or unlocks price, stock and subgroup controls from the selected type's
        /// InfoTipoProdutoComposicaoAttribute; nothing changes while no product is current.
        /// </summary>
        private void TrataCamposByTipoProdutoComposicao()
        {
            if (bdsProduto.Current != null)
            {
                EnumTipoProdutoComposicao tipoProdutoComposicao = (EnumTipoProdutoComposicao)cmbTipoProdutoComposicao.SelectedValue;
                InfoTipoProdutoComposicaoAttribute tProdAgrupAttribute = ((EnumTipoProdutoComposicao)tipoProdutoComposicao).GetAttribute<InfoTipoProdutoComposicaoAttribute>();

                // A Composto that uses its composition cost as cost price locks only the cost
                // field. For a type whose attribute has IsAgrupador true, cost, other costs,
                // margin and sale price all lock.
                bool isCompostoUsandoCusto = (tipoProdutoComposicao == EnumTipoProdutoComposicao.Composto && chkUsarCustoComposicaoComoPrecoCusto.Checked);

                txtPrecoCusto.ReadOnly = tProdAgrupAttribute.IsAgrupador || isCompostoUsandoCusto;
                txtOutrosCustos.ReadOnly = tProdAgrupAttribute.IsAgrupador;
                txtMargem.ReadOnly = tProdAgrupAttribute.IsAgrupador;
                txtPrecoVenda.ReadOnly = tProdAgrupAttribute.IsAgrupador;

                // For grouping types the stock group box is disabled, the stock sectors grid
                // becomes read-only, and the subgroup options button is disabled.
                gbxEstoque.Enabled = !tProdAgrupAttribute.IsAgrupador;
                dtgSetoresEstoqueProduto.ReadOnly = tProdAgrupAttribute.IsAgrupador;

                btnOpcoesSubgrupo.Enabled = !tProdAgrupAttribute.IsAgrupador;
            }
        }

        /// <summary>
        /// Re-enables the output tax controls (ICMS, ICMS ST, PIS, COFINS, IBS UF and CBS) and
        /// their entry counterparts. Deferral and effective-rate fields are set read-only instead,
        /// so they show values but take no typing.
        /// </summary>
        private void HabilitarCamposTributacao()
        {
            cmbSitTribIcms.Enabled = true;
            gbxIcmsNormal.Enabled = true;
            gbxIcmsSt.Enabled = true;
            gbxIcmsStRetidoAnteriormente.Enabled = true;
            cmbModalidadeIcms.Enabled = true;
            cmbModalidadeIcmsSt.Enabled = true;
            txtReducaoBcIcms.Enabled = true;
            // These two are made read-only rather than enabled, so they stay display-only.
            txtDiferimentoIcms.ReadOnly = true;
            txtAliqEfetiva.ReadOnly = true;
            txtReducaoBcIcmsSt.Enabled = true;
            txtAliquotaIcmsSt.Enabled = true;
            txtMvaIcmsSt.Enabled = true;
            txtBcIcmsSTRetidoAnteriormente.Enabled = true;
            txtIcmsSTRetidoAnteriormente.Enabled = true;

            cmbSitTribPis.Enabled = true;
            txtAliquotaPis.Enabled = true;
            cmbSitTribCofins.Enabled = true;
            txtAliquotaCofins.Enabled = true;

            txtCodClassTribIbsCbs.Enabled = true;


            txtPercIbsUf.Enabled = true;
            txtPercRedAliqIbsUf.Enabled = true;
            txtPercAliqEfetIbsUf.Enabled = true;
            gbxIbsUf.Enabled = true;
            gbxCbs.Enabled = true;

            txtPercCbs.Enabled = true;
            txtPercRedAliqCbs.Enabled = true;
            txtPercAliqEfetCbs.Enabled = true;

            // The effective IBS UF and CBS rates are enabled above but read-only here, so they
            // show but cannot be typed into.
            txtPercAliqEfetIbsUf.ReadOnly = true;
            txtPercAliqEfetCbs.ReadOnly = true;


            cmbSitTribIcmsEntrada.Enabled = true;
            gbxIcmsNormalEntrada.Enabled = true;
            gbxIcmsSTEntrada.Enabled = true;
            gbxIcmsStRetidoAnteriormenteEntrada.Enabled = true;
            cmbModalidadeIcmsEntrada.Enabled = true;
            cmbModalidadeIcmsSTEntrada.Enabled = true;
            txtReducaoBcIcmsEntrada.Enabled = true;
            // The only product-dependent switch here: it follows TemAliquotaICMSEntrada, so it
            // needs a current product in bdsProduto.
            txtAliquotaIcmsEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).TemAliquotaICMSEntrada;
            txtReducaoBcIcmsStEntrada.Enabled = true;
            txtAliquotaIcmsSTEntrada.Enabled = true;
            txtMvaIcmsStEntrada.Enabled = true;
            txtBcIcmsSTRetidoAnteriormenteEntrada.Enabled = true;
            txtIcmsSTRetidoAnteriormenteEntrada.Enabled = true;

            cmbSitTribPisEntrada.Enabled = true;
            txtAliquotaPisEntrada.Enabled = true;
            cmbSitTribCofinsEntrada.Enabled = true;
            txtAliquotaCofinsEntrada.Enabled = true;
        }

        /// <summary>
        /// Ties the limit control to the checkbox: checked makes it enabled and editable, unchecked
        /// makes it disabled and read-only.
        /// </summary>
        private void TrataEnabledLimiteProdutosMultilojas(bool pHabilitar)
        {
            dupLimiteProdutosMultisaboes.Enabled = chkLimiteProdutosMultisaboresHabilitado.Checked;
            dupLimiteProdutosMultisaboes.ReadOnly = !chkLimiteProdutosMultisaboresHabilitado.Checked;
        }

        /// <summary>
        /// A null unit leaves the label unchanged; a unit with Descricao "KG" gives "KG do
        /// produto".
        /// </summary>
        private void AtualizarDescricaoUNComposicao(ClsUnidade pUnidade)
        {
            if (pUnidade != null)
                lblUN.Text = pUnidade.Descricao + " do produto";
        }

        /// <summary>
        /// With a saved product current (id above 0), it offers to clone that product; otherwise it
        /// offers a search and clones whatever is current after the dialog closes. Both prompts
        /// default to No. The copy from CopiarCadastro is loaded, then EstadoNovo switches the form
        /// to its new-record state.
        /// </summary>
        public void CopiarProduto()
        {
            try
            {
                if (bdsProduto.Current != null && ((ClsProdutoFull)bdsProduto.Current).GetId() > 0)
                {
                    if (MessageBox.Show("Deseja clonar o produto atual?", "Clonar produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        CarregarProduto(ClsProdutoFull.CopiarCadastro((ClsProdutoFull)bdsProduto.Current));
                        EstadoNovo();
                    }
                }
                else
                {
                    if (MessageBox.Show("Deseja buscar um produto para clonar?", "Clonar produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        CarregarFrmBusca();
                        FrmModeloBusca.ShowDialog();

                        // Clones only when a product is current once the search dialog has closed.
                        if (bdsProduto.Current != null)
                        {
                            CarregarProduto(ClsProdutoFull.CopiarCadastro((ClsProdutoFull)bdsProduto.Current));
                            EstadoNovo();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from the clone, load or search is shown in a message box instead of
                // propagating to the caller.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Throws rather than returning a flag, so the caller's catch shows "Código de barras já
        /// cadastrado." when ClsProduto.ExisteCodBarras finds the code.
        /// </summary>
        private void ValidarCodigoBarras(string pCodBarras)
        {
            if (ClsProduto.ExisteCodBarras(pCodBarras))
                throw new Exception("Código de barras já cadastrado.");
        }

        /// <summary>
        /// Puts the cursor on the Qtd cell of the last row in the grid for the product's type, then
        /// focuses it; Normal and Combo have no grid here, so nothing happens. The column is found
        /// by DataPropertyName "Qtd", not by column name.
        /// </summary>
        private void SelecionaQtd()
        {
            ClsProdutoFull lProduto = (ClsProdutoFull)bdsProduto.Current;
            DataGridView lDataGridViewSabores = null;

            switch (lProduto.TipoProdutoComposicao)
            {
                case EnumTipoProdutoComposicao.Composto: lDataGridViewSabores = dtgComposicao; break;
                case EnumTipoProdutoComposicao.Kit: lDataGridViewSabores = dtgKit; break;
                case EnumTipoProdutoComposicao.Multisabores: lDataGridViewSabores = dtgMultisabores; break;
            }

            if (lDataGridViewSabores != null)
            {
                var lColumnQtd = lDataGridViewSabores.Columns.OfType<DataGridViewColumn>().FirstOrDefault(col => col.DataPropertyName == "Qtd");

                if (lColumnQtd != null)
                    lDataGridViewSabores.CurrentCell = lDataGridViewSabores[lColumnQtd.Index, lDataGridViewSabores.Rows.Count - 1];

                lDataGridViewSabores.Focus();
            }
        }

        private void BuscarInformacoesOnlineByCodigoBarras(string codigoBarras)
        {
            // The callback gets the looked-up model, copies it into the current product, and
            // refreshes the subgroup control and image slider. It then resets bindings so the
            // other bound fields show the new data.
            ClsCadastroAutomaticoProduto.GetInstancia().BuscarInformacoes(codigoBarras, (produtoModel) =>
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsProdutoFull)bdsProduto.Current).AtualizaInformacoesByCadastroAutomatico(produtoModel);

                uscSubgrupo.SubGrupo = ((ClsProdutoFull)bdsProduto.Current).Subgrupo;

                // Each stored photo becomes a slider item holding its image, with the photo object
                // kept alongside it.
                uscImageSlider.SetImages(((ClsProdutoFull)bdsProduto.Current).FotoManager.GetProdutoFotos().Select(it => new ClsImageSliderItem(it.Foto, it)).ToList());

                bdsProduto.ResetBindings(false);
            });
        }

        /// <summary>
        /// Clearing the group also clears the subgroup, then refreshes bindings. Errors are shown
        /// as a warning, and e is left uncancelled.
        /// </summary>
        private void uscGrupo_OnBeforeLimpar_User(object sender, CancelEventArgs e)
        {
            try
            {
                ((ClsProdutoFull)bdsProduto.Current).Grupo = null;
                ((ClsProdutoFull)bdsProduto.Current).Subgrupo = null;
                bdsProduto.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warn);
            }
            
        }

        /// <summary>
        /// sender is the chosen ClsGrupo. Group and subgroup change only when the id differs: with
        /// group 3 current, picking 3 again keeps the subgroup, while picking 5 sets group 5 and
        /// clears the subgroup.
        /// </summary>
        private void uscGrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ClsGrupo lGrupo = ((ClsProdutoFull)bdsProduto.Current).Grupo;

                if (lGrupo == null || lGrupo.GetId() != ((ClsGrupo)sender).GetId())
                {
                    ((ClsProdutoFull)bdsProduto.Current).Grupo = (ClsGrupo)sender;
                    ((ClsProdutoFull)bdsProduto.Current).Subgrupo = null;
                    bdsProduto.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// sender is the chosen ClsSubGrupo. In the bars and restaurants environment the product
        /// also takes the subgroup's default options, and a 300 ms timer starts whose Tick handler
        /// shows the tooltip.
        /// </summary>
        private void uscSubgrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    ((ClsProdutoFull)bdsProduto.Current).Subgrupo = (ClsSubGrupo)sender;

                    if (ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes))
                    {
                        ((ClsProdutoFull)bdsProduto.Current).AtualizaOpcoesPadraoSubgrupo();

                        _timerShowToolTip.Interval = 300;
                        _timerShowToolTip.Tick += _timerShowToolTip_Tick;
                        _timerShowToolTip.Start();
                    }

                    bdsProduto.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
        }

        /// <summary>
        /// Resets bindings only when a subgroup was actually set, so clearing an empty subgroup
        /// triggers no refresh.
        /// </summary>
        private void uscSubgrupo_OnBeforeLimpar_User(object sender, CancelEventArgs e)
        {
            if (((ClsProdutoFull)bdsProduto.Current).Subgrupo != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).Subgrupo = null;
                bdsProduto.ResetBindings(false);
            }
        }

        /// <summary>
        /// When platforms are configured, all four panels collapse to height 0 first. Each
        /// configured platform's panel then opens only if PodeVenderNaPlataforma allows it, to 78
        /// for iFood and Tray, 98 for Menu and 128 for Catálogo. With none configured, panel
        /// heights are left as they were.
        /// </summary>
        private void MontaAbaPlataformasVendas()
        {
            try
            {
                var plataformas = ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas();


                if (plataformas.Any())
                {
                    panelIfood.Height = 0;
                    panelCatalogo.Height = 0;
                    panelMenu.Height = 0;
                    panelTray.Height = 0;

                    foreach (var item in plataformas)
                    {
                        switch (item)
                        {
                            case EnumPlataformaVenda.IFood:
                                panelIfood.Visible = PodeVenderNaPlataforma(item);
                                panelIfood.Height = PodeVenderNaPlataforma(item) ? 78 : 0;
                                break;
                            case EnumPlataformaVenda.Tray:
                                panelTray.Visible = PodeVenderNaPlataforma(item);
                                panelTray.Height = PodeVenderNaPlataforma(item) ? 78 : 0;
                                break;
                            case EnumPlataformaVenda.MenuDigital:
                                panelMenu.Visible = PodeVenderNaPlataforma(item);
                                panelMenu.Height = PodeVenderNaPlataforma(item) ? 98 : 0;
                                break;
                            case EnumPlataformaVenda.CatalogoOnline:
                                panelCatalogo.Visible = PodeVenderNaPlataforma(item);
                                panelCatalogo.Height = PodeVenderNaPlataforma(item) ? 128 : 0;
                                break;
                            default:
                                throw new Exception("Plataforma inválida.");
                        }
                    }
                }
                // Runs even with no platforms configured; an unknown platform throws before this
                // call and is reported through FrmMensagem instead.
                AtualizaEnableCamposPlataformaVendas();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false, null);
            }
        }
    }
}
