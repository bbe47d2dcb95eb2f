using FenvoVex.Componentes;

namespace DaldeVio.Relatorios.Contas
{
    partial class FrmRelContas
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Microsoft.Reporting.WinForms.ReportDataSource ReportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rdbNenhum = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbVencimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.rdbDestino = new FenvoVex.Componentes.RadioButtonDefault();
            this.IContasPagarOuReceberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IContasPagarOuReceberBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            ReportDataSource1.Name = "RptContas2";
            ReportDataSource1.Value = this.IContasPagarOuReceberBindingSource;
            this.rptDeveloper.LocalReport.DataSources.Add(ReportDataSource1);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "DaldeVio.Relatorios.Contas.RptContas2.rdlc";
            this.rptDeveloper.TabIndex = 0;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Controls.Add(this.labelDefault1);
            this.pnlDefault.Controls.Add(this.rdbDestino);
            this.pnlDefault.Controls.Add(this.rdbEmissao);
            this.pnlDefault.Controls.Add(this.rdbVencimento);
            this.pnlDefault.Controls.Add(this.rdbNenhum);
            this.pnlDefault.Controls.SetChildIndex(this.rdbNenhum, 0);
            this.pnlDefault.Controls.SetChildIndex(this.rdbVencimento, 0);
            this.pnlDefault.Controls.SetChildIndex(this.rdbEmissao, 0);
            this.pnlDefault.Controls.SetChildIndex(this.rdbDestino, 0);
            this.pnlDefault.Controls.SetChildIndex(this.labelDefault1, 0);
            // 
            // rdbNenhum
            // 
            this.rdbNenhum.AutoSize = true;
            this.rdbNenhum.AutoState_User = true;
            this.rdbNenhum.BackColor = System.Drawing.Color.Transparent;
            this.rdbNenhum.Checked = true;
            this.rdbNenhum.EnabledAnteriorBusca = false;
            this.rdbNenhum.Location = new System.Drawing.Point(82, 6);
            this.rdbNenhum.Name = "rdbNenhum";
            this.rdbNenhum.Size = new System.Drawing.Size(65, 17);
            this.rdbNenhum.TabIndex = 2;
            this.rdbNenhum.TabStop = true;
            this.rdbNenhum.Text = "Nenhum";
            this.rdbNenhum.UseVisualStyleBackColor = false;
            this.rdbNenhum.CheckedChanged += new System.EventHandler(this.rdbNenhum_CheckedChanged);
            // 
            // rdbVencimento
            // 
            this.rdbVencimento.AutoSize = true;
            this.rdbVencimento.AutoState_User = true;
            this.rdbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbVencimento.EnabledAnteriorBusca = false;
            this.rdbVencimento.Location = new System.Drawing.Point(153, 6);
            this.rdbVencimento.Name = "rdbVencimento";
            this.rdbVencimento.Size = new System.Drawing.Size(81, 17);
            this.rdbVencimento.TabIndex = 2;
            this.rdbVencimento.Text = "Vencimento";
            this.rdbVencimento.UseVisualStyleBackColor = false;
            this.rdbVencimento.CheckedChanged += new System.EventHandler(this.rdbNenhum_CheckedChanged);
            // 
            // rdbEmissao
            // 
            this.rdbEmissao.AutoSize = true;
            this.rdbEmissao.AutoState_User = true;
            this.rdbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmissao.EnabledAnteriorBusca = false;
            this.rdbEmissao.Location = new System.Drawing.Point(240, 6);
            this.rdbEmissao.Name = "rdbEmissao";
            this.rdbEmissao.Size = new System.Drawing.Size(64, 17);
            this.rdbEmissao.TabIndex = 3;
            this.rdbEmissao.Text = "Emissão";
            this.rdbEmissao.UseVisualStyleBackColor = false;
            this.rdbEmissao.CheckedChanged += new System.EventHandler(this.rdbNenhum_CheckedChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(3, 8);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(73, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Agrupamento:";
            // 
            // rdbDestino
            // 
            this.rdbDestino.AutoSize = true;
            this.rdbDestino.AutoState_User = true;
            this.rdbDestino.BackColor = System.Drawing.Color.Transparent;
            this.rdbDestino.EnabledAnteriorBusca = false;
            this.rdbDestino.Location = new System.Drawing.Point(310, 6);
            this.rdbDestino.Name = "rdbDestino";
            this.rdbDestino.Size = new System.Drawing.Size(61, 17);
            this.rdbDestino.TabIndex = 4;
            this.rdbDestino.Text = "Destino";
            this.rdbDestino.UseVisualStyleBackColor = false;
            this.rdbDestino.CheckedChanged += new System.EventHandler(this.rdbNenhum_CheckedChanged);
            // 
            // IContasPagarOuReceberBindingSource
            // 
            this.IContasPagarOuReceberBindingSource.DataSource = typeof(IContas);
            // 
            // FrmRelContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelContas";
            this.Text = "Versão para Impressão";
            this.Load += new System.EventHandler(this.FrmRelContas_Load);
            this.pnlDefault.ResumeLayout(false);
            this.pnlDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IContasPagarOuReceberBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion


        private RadioButtonDefault rdbNenhum;
        private RadioButtonDefault rdbVencimento;
        private RadioButtonDefault rdbEmissao;
        private LabelDefault labelDefault1;
        private RadioButtonDefault rdbDestino;
        private System.Windows.Forms.BindingSource IContasPagarOuReceberBindingSource;
      
    }
}
