/*
 * Shows a stock report filtered by supplier, group, subgroup, brand, marker, stock limits, an
 * "Aplicação" text and an inactive flag, grouped by a chosen TipoAgrupamento. Supplier and brand
 * come from hidden search forms whose events fill bdsFornecedor and bdsMarca. The Current of each
 * of those binding sources is the filter, and null means no filter. Filtrar reads the same
 * controls twice: once to build a ClsRelProdutoEstoque holder, and once to call
 * ClsRelProdutoEstoqueItem.Get. It then binds the holder and its items to the report data sources
 * and sets the grouping parameter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FenvoVex.Componentes;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using Microsoft.Reporting.WinForms;
using static FenvoVex.ClsStatica;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoque
{
    /// <summary>
    /// Stock report form. Filtrar reads every filter control, loads the matching items and binds
    /// them to the three report data sources set up in InitializeComponent.
    /// </summary>
    public class FrmRelProdutoEstoque : FrmModeloRelatorioComFiltro
    {
        public FrmRelProdutoEstoque() : base(EnumModulo.rel_produtos_estoque)
        {
            // Must run before the lines below, which use cmbAgrupamento and bdsProdutoGrupo
            // created here.
            InitializeComponent();

            cmbAgrupamento.CarregarEnum(typeof(TipoAgrupamento));
            // Selecting the first entry keeps SelectedValue non-null, because Filtrar casts it to
            // TipoAgrupamento without a check.
            cmbAgrupamento.SelectedIndex = 0;

            // Filled once at construction; Filtrar does not reload this source.
            bdsProdutoGrupo.DataSource = ClsGrupoFull.Get();
        }

        /// <summary>
        /// Ends in one of three ways: bound data, a message on an empty result, or a message on an
        /// exception. Only the first and third call base.Filtrar.
        /// </summary>
        protected override void Filtrar()
        {
            // Reset to the default on every path out of Filtrar.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // The header source is replaced before the query runs, so it changes even when no
                // rows come back or a later step throws.
                ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Relatório de Estoque");
                bdsModeloCabecalho.DataSource = cabecalho;

                // Each stock limit is passed as a pair: a flag that is true only when the box has
                // text, and the parsed value. A blank box gives (false, 0), so 0 is not used as a
                // limit. "5" gives (true, 5). Text that cannot be parsed throws, and the catch
                // below shows that message.
                ClsRelProdutoEstoque cliente = new ClsRelProdutoEstoque(
                    bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current,
                    uscGrupo.Grupo,
                    uscSubgrupo.SubGrupo,
                    new List<ClsRelProdutoEstoqueItem>(),
                    (TipoAgrupamento)cmbAgrupamento.SelectedValue,
                    !string.IsNullOrWhiteSpace(txtEstoqueLimiteMaior.Text),
                    string.IsNullOrWhiteSpace(txtEstoqueLimiteMaior.Text) ? 0 : Converter.ToDecimal(txtEstoqueLimiteMaior.Text, "Valor do campo \"Maior ou igual a\""),
                    !string.IsNullOrWhiteSpace(txtEstoqueLimiteMenor.Text),
                    string.IsNullOrWhiteSpace(txtEstoqueLimiteMenor.Text) ? 0 : Converter.ToDecimal(txtEstoqueLimiteMenor.Text, "Valor do campo \"Menor ou igual a\""),
                    chkMarcador.CheckState != CheckState.Indeterminate,
                    chkMarcador.Checked,
                    bdsMarca.Current == null ? null : (ClsMarca)bdsMarca.Current,
                    txtAplicacao.Text,
                    chkVerInativos.Checked
                );
                // Takes the raw limit text, not the decimals parsed above, so both places must
                // agree on what a blank box means.
                cliente.Produtos = ClsRelProdutoEstoqueItem.Get(
                    bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current,
                    uscGrupo.Grupo,
                    uscSubgrupo.SubGrupo,
                    chkVerInativos.Checked,
                    txtEstoqueLimiteMaior.Text,
                    txtEstoqueLimiteMenor.Text,
                    chkMarcador.CheckState != CheckState.Indeterminate,
                    chkMarcador.Checked,
                    bdsMarca.Current == null ? null : (ClsMarca)bdsMarca.Current,
                    (TipoAgrupamento)cmbAgrupamento.SelectedValue,
                    txtAplicacao.Text
                );
                // With an empty result the bindings are left as they were, so the report keeps
                // showing the previous data.
                if (cliente.Produtos.Count > 0)
                {
                    // The holder goes to one data source and its item list to another, matching
                    // the names registered in InitializeComponent.
                    bdsProdutoEstoque.DataSource = cliente;
                    bdsProdutoEstoqueItem.DataSource = cliente.Produtos;

                    // The report reads the grouping as the enum's integer value in text form.
                    // Renumbering TipoAgrupamento changes what the report receives.
                    rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>() { new ReportParameter("pTipoAgrupamento", ((int)(TipoAgrupamento)cmbAgrupamento.SelectedValue).ToString()) });
                    // Runs after both bindings and the parameter are set, so the report renders
                    // with the new data in one pass.
                    this.RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The early return skips the cursor reset at the end, so it is done here. It
                    // also skips base.Filtrar.
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including bad limit text, is only shown to the user. Execution then
                // continues into base.Filtrar.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Reached after a successful bind or after a caught exception.
            Cursor.Current = Cursors.Default;

            // Not reached when the result is empty, because of the return above.
            base.Filtrar();
        }

        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.UserControlBusca uscFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        /// <summary>
        /// Holds at most the supplier picked in frmFornecedorBusca. uscFornecedor shows its
        /// NomeFantasia through a binding.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        /// <summary>
        /// Created hidden in InitializeComponent and attached to uscFornecedor. Its
        /// btnInAltClick_user event delivers the chosen supplier.
        /// </summary>
        private FrmFornecedorBusca frmFornecedorBusca;

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender leaves the current supplier selection unchanged.
            if (sender != null)
            {
                // The search form raises this event with the chosen supplier as sender.
                // ResetBindings refreshes the supplier name bound to uscFornecedor.
                bdsFornecedor.DataSource = (ClsFornecedor)sender;
                bdsFornecedor.ResetBindings(false);
            }
        }

        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to clear, and Filtrar already treats a null
            // Current as "no supplier filter".
            if (bdsFornecedor.Current != null)
                bdsFornecedor.Clear();
        }

        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            // With no supplier chosen, the view button does nothing.
            if (bdsFornecedor.Current != null)
            {
                // Reloads the full supplier by id rather than showing the bound object.
                FrmFornecedor form = new FrmFornecedor(ClsFornecedorFull.Get(((ClsFornecedor)bdsFornecedor.Current).GetId()), true);
                // The subscribed handler has an empty body, so confirming the dialog does not
                // change bdsFornecedor.
                form.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                form.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoGrupo;
        /// <summary>
        /// Items come from the TipoAgrupamento enum in the constructor. Filtrar casts SelectedValue
        /// to that enum three times.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupamento;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoEstoque;
        /// <summary>
        /// Typed to IRelProdutoEstoqueItem at design time. Filtrar replaces that with the loaded
        /// item list.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoEstoqueItem;

        private FenvoVex.Componentes.LabelDefault labelDefault5;
        /// <summary>
        /// Decimal-only text box whose text feeds the "greater or equal" stock limit in Filtrar.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtEstoqueLimiteMaior;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        /// <summary>
        /// Decimal-only text box whose text feeds the "less or equal" stock limit in Filtrar.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtEstoqueLimiteMenor;
        private FenvoVex.Componentes.GroupBoxDefault gbxLimiteEstoque;
        /// <summary>
        /// Three-state box that starts Indeterminate. Filtrar sends (CheckState != Indeterminate,
        /// Checked): Indeterminate gives (false, true), Checked gives (true, true), Unchecked gives
        /// (true, false). A false first flag marks the marker filter as off.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkMarcador;
        private FenvoVex.Componentes.UserControlBusca uscBuscaMarca;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FrmMarcaBusca frmMarcaBusca;
        /// <summary>
        /// Its Current is the brand filter. uscBuscaMarca shows its Descricao through a binding.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsMarca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// Linked to uscGrupo through UscGrupo_User in InitializeComponent. Filtrar reads its
        /// SubGrupo.
        /// </summary>
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        /// <summary>
        /// Linked to uscSubgrupo through UscSubgrupo_User. Filtrar reads its Grupo.
        /// </summary>
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
        private FenvoVex.Componentes.TextBoxDefault txtAplicacao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        
        private void uscBuscaMarca_Limpar_User(object sender, EventArgs e)
        {
            // An empty bdsMarca makes Current null, which Filtrar reads as "no brand filter".
            bdsMarca.Clear();
            // Refreshes the Descricao binding so uscBuscaMarca shows empty text after the clear.
            bdsMarca.ResetBindings(false);
        }

        private void uscBuscaMarca_Visualizar_User(object sender, EventArgs e)
        {
            // With no brand chosen, the view button does nothing.
            if (bdsMarca.Current != null)
            {
                // Opens the brand form modally with the bound brand object itself.
                FrmMarca form = new FrmMarca((ClsMarca)bdsMarca.Current);
                // The subscribed handler has an empty body, so confirming does not touch bdsMarca.
                form.btnConfirmarClick_User += frmVisualizarMarca_btnConfirmarClick_User;
                form.ShowDialog();
            }
        }

        private void frmVisualizarMarca_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender leaves the current brand selection unchanged.
            if (sender != null)
            {
                // Unlike the supplier handler, sender is assigned without a cast or ResetBindings.
                // Filtrar later casts Current to ClsMarca.
                bdsMarca.DataSource = sender;
            }
        }
        /// <summary>
        /// Container that owns the binding sources created with it in InitializeComponent. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent, so it is null only if
            // disposal runs before that point.
            if (disposing && (components != null))
            {
                // Disposes every component added to the container, which includes the binding
                // sources.
                components.Dispose();
            }
            // Runs on every call, whatever the value of disposing, so the base form releases its
            // own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.components = new System.ComponentModel.Container();
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProdutoEstoque = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProdutoEstoqueItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbAgrupamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMaior = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMenor = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxLimiteEstoque = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscBuscaMarca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsMarca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmMarcaBusca = new JalneRo.Cadastros.Marca.FrmMarcaBusca();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtAplicacao = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoqueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            this.gbxLimiteEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarca)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.txtAplicacao);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.uscBuscaMarca);
            this.gbxFiltros.Controls.Add(this.labelDefault11);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.gbxLimiteEstoque);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscFornecedor);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Size = new System.Drawing.Size(925, 85);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.gbxLimiteEstoque, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault11, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaMarca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtAplicacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(823, 54);
            this.btnFiltrar.TabIndex = 12;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(844, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "LinkPaf_Relatorios_Estoque_ProdutoEstoque_IRelProdutoEstoque";
            reportDataSource2.Value = this.bdsProdutoEstoque;
            reportDataSource3.Name = "LinkPaf_Relatorios_Estoque_ProdutoEstoque_IRelProdutoEstoqueItem";
            reportDataSource3.Value = this.bdsProdutoEstoqueItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Estoque.ProdutoEstoque.RptRelProdutoEstoque.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(925, 438);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 443);
            this.pnlDefault.Size = new System.Drawing.Size(930, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // bdsProdutoEstoque
            // 
            this.bdsProdutoEstoque.DataSource = typeof(JalneRo.Relatorios.Estoque.ProdutoEstoque.IRelProdutoEstoque);
            this.bdsProdutoEstoque.SupportsSorting_User = true;
            // 
            // bdsProdutoEstoqueItem
            // 
            this.bdsProdutoEstoqueItem.DataSource = typeof(JalneRo.Relatorios.Estoque.ProdutoEstoque.IRelProdutoEstoqueItem);
            this.bdsProdutoEstoqueItem.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Fornecedor:";
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFornecedor.AutoState_User = true;
            this.uscFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscFornecedor.EnabledAnteriorBusca = false;
            this.uscFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new System.Drawing.Point(71, 17);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = false;
            this.uscFornecedor.Size = new System.Drawing.Size(276, 22);
            this.uscFornecedor.TabIndex = 1;
            this.uscFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AsciiEstendido;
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
            this.frmFornecedorBusca.Location = new System.Drawing.Point(357, 256);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(375, 23);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(39, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Grupo:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(353, 51);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Sub-Grupo:";
            // 
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(823, 17);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 10;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // cmbAgrupamento
            // 
            this.cmbAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupamento.AutoState_User = true;
            this.cmbAgrupamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.EnabledAnteriorBusca = false;
            this.cmbAgrupamento.FormattingEnabled = true;
            this.cmbAgrupamento.Location = new System.Drawing.Point(6, 25);
            this.cmbAgrupamento.Name = "cmbAgrupamento";
            this.cmbAgrupamento.ReadOnly_User = false;
            this.cmbAgrupamento.Size = new System.Drawing.Size(96, 21);
            this.cmbAgrupamento.TabIndex = 0;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 44);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(89, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Menor ou igual a:";
            // 
            // txtEstoqueLimiteMaior
            // 
            this.txtEstoqueLimiteMaior.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMaior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMaior.AutoState_User = true;
            this.txtEstoqueLimiteMaior.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMaior.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMaior.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Valor;
            this.txtEstoqueLimiteMaior.Location = new System.Drawing.Point(98, 41);
            this.txtEstoqueLimiteMaior.Name = "txtEstoqueLimiteMaior";
            this.txtEstoqueLimiteMaior.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMaior.TabIndex = 3;
            this.txtEstoqueLimiteMaior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMaior.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtEstoqueLimiteMaior.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(85, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Maior ou igual a:";
            // 
            // txtEstoqueLimiteMenor
            // 
            this.txtEstoqueLimiteMenor.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMenor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMenor.AutoState_User = true;
            this.txtEstoqueLimiteMenor.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMenor.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMenor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Valor;
            this.txtEstoqueLimiteMenor.Location = new System.Drawing.Point(98, 15);
            this.txtEstoqueLimiteMenor.Name = "txtEstoqueLimiteMenor";
            this.txtEstoqueLimiteMenor.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMenor.TabIndex = 1;
            this.txtEstoqueLimiteMenor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMenor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtEstoqueLimiteMenor.ValorPadrao_User = "0";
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
            this.gbxLimiteEstoque.Location = new System.Drawing.Point(655, 8);
            this.gbxLimiteEstoque.Name = "gbxLimiteEstoque";
            this.gbxLimiteEstoque.Size = new System.Drawing.Size(162, 67);
            this.gbxLimiteEstoque.TabIndex = 9;
            this.gbxLimiteEstoque.TabStop = false;
            this.gbxLimiteEstoque.Text = "Limite de estoque (Qtd)";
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
            this.chkMarcador.Location = new System.Drawing.Point(823, 34);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 11;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // uscBuscaMarca
            // 
            this.uscBuscaMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaMarca.AutoState_User = true;
            this.uscBuscaMarca.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMarca, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscBuscaMarca.EnabledAnteriorBusca = false;
            this.uscBuscaMarca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaMarca.FrmModeloBusca = this.frmMarcaBusca;
            this.uscBuscaMarca.Location = new System.Drawing.Point(71, 47);
            this.uscBuscaMarca.MostrarBotao = true;
            this.uscBuscaMarca.Name = "uscBuscaMarca";
            this.uscBuscaMarca.ReadOnly_User = false;
            this.uscBuscaMarca.Size = new System.Drawing.Size(98, 22);
            this.uscBuscaMarca.TabIndex = 3;
            this.uscBuscaMarca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AsciiEstendido;
            this.uscBuscaMarca.Visualizar_User += new System.EventHandler(this.uscBuscaMarca_Visualizar_User);
            this.uscBuscaMarca.Limpar_User += new System.EventHandler(this.uscBuscaMarca_Limpar_User);
            // 
            // bdsMarca
            // 
            this.bdsMarca.DataSource = typeof(JalneRo.Cadastros.Marca.ClsMarca);
            this.bdsMarca.SupportsSorting_User = true;
            // 
            // frmMarcaBusca
            // 
            this.frmMarcaBusca.AbreFiltrado_User = true;
            this.frmMarcaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmMarcaBusca.FrmModeloBusca = null;
            this.frmMarcaBusca.FrmOwner = null;
            this.frmMarcaBusca.HelpKeyword_User = null;
            this.frmMarcaBusca.KeyPreview = true;
            this.frmMarcaBusca.Location = new System.Drawing.Point(0, 0);
            this.frmMarcaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmMarcaBusca.Name = "frmMarcaBusca";
            this.frmMarcaBusca.ShowIcon = false;
            this.frmMarcaBusca.ShowInTaskbar = false;
            this.frmMarcaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmMarcaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmMarcaBusca.Text = "Buscar Marca";
            this.frmMarcaBusca.Visible = false;
            this.frmMarcaBusca.btnInAltClick_user += new System.EventHandler(this.frmMarcaBusca_btnInAltClick_user);
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(30, 51);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(40, 13);
            this.labelDefault11.TabIndex = 2;
            this.labelDefault11.Text = "Marca:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbAgrupamento);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(541, 16);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(108, 59);
            this.groupBoxDefault1.TabIndex = 8;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Agrupar por:";
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(415, 18);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(120, 22);
            this.uscGrupo.TabIndex = 5;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AsciiEstendido;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(415, 47);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(120, 22);
            this.uscSubgrupo.TabIndex = 7;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AsciiEstendido;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(175, 51);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(57, 13);
            this.labelDefault4.TabIndex = 13;
            this.labelDefault4.Text = "Aplicação:";
            // 
            // txtAplicacao
            // 
            this.txtAplicacao.AlwaysSelectAll_User = true;
            this.txtAplicacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAplicacao.AutoState_User = true;
            this.txtAplicacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtAplicacao.EnabledAnteriorBusca = false;
            this.txtAplicacao.Location = new System.Drawing.Point(235, 48);
            this.txtAplicacao.Name = "txtAplicacao";
            this.txtAplicacao.Size = new System.Drawing.Size(112, 20);
            this.txtAplicacao.TabIndex = 14;
            this.txtAplicacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AsciiEstendido;
            this.txtAplicacao.ValorPadrao_User = "0";
            // 
            // FrmRelProdutoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 473);
            this.MinimumSize = new System.Drawing.Size(946, 512);
            this.Name = "FrmRelProdutoEstoque";
            this.Text = "Relatório de Estoque";
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoqueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            this.gbxLimiteEstoque.ResumeLayout(false);
            this.gbxLimiteEstoque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarca)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
