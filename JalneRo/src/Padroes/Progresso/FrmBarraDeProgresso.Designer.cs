namespace JalneRo.Padroes.Progresso
{
    partial class FrmBarraDeProgresso
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar = new JalneRo.Padroes.Componentes.ProgressBarDefault();
            this.lblAndamento = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.AutoState_User = false;
            this.progressBar.EnabledAnteriorBusca = false;
            this.progressBar.Location = new System.Drawing.Point(12, 10);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(337, 23);
            this.progressBar.TabIndex = 0;
            // 
            // lblAndamento
            // 
            this.lblAndamento.AutoSize = true;
            this.lblAndamento.AutoState_User = true;
            this.lblAndamento.BackColor = System.Drawing.Color.Transparent;
            this.lblAndamento.EnabledAnteriorBusca = false;
            this.lblAndamento.Location = new System.Drawing.Point(12, 38);
            this.lblAndamento.Name = "lblAndamento";
            this.lblAndamento.Size = new System.Drawing.Size(37, 13);
            this.lblAndamento.TabIndex = 1;
            this.lblAndamento.Text = "{label}";
            // 
            // FrmBarraDeProgresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 56);
            this.Controls.Add(this.lblAndamento);
            this.Controls.Add(this.progressBar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(377, 95);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(377, 95);
            this.Name = "FrmBarraDeProgresso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmBarraDeProgresso";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private JalneRo.Padroes.Componentes.ProgressBarDefault progressBar;
        private FenvoVex.Componentes.LabelDefault lblAndamento;
    }
}
