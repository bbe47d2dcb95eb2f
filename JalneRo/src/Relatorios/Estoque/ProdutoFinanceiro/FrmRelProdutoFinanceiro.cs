/*
 * Builds a stock report with financial values. The user picks a supplier through a search form,
 * plus a group and subgroup, an inactive toggle, a three-state marker box, two stock limits and a
 * price mode. Filtrar turns these into a single ClsRelProdutoFinanceiro.GetByFiltros call and,
 * when products come back, binds the header, the report object and the product list, then
 * refreshes the embedded report. The supplier binding source is state shared by the handlers: the
 * search callback fills it, the clear handler empties it, the view handler reads it, and Filtrar
 * takes its current item as the supplier filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using FenvoVex;

namespace JalneRo.Relatorios.Estoque.ProdutoFinanceiro
{
    public partial class FrmRelProdutoFinanceiro : JalneRo.Padroes.FrmModeloRelatorioComFiltro
    {
        public FrmRelProdutoFinanceiro()
            : base(EnumModulo.rel_produtos_estoque_financeiro)
        {
            InitializeComponent();

            // Groups are loaded here, once per form instance, not on each filter run.
            this.bdsProdutoGrupo.DataSource = ClsGrupoFull.Get();

            // Cost is the default price mode, which the designer also sets.
            rdbPrecoCusto.Checked = true;
        }

        /// <summary>
        /// The marker box maps to two flags, whether to filter and which value. Indeterminate gives
        /// (false, true), since the designer sets Checked with that state; Checked gives (true,
        /// true); Unchecked gives (true, false). The price mode goes in twice, as the cost flag and
        /// as an enum that falls through custo, then venda, then ambos.
        /// </summary>
        protected override void Filtrar()
        {
            // The wait cursor is set before the try block so that every exit path can restore it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The header is rebuilt and rebound on every run, before the query, whether or not
                // products are found.
                ClsModeloCabecalho modeloCabecalho = new ClsModeloCabecalho("Relatório de Estoque");
                bdsModeloCabecalho.DataSource = modeloCabecalho;

                // The limit boxes go through as raw text; the designer makes them integer fields
                // with a default of "0". A null supplier means no supplier filter.
                ClsRelProdutoFinanceiro financeiro = ClsRelProdutoFinanceiro.GetByFiltros(
                    bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current,
                    uscGrupo.Grupo,
                    uscSubgrupo.SubGrupo,
                    chkVerInativos.Checked,
                    rdbPrecoCusto.Checked,
                    (chkMarcador.CheckState != CheckState.Indeterminate),
                    chkMarcador.Checked,
                    txtEstoqueLimiteMaior.Text,
                    txtEstoqueLimiteMenor.Text,
                    rdbPrecoCusto.Checked ? EnumTipoExibicaoPreco.custo : 
                    (rdbPrecoVenda.Checked ? EnumTipoExibicaoPreco.venda : 
                    EnumTipoExibicaoPreco.ambos));

                // An empty result keeps the previous binding sources, so the last report shown
                // stays on screen under the message.
                if (financeiro.Produtos.Count > 0)
                {
                    // The header, the report object and its product list feed the report data
                    // sources dsCabecalho, dsRelatorio and dsProdutos. All three must be set
                    // before RefreshReport.
                    this.bdsProdutoFinanceiro.DataSource = financeiro;
                    this.bdsProdutoFinanceiroItem.DataSource = financeiro.Produtos;

                    // The report is refreshed only after all three sources are set.
                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The cursor has to be restored here, because the return skips the reset at
                    // the end of the method.
                    Cursor.Current = Cursors.Default;
                    // Returning here skips base.Filtrar(), so the base filter step runs only after
                    // a report is bound or after an exception.
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or from binding is shown as a message. Control then
                // falls through to base.Filtrar and the cursor reset.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            base.Filtrar();

            Cursor.Current = Cursors.Default;
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the chosen supplier as sender. A null sender keeps the
                // current selection.
                this.bdsFornecedor.DataSource = (ClsFornecedor)sender;
                // Rebinding updates uscFornecedor, whose Text is bound to NomeFantasia on
                // bdsFornecedor.
                this.bdsFornecedor.ResetBindings(false);
            }
        }

        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // Clearing only when a supplier is selected leaves an already empty source untouched.
            if (bdsFornecedor.Current != null)
                bdsFornecedor.Clear();
        }

        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                // The full supplier record is loaded by id, since the bound ClsFornecedor may not
                // carry every field the form shows.
                FrmFornecedor frmVisualizarFornecedor = new FrmFornecedor(ClsFornecedorFull.Get(((ClsFornecedor)bdsFornecedor.Current).GetId()), true);

                frmVisualizarFornecedor.btnConfirmarClick_User += new EventHandler(frmVisualizarFornecedor_btnConfirmarClick_User);

                // Shown modally, so this handler returns only after the view form closes.
                frmVisualizarFornecedor.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        #region Designer

        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoFinanceiroItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoFinanceiro;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        /// <summary>
        /// Holds at most the one supplier chosen in the search form, because the callback replaces
        /// its DataSource with that single object.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        /// <summary>
        /// Created hidden and set as uscFornecedor's FrmModeloBusca. Its btnInAltClick_user event
        /// feeds the supplier callback.
        /// </summary>
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.RadioButtonDefault rdbPrecoVenda;
        private FenvoVex.Componentes.RadioButtonDefault rdbPrecoCusto;
        private FenvoVex.Componentes.GroupBoxDefault grbPrecoProduto;
        private CheckBoxDefault chkMarcador;
        private GroupBoxDefault gbxLimiteEstoque;
        private LabelDefault labelDefault6;
        /// <summary>
        /// Sits beside the label "Maior ou igual a:" at the top of the limit box, yet GetByFiltros
        /// receives it after txtEstoqueLimiteMaior.
        /// </summary>
        private TextBoxDefault txtEstoqueLimiteMenor;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtEstoqueLimiteMaior;
        private RadioButtonDefault rdbPrecoAmbos;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoGrupo;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        /// <summary>
        /// uscGrupo and uscSubgrupo reference each other through UscSubgrupo_User and
        /// UscGrupo_User.
        /// </summary>
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
        /// <summary>
        /// Owns the binding sources created with it, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report data source names dsProdutos, dsRelatorio and dsCabecalho must match the
        /// dataset names in the embedded RDLC. The binding sources start out typed with typeof, so
        /// the bound fields are known before any data is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsProdutoFinanceiroItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProdutoFinanceiro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rdbPrecoCusto = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPrecoVenda = new FenvoVex.Componentes.RadioButtonDefault();
            this.grbPrecoProduto = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbPrecoAmbos = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxLimiteEstoque = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMenor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMaior = new FenvoVex.Componentes.TextBoxDefault();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFinanceiroItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            this.grbPrecoProduto.SuspendLayout();
            this.gbxLimiteEstoque.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.gbxLimiteEstoque);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.grbPrecoProduto);
            this.gbxFiltros.Controls.Add(this.uscFornecedor);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Size = new System.Drawing.Size(815, 92);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.grbPrecoProduto, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.gbxLimiteEstoque, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(732, 54);
            this.btnFiltrar.TabIndex = 10;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(735, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsProdutos";
            reportDataSource1.Value = this.bdsProdutoFinanceiroItem;
            reportDataSource2.Name = "dsRelatorio";
            reportDataSource2.Value = this.bdsProdutoFinanceiro;
            reportDataSource3.Name = "dsCabecalho";
            reportDataSource3.Value = this.bdsModeloCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Estoque.ProdutoFinanceiro.RptRelProdutoFinanceiro.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(815, 438);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 443);
            this.pnlDefault.Size = new System.Drawing.Size(821, 30);
            // 
            // bdsProdutoFinanceiroItem
            // 
            this.bdsProdutoFinanceiroItem.DataSource = typeof(JalneRo.Relatorios.Estoque.ProdutoFinanceiro.IRelProdutoFinanceiroItem);
            this.bdsProdutoFinanceiroItem.SupportsSorting_User = true;
            // 
            // bdsProdutoFinanceiro
            // 
            this.bdsProdutoFinanceiro.DataSource = typeof(JalneRo.Relatorios.Estoque.ProdutoFinanceiro.IRelProdutoFinanceiro);
            this.bdsProdutoFinanceiro.SupportsSorting_User = true;
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(JalneRo.Relatorios.ClsModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 24);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Fornecedor:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(37, 57);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(39, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Grupo:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(248, 57);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Sub-Grupo:";
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(732, 14);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 8;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = false;
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFornecedor.AutoState_User = true;
            this.uscFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscFornecedor.EnabledAnteriorBusca = false;
            this.uscFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new System.Drawing.Point(82, 18);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = false;
            this.uscFornecedor.Size = new System.Drawing.Size(389, 22);
            this.uscFornecedor.TabIndex = 1;
            this.uscFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Any;
            this.uscFornecedor.Visualizar_User += new System.EventHandler(this.uscFornecedor_Visualizar_User);
            this.uscFornecedor.Limpar_User += new System.EventHandler(this.uscFornecedor_Limpar_User);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(557, 381);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // rdbPrecoCusto
            // 
            this.rdbPrecoCusto.AutoSize = true;
            this.rdbPrecoCusto.AutoState_User = true;
            this.rdbPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrecoCusto.Checked = true;
            this.rdbPrecoCusto.EnabledAnteriorBusca = false;
            this.rdbPrecoCusto.Location = new System.Drawing.Point(6, 14);
            this.rdbPrecoCusto.Name = "rdbPrecoCusto";
            this.rdbPrecoCusto.Size = new System.Drawing.Size(52, 17);
            this.rdbPrecoCusto.TabIndex = 0;
            this.rdbPrecoCusto.TabStop = true;
            this.rdbPrecoCusto.Text = "Custo";
            this.rdbPrecoCusto.UseVisualStyleBackColor = false;
            // 
            // rdbPrecoVenda
            // 
            this.rdbPrecoVenda.AutoSize = true;
            this.rdbPrecoVenda.AutoState_User = true;
            this.rdbPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrecoVenda.EnabledAnteriorBusca = false;
            this.rdbPrecoVenda.Location = new System.Drawing.Point(6, 32);
            this.rdbPrecoVenda.Name = "rdbPrecoVenda";
            this.rdbPrecoVenda.Size = new System.Drawing.Size(56, 17);
            this.rdbPrecoVenda.TabIndex = 1;
            this.rdbPrecoVenda.Text = "Venda";
            this.rdbPrecoVenda.UseVisualStyleBackColor = false;
            // 
            // grbPrecoProduto
            // 
            this.grbPrecoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPrecoProduto.AutoState_User = true;
            this.grbPrecoProduto.Controls.Add(this.rdbPrecoAmbos);
            this.grbPrecoProduto.Controls.Add(this.rdbPrecoVenda);
            this.grbPrecoProduto.Controls.Add(this.rdbPrecoCusto);
            this.grbPrecoProduto.EnabledAnteriorBusca = false;
            this.grbPrecoProduto.Location = new System.Drawing.Point(491, 10);
            this.grbPrecoProduto.Name = "grbPrecoProduto";
            this.grbPrecoProduto.Size = new System.Drawing.Size(67, 72);
            this.grbPrecoProduto.TabIndex = 6;
            this.grbPrecoProduto.TabStop = false;
            this.grbPrecoProduto.Text = "Preço:";
            // 
            // rdbPrecoAmbos
            // 
            this.rdbPrecoAmbos.AutoSize = true;
            this.rdbPrecoAmbos.AutoState_User = true;
            this.rdbPrecoAmbos.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrecoAmbos.EnabledAnteriorBusca = false;
            this.rdbPrecoAmbos.Location = new System.Drawing.Point(6, 50);
            this.rdbPrecoAmbos.Name = "rdbPrecoAmbos";
            this.rdbPrecoAmbos.Size = new System.Drawing.Size(57, 17);
            this.rdbPrecoAmbos.TabIndex = 2;
            this.rdbPrecoAmbos.Text = "Ambos";
            this.rdbPrecoAmbos.UseVisualStyleBackColor = false;
            // 
            // chkMarcador
            // 
            this.chkMarcador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMarcador.AutoSize = true;
            this.chkMarcador.AutoState_User = true;
            this.chkMarcador.BackColor = System.Drawing.Color.Transparent;
            this.chkMarcador.Checked = true;
            this.chkMarcador.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMarcador.EnabledAnteriorBusca = false;
            this.chkMarcador.Location = new System.Drawing.Point(732, 34);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 9;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // gbxLimiteEstoque
            // 
            this.gbxLimiteEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLimiteEstoque.AutoState_User = true;
            this.gbxLimiteEstoque.Controls.Add(this.labelDefault6);
            this.gbxLimiteEstoque.Controls.Add(this.txtEstoqueLimiteMenor);
            this.gbxLimiteEstoque.Controls.Add(this.labelDefault5);
            this.gbxLimiteEstoque.Controls.Add(this.txtEstoqueLimiteMaior);
            this.gbxLimiteEstoque.EnabledAnteriorBusca = false;
            this.gbxLimiteEstoque.Location = new System.Drawing.Point(564, 10);
            this.gbxLimiteEstoque.Name = "gbxLimiteEstoque";
            this.gbxLimiteEstoque.Size = new System.Drawing.Size(162, 72);
            this.gbxLimiteEstoque.TabIndex = 7;
            this.gbxLimiteEstoque.TabStop = false;
            this.gbxLimiteEstoque.Text = "Limite de estoque (qtd)";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 22);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(85, 13);
            this.labelDefault6.TabIndex = 12;
            this.labelDefault6.Text = "Maior ou igual a:";
            // 
            // txtEstoqueLimiteMenor
            // 
            this.txtEstoqueLimiteMenor.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMenor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMenor.AutoState_User = true;
            this.txtEstoqueLimiteMenor.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMenor.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMenor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtEstoqueLimiteMenor.Location = new System.Drawing.Point(98, 19);
            this.txtEstoqueLimiteMenor.Name = "txtEstoqueLimiteMenor";
            this.txtEstoqueLimiteMenor.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMenor.TabIndex = 13;
            this.txtEstoqueLimiteMenor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMenor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumInt;
            this.txtEstoqueLimiteMenor.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 48);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(89, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Menor ou igual a:";
            // 
            // txtEstoqueLimiteMaior
            // 
            this.txtEstoqueLimiteMaior.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMaior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMaior.AutoState_User = true;
            this.txtEstoqueLimiteMaior.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMaior.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMaior.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtEstoqueLimiteMaior.Location = new System.Drawing.Point(98, 45);
            this.txtEstoqueLimiteMaior.Name = "txtEstoqueLimiteMaior";
            this.txtEstoqueLimiteMaior.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMaior.TabIndex = 15;
            this.txtEstoqueLimiteMaior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMaior.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumInt;
            this.txtEstoqueLimiteMaior.ValorPadrao_User = "0";
            // 
            // uscGrupo
            // 
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(82, 52);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(160, 22);
            this.uscGrupo.TabIndex = 3;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Any;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(315, 52);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(156, 22);
            this.uscSubgrupo.TabIndex = 5;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Any;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // FrmRelProdutoFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 473);
            this.MinimumSize = new System.Drawing.Size(837, 512);
            this.Name = "FrmRelProdutoFinanceiro";
            this.Text = "Relatório Produto Financeiro";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFinanceiroItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            this.grbPrecoProduto.ResumeLayout(false);
            this.grbPrecoProduto.PerformLayout();
            this.gbxLimiteEstoque.ResumeLayout(false);
            this.gbxLimiteEstoque.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
