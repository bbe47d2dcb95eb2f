/*
 * Edits the incoming-invoice settings on a clone of the shared ClsConfigNotaEntrada instance, so
 * changes stay on the copy until btnInAlt_Click saves them or pushes them into the shared
 * instance. Grids on several tabs show the nested lists of that copy: entry CFOPs, and for the
 * selected one, its exit CFOPs with their ICMS situations and its product types. Most additions
 * open a search dialog. The dialog's confirm event passes the chosen object or list as sender, and
 * the handler builds new child records with id 0 and refreshes the bindings so the grids show
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.NaturezaOperacao;
using Cofins = GarriLor.Tributacao.SitTrib.Cofins;
using Pis = GarriLor.Tributacao.SitTrib.Pis;
using Ipi = GarriLor.Tributacao.SitTrib.Ipi;
using Padroes = JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada {
    public partial class FrmConfigNotaEntrada : Padroes.FrmModeloSimple {
        /// <summary>
        /// Natureza-de-operação search dialogs are created on first use and kept, so their confirm
        /// handlers are attached only once however often the dialog is reopened.
        /// </summary>
        private FrmNaturezaOperacaoBusca _frmNatOpBuscaAddCfopEntrada;
        private FrmNaturezaOperacaoBusca _frmNatOpBuscaUpdateCfopEntrada;
        private FrmNaturezaOperacaoBusca _frmNatOpBuscaAddCfopSaida;
        private FrmNaturezaOperacaoBusca _frmNatOpBuscaAddCstCsosnCfopEntrada;

        private TabControlDefault tbcGeral;
        private TabPageDefault tbpCfop;
        private TabPageDefault tbpCstCsosn;
        private DataGridViewChange dtgCfopEntrada;
        private LabelDefault labelDefault1;
        /// <summary>
        /// Holds the edited clone of the settings, and every handler reaches the working object
        /// through its Current item.
        /// </summary>
        private BindingSourceDefault bdsConfigNotaEntrada;
        private BindingSourceDefault bdsConfiguracoesCfop;
        private BindingSourceDefault bdsConfiguracoesCfopSaida;
        private GroupBoxDefault groupBoxDefault1;
        private BindingSourceDefault bdsConfiguracoesCfopTipoProduto;
        private DataGridViewTextBoxColumnDefault cfopDataGridViewTextBoxColumn;
        private UserControlInAltDel uscInAltDelCfopEntrada;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private DataGridViewChange dtgCfopTipoProduto;
        private DataGridViewTextBoxColumnDefault tipoProdutoDisplayDataGridViewTextBoxColumn;
        private DataGridViewChange dtgCfopSaida;
        private UserControlInAltDel uscInAltDelCfopTipoProduto;
        private UserControlInAltDel uscInAltDelCfopSaida;
        private LabelDefault lblCfopAndDescricao;
        private ToolTipDefault ttpConfigNotaEntrada;
        private LabelDefault lblCsoCsosnDisplay;
        private UserControlInAltDel uscInAltDelConfiguracoesCstCsosn;
        private DataGridViewChange dtgCstCsosn;
        private LabelDefault labelDefault4;
        private GroupBoxDefault groupBoxDefault2;
        private DataGridViewChange dtgCstCsosnCfopEntrada;
        private DataGridViewChange dtgCstCsosnSaida;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private UserControlInAltDel uscInAltDelConfiguracoesCstCsosnCfopEntrada;
        private UserControlInAltDel uscInAltDelConfiguracoesCstSaida;
        private BindingSourceDefault bdsConfiguracoesCstCsosn;
        private BindingSourceDefault bdsConfiguracoesCstSaida;
        private BindingSourceDefault bdsConfiguracoesCstCsosnCfopEntrada;
        private DataGridViewTextBoxColumnDefault codigoSitTribIcmsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoSitTribIcmsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoSitTribIcmsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault cfopDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumnDefault descricaoNaturezaOperacaoDataGridViewTextBoxColumn1;
        private RadioButtonDefault rdbNotUsarCstCsosnNotaOuPadrao;
        private RadioButtonDefault rdbUsarCstCsosnNotaOuPadrao;
        private ButtonDefault btnConfigFiscal;
        private GroupBoxDefault groupBoxDefault3;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault7;
        private TabPageDefault tbpIPI;

        private UserControlInAltDel uscInAltDelIPIEntrada;
        private DataGridViewChange dtgIPIEntrada;
        private GroupBoxDefault gbxCstIpiSaida;
        private UserControlInAltDel uscInAltDelCstIPISaida;
        private DataGridViewChange dtgCstIPISaida;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault12;
        private LabelDefault lblCstIPIEntrada;
        private BindingSourceDefault bdsConfiguracoesIpi;
        private BindingSourceDefault bdsConfiguracoesIpiSaida;
        private DataGridViewTextBoxColumnDefault codigoSitTribIpiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoSitTribIpiDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoSitTribIpiDataGridViewTextBoxColumn;
        private TabPageDefault tbpPis;
        private TabPageDefault tbpCofins;
        private UserControlInAltDel uscInAltDelPisEntrada;
        private DataGridViewChange dtgPisEntrada;
        private GroupBoxDefault gbxCstPisSaida;
        private UserControlInAltDel uscInAltDelCstPisSaida;
        private DataGridViewChange dtgCstPisSaida;
        private LabelDefault labelDefault9;
        private LabelDefault lblCstPisEntrada;
        private UserControlInAltDel uscInAltDelCofinsEntrada;
        private DataGridViewChange dtgCofinsEntrada;
        private GroupBoxDefault gbxCstCofinsSaida;
        private UserControlInAltDel uscInAltDelCstCofinsSaida;
        private DataGridViewChange dtgCstCofinsSaida;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault15;
        private LabelDefault lblCstCofinsEntrada;
        private BindingSourceDefault bdsConfiguracoesPis;
        private BindingSourceDefault bdsConfiguracoesPisSaida;
        private BindingSourceDefault bdsConfiguracoesCofins;
        private BindingSourceDefault bdsConfiguracoesCofinsSaida;
        private DataGridViewTextBoxColumnDefault codigoSitTribPisDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoSitTribPisDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoSitTribPisDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault codigoSitTribCofinsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoSitTribCofinsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault codigoSitTribCofinsDataGridViewTextBoxColumn;
        private GroupBoxDefault gbxPisCumulativo;
        private LabelDefault lblNaoHaRegistrosEntradas;
        private GroupBoxDefault gbxCofinsCumulativo;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault13;
        private PanelDefault pnlPisNaoCumulativo;
        private PanelDefault pnlCofinsNaoCumulativo;
        private DataGridViewTextBoxColumnDefault cfopDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descricaoNaturezaOperacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ConfiguracoesCstCsosnCfopSaidaDisplay;
        private DataGridViewButtonColumnDefault Column1;
        private CheckBoxDefault chkVerificarDiferencasCadastro;
        private GroupBoxDefault groupBoxDefault4;
        private CheckBoxDefault chkGerarEntradaAutomaticamente;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private LabelDefault labelDefault16;
        private UserControlInAltDel uscInAltDelExcecoesDifCadastro;
        private DataGridViewChange dtgExcecoesDifCadastro;
        private BindingSourceDefault bdsExcecoesDifCadastro;
        private DataGridViewTextBoxColumnDefault fornecedorDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault produtoDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault opcaoCestNFDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault opcaoCestCadastroDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault cstCsosnNfDisplayColumn;
        private DataGridViewTextBoxColumnDefault cstCsosnCadastroDisplayColumn;
        private CheckBoxDefault chkImportarCodigoProdutoFornecedor;
        private System.ComponentModel.IContainer components = null;

        public FrmConfigNotaEntrada() : base(Eoperacao.Alterar, EnumModulo.adm_nota_fiscal) {
            this.InitializeComponent();

            // Binding a clone means cancelling the form leaves the shared instance untouched.
            // Current is the clone itself, which is what the casts below and the save code rely
            // on.
            bdsConfigNotaEntrada.DataSource = ClsConfigNotaEntrada.GetInstancia().Clone();
            // The non-cumulative panels and cumulative group boxes take their visibility from two
            // separate flags on the settings, read once at construction.
            pnlPisNaoCumulativo.Visible = ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).IsNotExclusivamenteRegimeCumulativo;
            pnlCofinsNaoCumulativo.Visible = ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).IsNotExclusivamenteRegimeCumulativo;
            gbxPisCumulativo.Visible = ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).IsExclusivamenteRegimeCumulativo;
            gbxCofinsCumulativo.Visible = ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).IsExclusivamenteRegimeCumulativo;

            // Only the normal regime shows CST headers. The Simples regime falls into the
            // else branch and shows CSOSN.
            if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL) {
                // With the normal regime the headers read "CST NF" and "CST Cad.". Any other value
                // gives "CSOSN NF" and "CSOSN Cad.".
                cstCsosnNfDisplayColumn.HeaderText = "CST NF";
                cstCsosnCadastroDisplayColumn.HeaderText = "CST Cad.";
            } else {
                cstCsosnNfDisplayColumn.HeaderText = "CSOSN NF";
                cstCsosnCadastroDisplayColumn.HeaderText = "CSOSN Cad.";
            }
        }

        protected override void OnShown(EventArgs e) {
            // Each grid is sorted ascending by its first column here, when the form is first
            // displayed. This covers the three CFOP grids and the three CST/CSOSN grids.
            this.dtgCfopEntrada.Sort(this.dtgCfopEntrada.Columns[0], ListSortDirection.Ascending);
            this.dtgCfopSaida.Sort(this.dtgCfopSaida.Columns[0], ListSortDirection.Ascending);
            this.dtgCfopTipoProduto.Sort(this.dtgCfopTipoProduto.Columns[0], ListSortDirection.Ascending);

            this.dtgCstCsosn.Sort(this.dtgCstCsosn.Columns[0], ListSortDirection.Ascending);
            this.dtgCstCsosnSaida.Sort(this.dtgCstCsosnSaida.Columns[0], ListSortDirection.Ascending);
            this.dtgCstCsosnCfopEntrada.Sort(this.dtgCstCsosnCfopEntrada.Columns[0], ListSortDirection.Ascending);
            // Records the current time under this key each time the form is shown. The MDI refresh
            // follows so the initial-configuration steps are re-evaluated after the timestamp is
            // stored.
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("ultima_visualizacao_config_nota_entrada", DateTime.Now);

            MDI.RefreshEtapasConfiguracoesIniciais();
            base.OnShown(e);
        }

        #region Eventos

        /// <summary>
        /// Adds nothing to the base handler.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e) {
            base.ComponentesValueChanged_User(sender, e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e) {
            // The wait cursor is reset after the try/catch, so it returns to default whether
            // saving succeeds or throws.
            Cursor.Current = Cursors.WaitCursor;
            try {
                // When the shared instance has no stored record yet, the clone is saved directly.
                // Otherwise the shared instance copies the clone's values through Update.
                if (!ClsConfigNotaEntrada.GetInstancia().IsCadastrada) {
                    ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).Save();
                } else {
                    ClsConfigNotaEntrada.GetInstancia().Update((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current);
                }
                // The base click only runs after a successful save or update. An exception skips
                // it and shows its message instead.
                base.btnInAlt_Click(sender, e);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        private void dtgCfopEntrada_AddNewItem_User(object sender, EventArgs e) {
            // The dialog is built with true on first use, and the confirm handler is subscribed
            // only on that first creation.
            if (this._frmNatOpBuscaAddCfopEntrada == null) {
                this._frmNatOpBuscaAddCfopEntrada = new FrmNaturezaOperacaoBusca(true);
                this._frmNatOpBuscaAddCfopEntrada.btnConfirmarClick_User += new EventHandler(this._frmNatOpBuscaAddCfopEntrada_btnConfirmarClick_User);
            }
            this._frmNatOpBuscaAddCfopEntrada.ShowDialog();
        }

        private void _frmNatOpBuscaAddCfopEntrada_btnConfirmarClick_User(object sender, EventArgs e) {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesCfop(new ClsConfigNotaEntradaCfop(0, (ClsNaturezaOperacao)sender, new List<ClsConfigNotaEntradaCfopSaida>(), new List<ClsConfigNotaEntradaCfopTipoProduto>(), (ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // Passing false resets only the list contents, not the schema, so the grids re-read
            // the added CFOP.
            bdsConfigNotaEntrada.ResetBindings(false);
            // Selects the last row of the entry CFOP list after the refresh.
            bdsConfiguracoesCfop.MoveLast();
        }

        private void dtgCfopEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e) {
            // Removal is cancelled when no CFOP is selected or when the user answers No. The
            // prompt quotes the CFOP of the current row.
            e.Cancel = (bdsConfiguracoesCfop.Current == null || MessageBox.Show("Remover CFOP \"" + ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).Cfop.ToString() + "\"?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
        }

        /// <summary>
        /// Reuses one lazily created dialog for replacing the natureza de operação of the selected
        /// entry CFOP.
        /// </summary>
        private void dtgCfopEntrada_UpdateItem_User(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (this._frmNatOpBuscaUpdateCfopEntrada == null) {
                this._frmNatOpBuscaUpdateCfopEntrada = new FrmNaturezaOperacaoBusca(true);
                this._frmNatOpBuscaUpdateCfopEntrada.btnConfirmarClick_User += new EventHandler(this._frmNatOpBuscaUpdateCfopEntrada_btnConfirmarClick_User);
            }
            this._frmNatOpBuscaUpdateCfopEntrada.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        private void _frmNatOpBuscaUpdateCfopEntrada_btnConfirmarClick_User(object sender, EventArgs e) {
            ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).SetNaturezaOperacao((ClsNaturezaOperacao)sender);
            bdsConfiguracoesCfop.ResetBindings(false);
            // The tooltip is set here directly, so the label reflects the new CFOP and description
            // of the same selected item.
            this.ttpConfigNotaEntrada.SetToolTip(this.lblCfopAndDescricao, ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).CfopAndDescricao);
        }

        private void bdsConfiguracoesCfop_CurrentChanged(object sender, EventArgs e) {
            // When the list becomes empty or nothing is selected, the tooltip is cleared with an
            // empty string instead of reading a null Current.
            if (bdsConfiguracoesCfop.Current != null) {
                this.ttpConfigNotaEntrada.SetToolTip(this.lblCfopAndDescricao, ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).CfopAndDescricao);
            } else {
                this.ttpConfigNotaEntrada.SetToolTip(this.lblCfopAndDescricao, "");
            }
        }

        private void dtgConfigCfopSaida_AddNewItem_User(object sender, EventArgs e) {
            // Exit CFOPs belong to an entry CFOP, so the dialog only opens when one is selected.
            // Otherwise the user is told to pick one.
            if (bdsConfiguracoesCfop.Current != null) {
                if (this._frmNatOpBuscaAddCfopSaida == null) {
                    this._frmNatOpBuscaAddCfopSaida = new FrmNaturezaOperacaoBusca(true);
                    this._frmNatOpBuscaAddCfopSaida.btnConfirmarClick_User += new EventHandler(this._frmNatOpBuscaAddCfopSaida_btnConfirmarClick_User);
                }
                this._frmNatOpBuscaAddCfopSaida.ShowDialog();
            } else MessageBox.Show("Escolha um CFOP de entrada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void _frmNatOpBuscaAddCfopSaida_btnConfirmarClick_User(object sender, EventArgs e) {
            ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).AddConfiguracoesCfopSaida(new ClsConfigNotaEntradaCfopSaida(0, (ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current, (ClsNaturezaOperacao)sender, new List<ClsConfigNotaEntradaCfopSaidaCstCsosn>()));
            // Resetting the entry-CFOP source refreshes the lists that hang off the selected CFOP.
            // MoveLast then selects the last exit-CFOP row.
            bdsConfiguracoesCfop.ResetBindings(false);
            bdsConfiguracoesCfopSaida.MoveLast();
        }

        private void dtgConfigCfopSaida_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e) {
            // Same rule as for entry CFOPs: no selection or a No answer cancels the removal.
            e.Cancel = (bdsConfiguracoesCfopSaida.Current == null || MessageBox.Show("Remover CFOP \"" + ((ClsConfigNotaEntradaCfopSaida)bdsConfiguracoesCfopSaida.Current).Cfop.ToString() + "\"?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
        }

        private void dtgCfopSaida_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dtg = (DataGridView)sender;
            // Reacts only to cells of the button column. RowIndex is -1 for the header row, so
            // header clicks are ignored.
            if ((dtg.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && (e.RowIndex >= 0)) {
                if (bdsConfiguracoesCfopSaida.Current != null) {
                    // The dialog receives the ICMS situations already linked to the selected exit
                    // CFOP, taken from its CST/CSOSN entries. A new dialog and subscription are
                    // made on every click.
                    FrmSitTribIcmsBusca frmBusca = new FrmSitTribIcmsBusca(((ClsConfigNotaEntradaCfopSaida)bdsConfiguracoesCfopSaida.Current).ConfiguracoesCstCsosnCfopSaida.ConvertAll(it => it.SitTribIcms));
                    frmBusca.btnConfirmarClick_User += new EventHandler(this.frmSitTribIcmsBuscaCstCsosnCfopSaida_btnConfirmarClick_User);
                    frmBusca.ShowDialog();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmSitTribIcmsBuscaCstCsosnCfopSaida_btnConfirmarClick_User(object sender, EventArgs e) {
            ClsConfigNotaEntradaCfopSaida configCfopSaida = (ClsConfigNotaEntradaCfopSaida)bdsConfiguracoesCfopSaida.Current;
            // The confirmed list replaces the previous set entirely. If the dialog returns two
            // situations, the exit CFOP ends with exactly those two new entries with id 0,
            // whatever it held before. An empty list leaves it with none.
            configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Clear();
            foreach (ClsSitTribIcms sitTribIcms in (List<ClsSitTribIcms>)sender) {
                configCfopSaida.ConfiguracoesCstCsosnCfopSaida.Add(new ClsConfigNotaEntradaCfopSaidaCstCsosn(0, sitTribIcms, configCfopSaida));
            }
            // Refreshes the exit-CFOP list so the display column shows the rebuilt set.
            bdsConfiguracoesCfopSaida.ResetBindings(false);
        }

        private void dtgConfigCfopTipoProduto_AddNewItem_User(object sender, EventArgs e) {
            if (bdsConfiguracoesCfop.Current != null) {
                // Collects the product types already configured for the selected entry CFOP, and
                // the dialog opens with that list.
                List<EnumTipoProduto> listaTipoProduto = new List<EnumTipoProduto>();
                foreach (ClsConfigNotaEntradaCfopTipoProduto confTipoProduto in ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).ConfiguracoesTipoProduto) listaTipoProduto.Add(confTipoProduto.GetTipoProduto());
                FrmProdutoTiposProduto frmTiposProduto = new FrmProdutoTiposProduto(listaTipoProduto);
                frmTiposProduto.btnConfirmarClick_User += new EventHandler(this.frmTiposProduto_btnConfirmarClick_User);
                frmTiposProduto.ShowDialog();
            } else MessageBox.Show("Escolha um CFOP de entrada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frmTiposProduto_btnConfirmarClick_User(object sender, EventArgs e) {
            ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).ConfiguracoesTipoProduto.Clear();
            foreach (ClsProdutoTipoProduto prodTipoProduto in (List<ClsProdutoTipoProduto>)sender) {
                ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).ConfiguracoesTipoProduto.Add(new ClsConfigNotaEntradaCfopTipoProduto(0, (ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current, prodTipoProduto.TipoProduto));
            }
            bdsConfiguracoesCfop.ResetBindings(false);
        }

        private void dtgConfigCfopTipoProduto_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e) {
            // The grid's own deletion is always cancelled. When confirmed, the item is removed
            // through RemoverConfiguracoesTipoProduto on the entry CFOP, and the row goes away
            // when the reset rebinds the grid.
            e.Cancel = true;
            // Both an entry CFOP and a product-type row must be selected. Otherwise nothing
            // happens and the row stays.
            if (bdsConfiguracoesCfop.Current != null && bdsConfiguracoesCfopTipoProduto.Current != null) {
                if (MessageBox.Show("Remover tipo \"" + ((ClsConfigNotaEntradaCfopTipoProduto)bdsConfiguracoesCfopTipoProduto.Current).TipoProdutoDisplay + "\"?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ((ClsConfigNotaEntradaCfop)bdsConfiguracoesCfop.Current).RemoverConfiguracoesTipoProduto((ClsConfigNotaEntradaCfopTipoProduto)bdsConfiguracoesCfopTipoProduto.Current);
                    bdsConfiguracoesCfop.ResetBindings(false);
                }
            }
        }

        private void dtgConfigCfopTipoProduto_RowRemoved_User(object sender, DataGridViewRowEventArgs e) {
            // Refreshes the entry-CFOP source after a row removal so the product-type grid matches
            // the model.
            bdsConfiguracoesCfop.ResetBindings(false);
        }

        private void dtgConfiguracoesCstCsosn_AddNewItem_User(object sender, EventArgs e) {
            // Opens the ICMS situation search with false and the company's tax regime. The confirm
            // event goes to frmSitTribIcmsBuscaCst_btnConfirmarClick_User.
            if (this.bdsConfigNotaEntrada.Current != null) {
                var frmBuscaCstCsosn = new FrmSitTribIcmsBusca(false, ClsDadosEmpresa.GetInstancia().TipoRegimeTributario);
                frmBuscaCstCsosn.btnConfirmarClick_User += new EventHandler(this.frmSitTribIcmsBuscaCst_btnConfirmarClick_User);
                frmBuscaCstCsosn.ShowDialog();
            }
        }
        #endregion
    }
}
