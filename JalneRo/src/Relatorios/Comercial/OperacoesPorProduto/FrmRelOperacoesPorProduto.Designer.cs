namespace JalneRo.Relatorios.Comercial.OperacoesPorProduto
{
    partial class FrmRelOperacoesPorProduto
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bdsCabecalho;
        private System.Windows.Forms.BindingSource bdsItens;
        private FenvoVex.Componentes.RadioButtonDefault rdbQtd;
        private FenvoVex.Componentes.RadioButtonDefault rdbValor;
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutos;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private System.Windows.Forms.BindingSource bdsRelatorio;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault4;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelOperacoesPorProduto));
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsItens = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.rdbQtd = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbValor = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscProdutos = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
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
            this.gbxFiltros.Controls.Add(this.uscProdutos);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(853, 68);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(772, 39);
            this.btnFiltrar.TabIndex = 4;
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
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.OperacoesPorProduto.RptRelOperacoesPorProduto.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 74);
            this.rptDeveloper.Size = new System.Drawing.Size(853, 346);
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
            this.bdsItens.DataSource = typeof(JalneRo.Relatorios.Comercial.OperacoesPorProduto.IRelOperacoesPorProdutoItem);
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(JalneRo.Relatorios.Comercial.OperacoesPorProduto.IRelOperacoesPorProduto);
            // 
            // rdbQtd
            // 
            this.rdbQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbQtd.AutoSize = true;
            this.rdbQtd.AutoState_User = true;
            this.rdbQtd.BackColor = System.Drawing.Color.Transparent;
            this.rdbQtd.Checked = true;
            this.rdbQtd.EnabledAnteriorBusca = false;
            this.rdbQtd.Location = new System.Drawing.Point(57, 431);
            this.rdbQtd.Name = "rdbQtd";
            this.rdbQtd.Size = new System.Drawing.Size(80, 17);
            this.rdbQtd.TabIndex = 1;
            this.rdbQtd.TabStop = true;
            this.rdbQtd.Text = "Quantidade";
            this.rdbQtd.UseVisualStyleBackColor = false;
            this.rdbQtd.CheckedChanged += new System.EventHandler(this.rdbQtd_CheckedChanged);
            // 
            // rdbValor
            // 
            this.rdbValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbValor.AutoSize = true;
            this.rdbValor.AutoState_User = true;
            this.rdbValor.BackColor = System.Drawing.Color.Transparent;
            this.rdbValor.EnabledAnteriorBusca = false;
            this.rdbValor.Location = new System.Drawing.Point(143, 431);
            this.rdbValor.Name = "rdbValor";
            this.rdbValor.Size = new System.Drawing.Size(49, 17);
            this.rdbValor.TabIndex = 2;
            this.rdbValor.Text = "Valor\r\n";
            this.rdbValor.UseVisualStyleBackColor = false;
            // 
            // uscProdutos
            // 
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutos.Location = new System.Drawing.Point(370, 20);
            this.uscProdutos.MinimumSize = new System.Drawing.Size(138, 34);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Size = new System.Drawing.Size(165, 41);
            this.uscProdutos.TabIndex = 2;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(358, 45);
            this.uscPeriodo.TabIndex = 1;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(-1, 433);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(52, 13);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "Exibir em:";
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(544, 40);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.Finalizadas;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(140, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 3;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(541, 24);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(96, 13);
            this.labelDefault4.TabIndex = 23;
            this.labelDefault4.Text = "Finalização venda:";
            // 
            // FrmRelOperacoesPorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 456);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.rdbValor);
            this.Controls.Add(this.rdbQtd);
            this.MinimumSize = new System.Drawing.Size(874, 495);
            this.Name = "FrmRelOperacoesPorProduto";
            this.Text = "Operações por Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.rdbQtd, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.rdbValor, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
