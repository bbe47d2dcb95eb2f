/*
 * Builds the "Compras por Produto" report from a filter panel covering period, supplier, group and
 * subgroup, chosen products, receiving status, tag, sort order, row limit and inactive items.
 * Filtrar is the override the base report form runs: it validates the row limit, rebinds the
 * header and supplier sources, queries ClsRelCompraPorProduto.GetByFiltros and binds the rows to
 * the local report before refreshing it. The chosen supplier lives in bdsFornecedor, whose Current
 * is the shared state. The search form's event fills it, the clear button empties it, the view
 * button reads it, and Filtrar passes it to both the report and the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Comercial.CompraPorProduto
{
    using Cadastros = JalneRo.Cadastros;

    public class FrmRelCompraPorProduto : FrmModeloRelatorioComFiltro
    {
        #region Private Fields

        private CheckBoxDefault chkVerInativos;
        private DomainUpDownNumerico udnQtdRegistro;
        private ComboBoxDefault cmbOrdenacaoTipo;
        private ComboBoxDefault cmbOrdenacaoCampo;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private CheckBoxDefault chkQtdRegistro;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private UserControlBusca uscFornecedorBusca;
        private LabelDefault labelDefault1;
        private UserControlPeriodo uscPeriodo;
        /// <summary>
        /// Hidden search form attached to uscFornecedorBusca as its lookup form; its
        /// btnInAltClick_user event is the only place a supplier enters bdsFornecedor.
        /// </summary>
        private FrmFornecedorBusca frmFornecedorBusca;
        private BindingSourceDefault bdsProdutoGrupo;
        /// <summary>
        /// Holds at most the picked supplier; uscFornecedorBusca's Text is bound to its
        /// NomeFantasia, so changing the contents updates the displayed name.
        /// </summary>
        private BindingSourceDefault bdsFornecedor;
        private ComboBoxDefault cmbTipoRecebimento;
        private LabelDefault labelDefault6;
        /// <summary>
        /// Three-state box that starts Indeterminate, which Filtrar reads as no tag filter.
        /// </summary>
        private CheckBoxDefault chkMarcador;
        /// <summary>
        /// This source and the next two are the report's three data sources, for the header, the
        /// supplier row and the result rows; Filtrar replaces their DataSource on each run.
        /// </summary>
        private BindingSource bdsModeloCabecalho;
        private BindingSource bdsFornecedorRelatorio;
        private BindingSource bdsCompraPorProduto;
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public Constructors

        public FrmRelCompraPorProduto()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.rel_compras_produto)
        {
            // The control setup below needs the controls that InitializeComponent creates, so it
            // must come first.
            this.InitializeComponent();
            // The row limit stays disabled until chkQtdRegistro is checked; the CheckedChanged
            // handler keeps the two in step.
            this.udnQtdRegistro.Enabled = false;
            // Filtrar casts SelectedValue straight to TipoRecebimentoCompra, so this combo's items
            // must come from that enum type or the cast throws inside the try.
            this.cmbTipoRecebimento.CarregarEnum(typeof(TipoRecebimentoCompra));
            // The default sort must match an item text in cmbOrdenacaoCampo exactly, because
            // Filtrar passes SelectedItem.ToString() as the sort field.
            this.cmbOrdenacaoCampo.SelectedItem = "Descrição";
            // Index 0 is "A a Z", ascending; Filtrar calls ToString on the selected item, so a
            // selection must always exist.
            this.cmbOrdenacaoTipo.SelectedIndex = 0;
            bdsProdutoGrupo.DataSource = Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull.Get();
        }

        #endregion

        #region Protected Methods

        protected override void Filtrar()
        {
            // The wait cursor is set before the try, and every exit path below sets it back to
            // Default.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Int32 qtdRegistro = 0;

                if (chkQtdRegistro.Checked)
                {
                    // The text is parsed only when the limit is on; for example "25" passes, while
                    // "0", "-3" or "abc" fail TryParse or the positive check and stop the run.
                    if (!Int32.TryParse(udnQtdRegistro.Text, out qtdRegistro) || qtdRegistro <= 0)
                    {
                        MessageBox.Show("Qtd. de registros inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Early returns restore the cursor themselves and skip base.Filtrar, which
                        // runs only after a query that returned rows or one that threw.
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }

                // Header and supplier sources are rebound on every run, before the query, so the
                // report sees the current filter choices.
                ClsModeloCabecalho clsModeloCabecalho = new ClsModeloCabecalho("Compras por Produto");
                this.bdsModeloCabecalho.DataSource = clsModeloCabecalho;

                if (this.bdsFornecedor.Current != null)
                {
                    // The same object that is Current goes to the report, so the header shows the
                    // supplier that also filters the query.
                    this.bdsFornecedorRelatorio.DataSource = this.bdsFornecedor.Current;
                }
                else
                {
                    // The report always needs a supplier row, so an empty supplier with id 0 fills
                    // the header when no supplier was chosen, while the query below still receives
                    // null.
                    this.bdsFornecedorRelatorio.DataSource = new ClsFornecedor(0L, 0L, true, "", "", "");
                }

                // The limit flag and the raw up-down text are passed, not the parsed qtdRegistro;
                // the check above only guarantees the text parses to a positive integer when the
                // flag is set. A three-state chkMarcador becomes two flags: Indeterminate means no
                // tag filter, and otherwise Checked picks the tag value to match.
                List<ClsRelCompraPorProduto> lstCompraPorProduto = ClsRelCompraPorProduto.GetByFiltros(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User, (this.bdsFornecedor.Current == null ? null : (Cadastros.Fornecedor.ClsFornecedor)this.bdsFornecedor.Current),
                                                                                                       uscGrupo.Grupo, uscSubgrupo.SubGrupo,
                                                                                                       cmbOrdenacaoCampo.SelectedItem.ToString(), this.cmbOrdenacaoTipo.SelectedItem.ToString(),
                                                                                                       chkQtdRegistro.Checked, udnQtdRegistro.Text, this.chkVerInativos.Checked,
                                                                                                       (TipoRecebimentoCompra)this.cmbTipoRecebimento.SelectedValue, this.chkMarcador.CheckState != CheckState.Indeterminate,
                                                                                                       this.chkMarcador.Checked, this.uscProdutosSelecionados.ProdutosSelecionados);

                // An empty result keeps the previous report data bound and skips RefreshReport, so
                // the viewer keeps showing the last successful run.
                if (lstCompraPorProduto.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Binding the new list before RefreshReport makes the viewer redraw from this
                // run's rows rather than the previous ones.
                this.bdsCompraPorProduto.DataSource = lstCompraPorProduto;

                this.RefreshReport();
            }
            catch (Exception e)
            {
                // Any failure in the query or binding is shown as a message and the method
                // continues to reset the cursor and call base.Filtrar.
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
            // Reached after a successful run or a caught exception, but not after either early
            // return.
            base.Filtrar();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A null sender leaves the supplier already chosen untouched.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the chosen supplier as sender; it replaces the binding
                // source contents so Current becomes that supplier.
                this.bdsFornecedor.DataSource = (ClsFornecedor)sender;
                // ResetBindings pushes the change to bound controls, so the search box shows the
                // new supplier's NomeFantasia.
                this.bdsFornecedor.ResetBindings(false);
            }
        }

        private void uscFornecedorBusca_Limpar_User(Object sender, EventArgs e)
        {
            if (this.bdsFornecedor.Current != null)
            {
                // Clearing leaves Current null, which Filtrar reads as no supplier filter.
                this.bdsFornecedor.Clear();
            }
        }

        private void uscFornecedorBusca_Visualizar_User(Object sender, EventArgs e)
        {
            // With no supplier chosen the button does nothing, because the cast and GetId below
            // need a current item.
            if (this.bdsFornecedor.Current != null)
            {
                // The supplier is reloaded by id so the view form gets the full record rather than
                // the bound summary object.
                FrmFornecedor frmVisualizarFornecedor = new FrmFornecedor(ClsFornecedorFull.Get(((ClsFornecedor)this.bdsFornecedor.Current).GetId()), true);
                frmVisualizarFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                frmVisualizarFornecedor.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void chkQtdRegistro_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches copy Checked into Enabled. Only turning the limit on also changes the
            // value, and turning it off keeps the old text, which Filtrar still passes along with
            // a false flag.
            if (!this.chkQtdRegistro.Checked)
            {
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
            }
            else
            {
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
                // Turning the limit on resets it to 1, the smallest value Filtrar accepts, and
                // selects it for quick replacement.
                this.udnQtdRegistro.Text = "1";
                this.udnQtdRegistro.Focus();
                this.udnQtdRegistro.SelectAll();
            }
        }

        private void FrmRelCompraPorProduto_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsFornecedorRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCompraPorProduto = new System.Windows.Forms.BindingSource(this.components);
            this.cmbTipoRecebimento = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.udnQtdRegistro = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.cmbOrdenacaoTipo = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOrdenacaoCampo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.chkQtdRegistro = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscFornecedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedorRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompraPorProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.uscProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.cmbTipoRecebimento);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.chkQtdRegistro);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.udnQtdRegistro);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoTipo);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoCampo);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.uscFornecedorBusca);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Size = new System.Drawing.Size(891, 102);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoCampo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoTipo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.udnQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoRecebimento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(810, 73);
            this.btnFiltrar.TabIndex = 18;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(809, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "LinkPaf_Cadastros_Fornecedor_ClsFornecedor";
            reportDataSource2.Value = this.bdsFornecedorRelatorio;
            reportDataSource3.Name = "LinkPaf_Relatorios_Comercial_CompraPorProduto_IRelCompraPorProduto";
            reportDataSource3.Value = this.bdsCompraPorProduto;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.CompraPorProduto.RptRelCompraPorProduto.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(891, 442);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 448);
            this.pnlDefault.Size = new System.Drawing.Size(895, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsFornecedorRelatorio
            // 
            this.bdsFornecedorRelatorio.DataMember = "ClsFornecedor";
            // 
            // bdsCompraPorProduto
            // 
            this.bdsCompraPorProduto.DataMember = "IRelCompraPorProduto";
            // 
            // cmbTipoRecebimento
            // 
            this.cmbTipoRecebimento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbTipoRecebimento.AutoState_User = true;
            this.cmbTipoRecebimento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoRecebimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoRecebimento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoRecebimento.EnabledAnteriorBusca = false;
            this.cmbTipoRecebimento.FormattingEnabled = true;
            this.cmbTipoRecebimento.Location = new System.Drawing.Point(663, 45);
            this.cmbTipoRecebimento.Name = "cmbTipoRecebimento";
            this.cmbTipoRecebimento.ReadOnly_User = false;
            this.cmbTipoRecebimento.Size = new System.Drawing.Size(222, 21);
            this.cmbTipoRecebimento.TabIndex = 13;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(617, 49);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(40, 13);
            this.labelDefault6.TabIndex = 12;
            this.labelDefault6.Text = "Status:";
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(727, 20);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 6;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // udnQtdRegistro
            // 
            this.udnQtdRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.udnQtdRegistro.AutoState_User = true;
            this.udnQtdRegistro.EnabledAnteriorBusca = false;
            this.udnQtdRegistro.Location = new System.Drawing.Point(711, 75);
            this.udnQtdRegistro.Name = "udnQtdRegistro";
            this.udnQtdRegistro.Size = new System.Drawing.Size(84, 20);
            this.udnQtdRegistro.TabIndex = 17;
            this.udnQtdRegistro.ValorPadrao_User = "0";
            this.udnQtdRegistro.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbOrdenacaoTipo
            // 
            this.cmbOrdenacaoTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbOrdenacaoTipo.AutoState_User = true;
            this.cmbOrdenacaoTipo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoTipo.FormattingEnabled = true;
            this.cmbOrdenacaoTipo.Items.AddRange(new object[] {
            "A a Z",
            "Z a A"});
            this.cmbOrdenacaoTipo.Location = new System.Drawing.Point(549, 45);
            this.cmbOrdenacaoTipo.Name = "cmbOrdenacaoTipo";
            this.cmbOrdenacaoTipo.ReadOnly_User = false;
            this.cmbOrdenacaoTipo.Size = new System.Drawing.Size(57, 21);
            this.cmbOrdenacaoTipo.TabIndex = 11;
            // 
            // cmbOrdenacaoCampo
            // 
            this.cmbOrdenacaoCampo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbOrdenacaoCampo.AutoState_User = true;
            this.cmbOrdenacaoCampo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoCampo.FormattingEnabled = true;
            this.cmbOrdenacaoCampo.Items.AddRange(new object[] {
            "Código",
            "Descrição",
            "Qtd.",
            "Total R$"});
            this.cmbOrdenacaoCampo.Location = new System.Drawing.Point(284, 46);
            this.cmbOrdenacaoCampo.Name = "cmbOrdenacaoCampo";
            this.cmbOrdenacaoCampo.ReadOnly_User = false;
            this.cmbOrdenacaoCampo.Size = new System.Drawing.Size(168, 21);
            this.cmbOrdenacaoCampo.TabIndex = 9;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(458, 49);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(85, 13);
            this.labelDefault5.TabIndex = 10;
            this.labelDefault5.Text = "Tipo ordenação:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(212, 49);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(66, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "Ordenar por:";
            // 
            // chkQtdRegistro
            // 
            this.chkQtdRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkQtdRegistro.AutoSize = true;
            this.chkQtdRegistro.AutoState_User = true;
            this.chkQtdRegistro.BackColor = System.Drawing.Color.Transparent;
            this.chkQtdRegistro.EnabledAnteriorBusca = false;
            this.chkQtdRegistro.Location = new System.Drawing.Point(614, 77);
            this.chkQtdRegistro.Name = "chkQtdRegistro";
            this.chkQtdRegistro.Size = new System.Drawing.Size(91, 17);
            this.chkQtdRegistro.TabIndex = 16;
            this.chkQtdRegistro.Text = "Qtd. registros:";
            this.chkQtdRegistro.UseVisualStyleBackColor = true;
            this.chkQtdRegistro.CheckedChanged += new System.EventHandler(this.chkQtdRegistro_CheckedChanged);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(482, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Sub-Grupo:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(239, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(39, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Grupo:";
            // 
            // uscFornecedorBusca
            // 
            this.uscFornecedorBusca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscFornecedorBusca.AutoState_User = true;
            this.uscFornecedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscFornecedorBusca.EnabledAnteriorBusca = false;
            this.uscFornecedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedorBusca.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedorBusca.Location = new System.Drawing.Point(283, 73);
            this.uscFornecedorBusca.MostrarBotao = true;
            this.uscFornecedorBusca.Name = "uscFornecedorBusca";
            this.uscFornecedorBusca.ReadOnly_User = false;
            this.uscFornecedorBusca.Size = new System.Drawing.Size(323, 22);
            this.uscFornecedorBusca.TabIndex = 15;
            this.uscFornecedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.uscFornecedorBusca.Visualizar_User += new System.EventHandler(this.uscFornecedorBusca_Visualizar_User);
            this.uscFornecedorBusca.Limpar_User += new System.EventHandler(this.uscFornecedorBusca_Limpar_User);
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
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(214, 78);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 14;
            this.labelDefault1.Text = "Fornecedor:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 11);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 43);
            this.uscPeriodo.TabIndex = 0;
            // 
            // chkMarcador
            // 
            this.chkMarcador.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkMarcador.AutoSize = true;
            this.chkMarcador.AutoState_User = true;
            this.chkMarcador.BackColor = System.Drawing.Color.Transparent;
            this.chkMarcador.Checked = true;
            this.chkMarcador.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMarcador.EnabledAnteriorBusca = false;
            this.chkMarcador.Location = new System.Drawing.Point(814, 20);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 7;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(6, 59);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(202, 37);
            this.uscProdutosSelecionados.TabIndex = 1;
            // 
            // uscGrupo
            // 
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(284, 17);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(192, 22);
            this.uscGrupo.TabIndex = 3;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(549, 16);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(168, 22);
            this.uscSubgrupo.TabIndex = 5;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // FrmRelCompraPorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 478);
            this.MinimumSize = new System.Drawing.Size(911, 517);
            this.Name = "FrmRelCompraPorProduto";
            this.Text = "Relatório de Compras por Produto";
            this.Load += new System.EventHandler(this.FrmRelCompraPorProduto_Load);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedorRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompraPorProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
