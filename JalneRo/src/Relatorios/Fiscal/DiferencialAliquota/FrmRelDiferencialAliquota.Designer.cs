namespace JalneRo.Relatorios.Fiscal.DiferencialAliquota
{
    partial class FrmRelDiferencialAliquota
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bdsModeloCabecalho;

        private FenvoVex.Componentes.BindingSourceDefault bdsDiferencialAliquotaItem;

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;

        private FenvoVex.Componentes.RadioButtonDefault rdbPeriodoSaida;

        private FenvoVex.Componentes.RadioButtonDefault rdbPeriodoEmissao;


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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource dsCabecalho = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource dtsDiferencialAliquota = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsDiferencialAliquotaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.rdbPeriodoSaida = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPeriodoEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDiferencialAliquotaItem)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.rdbPeriodoSaida);
            this.gbxFiltros.Controls.Add(this.rdbPeriodoEmissao);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbPeriodoEmissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbPeriodoSaida, 0);
            this.btnFiltrar.Location = new System.Drawing.Point(670, 38);
            // 
            // rptDeveloper
            // 
            dsCabecalho.Name = "dsCabecalho";
            dsCabecalho.Value = this.bdsModeloCabecalho;
            dtsDiferencialAliquota.Name = "dtsDiferencialAliquota";
            dtsDiferencialAliquota.Value = this.bdsDiferencialAliquotaItem;
            this.rptDeveloper.LocalReport.DataSources.Add(dsCabecalho);
            this.rptDeveloper.LocalReport.DataSources.Add(dtsDiferencialAliquota);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Fiscal.DiferencialAliquota.RptDiferencialAliquota.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(759, 418);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // bdsDiferencialAliquotaItem
            // 
            this.bdsDiferencialAliquotaItem.DataSource = typeof(JalneRo.Relatorios.Fiscal.DiferencialAliquota.IRelDiferencialAliquotaItem);
            this.bdsDiferencialAliquotaItem.SupportsSorting_User = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(276, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 42);
            this.uscPeriodo.TabIndex = 21;
            // 
            // rdbPeriodoSaida
            // 
            this.rdbPeriodoSaida.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbPeriodoSaida.AutoSize = true;
            this.rdbPeriodoSaida.AutoState_User = true;
            this.rdbPeriodoSaida.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeriodoSaida.EnabledAnteriorBusca = false;
            this.rdbPeriodoSaida.Location = new System.Drawing.Point(397, 15);
            this.rdbPeriodoSaida.Name = "rdbPeriodoSaida";
            this.rdbPeriodoSaida.Size = new System.Drawing.Size(54, 17);
            this.rdbPeriodoSaida.TabIndex = 23;
            this.rdbPeriodoSaida.Text = "Saída";
            this.rdbPeriodoSaida.UseVisualStyleBackColor = false;
            // 
            // rdbPeriodoEmissao
            // 
            this.rdbPeriodoEmissao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbPeriodoEmissao.AutoSize = true;
            this.rdbPeriodoEmissao.AutoState_User = true;
            this.rdbPeriodoEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeriodoEmissao.Checked = true;
            this.rdbPeriodoEmissao.EnabledAnteriorBusca = false;
            this.rdbPeriodoEmissao.Location = new System.Drawing.Point(332, 15);
            this.rdbPeriodoEmissao.Name = "rdbPeriodoEmissao";
            this.rdbPeriodoEmissao.Size = new System.Drawing.Size(64, 17);
            this.rdbPeriodoEmissao.TabIndex = 22;
            this.rdbPeriodoEmissao.TabStop = true;
            this.rdbPeriodoEmissao.Text = "Emissão";
            this.rdbPeriodoEmissao.UseVisualStyleBackColor = false;
            // 
            // FrmRelDiferencialAliquota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 455);
            this.Name = "FrmRelDiferencialAliquota";
            this.Text = "Diferencial de Alíquota";
            this.Load += new System.EventHandler(this.FrmRelDiferencialAliquota_Load);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDiferencialAliquotaItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
