/*
 * Shows a Curva ABC stock report built from filters chosen on the form, rendered by a
 * ReportViewer. The constructor fills the two enum combos and binds three BindingSources: a fixed
 * header, the report object and its Itens. Filtrar passes the filter values into the report
 * object, then resets both bindings and refreshes the report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using JalneRo.Padroes;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public class FrmRelEstoqueCurvaABC : FrmModeloRelatorioComFiltro
    {
        #region Atribuições

        private BindingSource bdsCabecalho;
        private BindingSource bdsItens;
        private BindingSource bdsRelatorio;
        private LabelDefault labelDefault1;
        private ComboBoxDefault cmbTipoApuracao;
        private CheckBoxDefault chkIncluirProdutosSemVendas;
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutos;
        private UserControlPeriodo uscPeriodo;
        private LabelDefault labelDefault2;
        private ComboBoxDefault cmbTipoAgrupadorAbc;
        private CheckBoxDefault chkProdutosInativos;
        private Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private LabelDefault labelDefault4;
        private IContainer components = null;
        private ClsRelEstoqueCurvaABC _relatorio = new ClsRelEstoqueCurvaABC();

        #endregion

        #region Construtores

        /// <summary>
        /// The bindings point at the _relatorio instance and at the Itens reference as it stands
        /// here. Filtrar resets them so the viewer re-reads the same objects.
        /// </summary>
        public FrmRelEstoqueCurvaABC() : base(Administrativo.Usuario.EnumModulo.rel_estoque_curva_abc)
        {
            InitializeComponent();

            cmbTipoAgrupadorAbc.CarregarEnum(typeof(EnumTipoAgrupadorAbc));
            cmbTipoAgrupadorAbc.SelectedValue = EnumTipoAgrupadorAbc.PercentualVendas;

            cmbTipoApuracao.CarregarEnum(typeof(EnumTipoOrdenacao));
            cmbTipoApuracao.SelectedValue = EnumTipoOrdenacao.ValorVendido;

            //Configurações iniciais
            bdsCabecalho.DataSource = new ClsModeloCabecalho("Curva ABC");
            bdsRelatorio.DataSource = _relatorio;
            bdsItens.DataSource = _relatorio.Itens;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// A null period is passed when the period control is unchecked. Any exception, including a
        /// failed enum cast when a combo has no selection, is shown as a warning. In that case
        /// base.Filtrar is skipped.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                _relatorio.Filtrar(uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null, uscProdutos.ProdutosSelecionados, cmbOpcaoFinalizacao.OpcaoFinalizacao_User, (EnumTipoAgrupadorAbc)cmbTipoAgrupadorAbc.SelectedValue, (EnumTipoOrdenacao)cmbTipoApuracao.SelectedValue, chkIncluirProdutosSemVendas.Checked, chkProdutosInativos.Checked);

                bdsRelatorio.ResetBindings(false);
                bdsItens.ResetBindings(false);
                RefreshReport();

                base.Filtrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion


        #region Dispose

        /// <summary>
        /// The components container owns the three BindingSources created in InitializeComponent.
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

        #region Designer

        /// <summary>
        /// The data source names dsCabecalho, dsItens and dsRelatorio must match the dataset names
        /// in the embedded RDLC, or the report cannot find its data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelEstoqueCurvaABC));
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsItens = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.cmbTipoApuracao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkIncluirProdutosSemVendas = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutos = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoAgrupadorAbc = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkProdutosInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.cmbTipoAgrupadorAbc);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.uscProdutos);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.cmbTipoApuracao);
            this.gbxFiltros.Controls.Add(this.chkProdutosInativos);
            this.gbxFiltros.Controls.Add(this.chkIncluirProdutosSemVendas);
            this.gbxFiltros.Size = new System.Drawing.Size(853, 90);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.chkIncluirProdutosSemVendas, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkProdutosInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoApuracao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoAgrupadorAbc, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(772, 61);
            this.btnFiltrar.TabIndex = 9;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(772, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "dsItens";
            reportDataSource2.Value = this.bdsItens;
            reportDataSource3.Name = "dsRelatorio";
            reportDataSource3.Value = this.bdsRelatorio;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Estoque.GerenciaEstoque.CurvaABC.RptRelEstoqueCurvaABC.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 96);
            this.rptDeveloper.Size = new System.Drawing.Size(853, 326);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(858, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC.IRelEstoqueCurvaABCItem);
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC.IRelEstoqueCurvaABC);
            // 
            // cmbTipoApuracao
            // 
            this.cmbTipoApuracao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTipoApuracao.AutoState_User = false;
            this.cmbTipoApuracao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoApuracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoApuracao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoApuracao.EnabledAnteriorBusca = false;
            this.cmbTipoApuracao.FormattingEnabled = true;
            this.cmbTipoApuracao.Location = new System.Drawing.Point(702, 36);
            this.cmbTipoApuracao.Name = "cmbTipoApuracao";
            this.cmbTipoApuracao.ReadOnly_User = false;
            this.cmbTipoApuracao.Size = new System.Drawing.Size(145, 21);
            this.cmbTipoApuracao.TabIndex = 5;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(701, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(77, 13);
            this.labelDefault1.TabIndex = 22;
            this.labelDefault1.Text = "Calcular % por:";
            // 
            // chkIncluirProdutosSemVendas
            // 
            this.chkIncluirProdutosSemVendas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkIncluirProdutosSemVendas.AutoSize = true;
            this.chkIncluirProdutosSemVendas.AutoState_User = true;
            this.chkIncluirProdutosSemVendas.BackColor = System.Drawing.Color.Transparent;
            this.chkIncluirProdutosSemVendas.EnabledAnteriorBusca = false;
            this.chkIncluirProdutosSemVendas.Location = new System.Drawing.Point(291, 64);
            this.chkIncluirProdutosSemVendas.Name = "chkIncluirProdutosSemVendas";
            this.chkIncluirProdutosSemVendas.Size = new System.Drawing.Size(128, 17);
            this.chkIncluirProdutosSemVendas.TabIndex = 7;
            this.chkIncluirProdutosSemVendas.Text = "Produtos sem vendas";
            this.chkIncluirProdutosSemVendas.UseVisualStyleBackColor = false;
            // 
            // uscProdutos
            // 
            this.uscProdutos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutos.Location = new System.Drawing.Point(291, 17);
            this.uscProdutos.MinimumSize = new System.Drawing.Size(138, 34);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Size = new System.Drawing.Size(180, 41);
            this.uscProdutos.TabIndex = 3;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(279, 45);
            this.uscPeriodo.TabIndex = 2;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(476, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(89, 13);
            this.labelDefault2.TabIndex = 27;
            this.labelDefault2.Text = "Agrupar ABC por:";
            // 
            // cmbTipoAgrupadorAbc
            // 
            this.cmbTipoAgrupadorAbc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTipoAgrupadorAbc.AutoState_User = false;
            this.cmbTipoAgrupadorAbc.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoAgrupadorAbc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAgrupadorAbc.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAgrupadorAbc.DropDownWidth = 200;
            this.cmbTipoAgrupadorAbc.EnabledAnteriorBusca = false;
            this.cmbTipoAgrupadorAbc.FormattingEnabled = true;
            this.cmbTipoAgrupadorAbc.Location = new System.Drawing.Point(477, 36);
            this.cmbTipoAgrupadorAbc.Name = "cmbTipoAgrupadorAbc";
            this.cmbTipoAgrupadorAbc.ReadOnly_User = false;
            this.cmbTipoAgrupadorAbc.Size = new System.Drawing.Size(216, 21);
            this.cmbTipoAgrupadorAbc.TabIndex = 4;
            // 
            // chkProdutosInativos
            // 
            this.chkProdutosInativos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkProdutosInativos.AutoSize = true;
            this.chkProdutosInativos.AutoState_User = true;
            this.chkProdutosInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutosInativos.EnabledAnteriorBusca = false;
            this.chkProdutosInativos.Location = new System.Drawing.Point(425, 64);
            this.chkProdutosInativos.Name = "chkProdutosInativos";
            this.chkProdutosInativos.Size = new System.Drawing.Size(107, 17);
            this.chkProdutosInativos.TabIndex = 8;
            this.chkProdutosInativos.Text = "Produtos inativos";
            this.chkProdutosInativos.UseVisualStyleBackColor = false;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(109, 62);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.Finalizadas;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(153, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 6;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(7, 65);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(96, 13);
            this.labelDefault4.TabIndex = 30;
            this.labelDefault4.Text = "Finalização venda:";
            // 
            // FrmRelEstoqueCurvaABC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 456);
            this.MinimumSize = new System.Drawing.Size(874, 495);
            this.Name = "FrmRelEstoqueCurvaABC";
            this.Text = "Curva ABC";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
