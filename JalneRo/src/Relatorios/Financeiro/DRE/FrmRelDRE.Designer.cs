namespace JalneRo.Relatorios.Financeiro.DRE
{
    partial class FrmRelDRE
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelDRE = new System.Windows.Forms.BindingSource(this.components);
            this.radioButtonDefault1 = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbAgrupamentoMes = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelDRE)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.radioButtonDefault1);
            this.gbxFiltros.Controls.Add(this.rdbAgrupamentoMes);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbAgrupamentoMes, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.radioButtonDefault1, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(675, 34);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsRelDRE
            // 
            this.bdsRelDRE.DataSource = typeof(JalneRo.Relatorios.Financeiro.DRE.IRelDRE);
            // 
            // radioButtonDefault1
            // 
            this.radioButtonDefault1.AutoSize = true;
            this.radioButtonDefault1.AutoState_User = true;
            this.radioButtonDefault1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonDefault1.Checked = true;
            this.radioButtonDefault1.EnabledAnteriorBusca = false;
            this.radioButtonDefault1.Location = new System.Drawing.Point(74, 36);
            this.radioButtonDefault1.Name = "radioButtonDefault1";
            this.radioButtonDefault1.Size = new System.Drawing.Size(111, 17);
            this.radioButtonDefault1.TabIndex = 0;
            this.radioButtonDefault1.TabStop = true;
            this.radioButtonDefault1.Text = "Sem agrupamento";
            this.radioButtonDefault1.UseVisualStyleBackColor = false;
            // 
            // rdbAgrupamentoMes
            // 
            this.rdbAgrupamentoMes.AutoSize = true;
            this.rdbAgrupamentoMes.AutoState_User = true;
            this.rdbAgrupamentoMes.BackColor = System.Drawing.Color.Transparent;
            this.rdbAgrupamentoMes.EnabledAnteriorBusca = false;
            this.rdbAgrupamentoMes.Location = new System.Drawing.Point(193, 36);
            this.rdbAgrupamentoMes.Name = "rdbAgrupamentoMes";
            this.rdbAgrupamentoMes.Size = new System.Drawing.Size(134, 17);
            this.rdbAgrupamentoMes.TabIndex = 1;
            this.rdbAgrupamentoMes.TabStop = true;
            this.rdbAgrupamentoMes.Text = "Agrupado por mês/ano";
            this.rdbAgrupamentoMes.UseVisualStyleBackColor = false;
            this.rdbAgrupamentoMes.CheckedChanged += new System.EventHandler(this.rdbAgrupamentoMes_CheckedChanged);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "MM/yyyy";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(406, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 2;
            this.uscPeriodo.Text_User = "Período (emissão):";
            // 
            // FrmRelDRE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelDRE";
            this.Text = "DRE";
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "dtsRelDRE003";
            reportDataSource2.Value = this.bdsRelDRE;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Financeiro.DRE.RptRelDRE003.rdlc";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelDRE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.RadioButtonDefault radioButtonDefault1;
        private FenvoVex.Componentes.RadioButtonDefault rdbAgrupamentoMes;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private System.Windows.Forms.BindingSource bdsCabecalho;
        private System.Windows.Forms.BindingSource bdsRelDRE;

    }
}
