/*
 * Windows Forms screen for the "products without sales" report. The constructor binds the header
 * and report objects. Filtrar converts the filter controls into arguments for the report object,
 * rebinds the item list and refreshes the viewer. The three binding sources feed the named data
 * sources of the embedded RDLC report.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    public class FrmRelEstoqueProdutosSemVendas : FrmModeloRelatorioComFiltro
    {
        #region Atributos

        private BindingSource bdsCabecalho;
        private BindingSource bdsItens;
        private BindingSource bdsRelatorio;

        private UserControlButtonProdutosSelecionados uscProdutos;

        /// <summary>
        /// A single instance that lives as long as the form; bdsRelatorio points at it, and each
        /// Filtrar call refreshes it in place.
        /// </summary>
        private ClsRelEstoqueProdutosSemVendas _relatorio = new ClsRelEstoqueProdutosSemVendas();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public FrmRelEstoqueProdutosSemVendas() : base(EnumModulo.rel_estoque_produtos_sem_venda)
        {
            InitializeComponent();

            // Fills the period unit combo, whose integer value later scales the typed quantity.
            cmbTipoPeriodo.CarregarEnum(typeof(EnumFiltroTipoPeriodo));

            bdsCabecalho.DataSource = new ClsModeloCabecalho("Produtos sem vendas");
            bdsRelatorio.DataSource = _relatorio;
        }
        #endregion

        #region Override
        /// <summary>
        /// The typed number is multiplied by the integer value of the selected period member, so
        /// input 3 with a member worth N sends 3·N as the day count. An empty box sends null,
        /// meaning no limit.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                // Buscando
                _relatorio.Filtrar(pDiasSemVendas: string.IsNullOrWhiteSpace(txtQtdDiasSemVenda.Text) ? (int?)null : (int.Parse(txtQtdDiasSemVenda.Text) * (int)(EnumFiltroTipoPeriodo)cmbTipoPeriodo.SelectedValue),
                                   pProdutos: uscProdutos.ProdutosSelecionados,
                                   pSomenteEstoquePositivo: chkSomenteComEstoquePositivo.Checked,
                                   pSomenteComMovimentacao: chkSomenteComMovimentacao.Checked,
                                   pOpcaoFinalizacaoNegociacao: cmbOpcaoFinalizacao.OpcaoFinalizacao_User);

                // Atualizando relátorio
                bdsRelatorio.ResetBindings(false);
                // Reassigned after each search so the viewer's dsItens source gets the list
                // produced by the latest Filtrar call.
                bdsItens.DataSource = _relatorio.ProdutosSemVendas;
                RefreshReport();

                // Autorecolhendo filtros
                base.Filtrar();
            }
            catch (Exception err)
            {
                // A bad number in the text box or a database failure lands here as a warning, and
                // the step that collapses the filters is skipped.
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Eventos
        private void FrmRelProdutosSemVendas_Load(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region Disposes
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designers
        /// <summary>
        /// The ReportDataSource names below must match the dataset names inside the embedded .rdlc
        /// file, or the viewer cannot bind them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelEstoqueProdutosSemVendas));
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsItens = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.uscProdutos = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbTipoPeriodo = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtQtdDiasSemVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkSomenteComMovimentacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkSomenteComEstoquePositivo = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.chkSomenteComEstoquePositivo);
            this.gbxFiltros.Controls.Add(this.chkSomenteComMovimentacao);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.uscProdutos);
            this.gbxFiltros.Size = new System.Drawing.Size(853, 59);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkSomenteComMovimentacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkSomenteComEstoquePositivo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(772, 30);
            this.btnFiltrar.TabIndex = 5;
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
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas.RptRelEstoqueProdutos" +
    "SemVendas.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(851, 418);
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
            this.bdsItens.DataSource = typeof(JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas.IRelEstoqueProdutosSemVendasItem);
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas.IRelEstoqueProdutosSemVendas);
            // 
            // uscProdutos
            // 
            this.uscProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutos.Location = new System.Drawing.Point(6, 12);
            this.uscProdutos.MinimumSize = new System.Drawing.Size(138, 34);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Size = new System.Drawing.Size(155, 41);
            this.uscProdutos.TabIndex = 0;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbTipoPeriodo);
            this.groupBoxDefault1.Controls.Add(this.txtQtdDiasSemVenda);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(191, 7);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(188, 46);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Período sem vendas";
            // 
            // cmbTipoPeriodo
            // 
            this.cmbTipoPeriodo.AutoState_User = false;
            this.cmbTipoPeriodo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPeriodo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPeriodo.EnabledAnteriorBusca = false;
            this.cmbTipoPeriodo.FormattingEnabled = true;
            this.cmbTipoPeriodo.Location = new System.Drawing.Point(127, 18);
            this.cmbTipoPeriodo.Name = "cmbTipoPeriodo";
            this.cmbTipoPeriodo.ReadOnly_User = false;
            this.cmbTipoPeriodo.Size = new System.Drawing.Size(55, 21);
            this.cmbTipoPeriodo.TabIndex = 1;
            // 
            // txtQtdDiasSemVenda
            // 
            this.txtQtdDiasSemVenda.AutoState_User = true;
            this.txtQtdDiasSemVenda.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdDiasSemVenda.EnabledAnteriorBusca = false;
            this.txtQtdDiasSemVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NaoFormatar;
            this.txtQtdDiasSemVenda.Location = new System.Drawing.Point(59, 18);
            this.txtQtdDiasSemVenda.MaxLength = 18;
            this.txtQtdDiasSemVenda.Name = "txtQtdDiasSemVenda";
            this.txtQtdDiasSemVenda.Size = new System.Drawing.Size(62, 20);
            this.txtQtdDiasSemVenda.TabIndex = 0;
            this.txtQtdDiasSemVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdDiasSemVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.INT;
            this.txtQtdDiasSemVenda.ValorPadrao_User = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Mais de:";
            // 
            // chkSomenteComMovimentacao
            // 
            this.chkSomenteComMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.chkSomenteComMovimentacao.AutoSize = true;
            this.chkSomenteComMovimentacao.AutoState_User = true;
            this.chkSomenteComMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteComMovimentacao.EnabledAnteriorBusca = false;
            this.chkSomenteComMovimentacao.Location = new System.Drawing.Point(595, 36);
            this.chkSomenteComMovimentacao.Name = "chkSomenteComMovimentacao";
            this.chkSomenteComMovimentacao.Size = new System.Drawing.Size(163, 17);
            this.chkSomenteComMovimentacao.TabIndex = 4;
            this.chkSomenteComMovimentacao.Text = "Somente com movimentação";
            this.chkSomenteComMovimentacao.UseVisualStyleBackColor = false;
            // 
            // chkSomenteComEstoquePositivo
            // 
            this.chkSomenteComEstoquePositivo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.chkSomenteComEstoquePositivo.AutoSize = true;
            this.chkSomenteComEstoquePositivo.AutoState_User = true;
            this.chkSomenteComEstoquePositivo.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteComEstoquePositivo.EnabledAnteriorBusca = false;
            this.chkSomenteComEstoquePositivo.Location = new System.Drawing.Point(595, 16);
            this.chkSomenteComEstoquePositivo.Name = "chkSomenteComEstoquePositivo";
            this.chkSomenteComEstoquePositivo.Size = new System.Drawing.Size(171, 17);
            this.chkSomenteComEstoquePositivo.TabIndex = 3;
            this.chkSomenteComEstoquePositivo.Text = "Somente com estoque positivo";
            this.chkSomenteComEstoquePositivo.UseVisualStyleBackColor = false;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(412, 31);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(153, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 2;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(409, 15);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(96, 13);
            this.labelDefault4.TabIndex = 27;
            this.labelDefault4.Text = "Finalização venda:";
            // 
            // FrmRelEstoqueProdutosSemVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 456);
            this.MinimumSize = new System.Drawing.Size(874, 495);
            this.Name = "FrmRelEstoqueProdutosSemVendas";
            this.Text = "Produtos Sem Vendas";
            this.Load += new System.EventHandler(this.FrmRelProdutosSemVendas_Load);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtQtdDiasSemVenda;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoPeriodo;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteComEstoquePositivo;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteComMovimentacao;
        private Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;

        #endregion
    }
}
