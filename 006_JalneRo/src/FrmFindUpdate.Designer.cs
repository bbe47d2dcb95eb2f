namespace JalneRo
{
    partial class FrmFindUpdate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLocal = new FenvoVex.Componentes.LabelDefault();
            this.lstAtualizacoes = new FenvoVex.Componentes.ListBoxDefault();
            this.SuspendLayout();
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.AutoState_User = true;
            this.lblLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblLocal.EnabledAnteriorBusca = false;
            this.lblLocal.Location = new System.Drawing.Point(12, 9);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(138, 13);
            this.lblLocal.TabIndex = 0;
            this.lblLocal.Text = "Atualizações encontradas:";
            // 
            // lstAtualizacoes
            // 
            this.lstAtualizacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAtualizacoes.Location = new System.Drawing.Point(12, 28);
            this.lstAtualizacoes.Name = "lstAtualizacoes";
            this.lstAtualizacoes.Size = new System.Drawing.Size(435, 173);
            this.lstAtualizacoes.TabIndex = 1;
            // 
            // FrmFindUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 213);
            this.Controls.Add(this.lstAtualizacoes);
            this.Controls.Add(this.lblLocal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFindUpdate";
            this.ShowIcon = false;
            this.Text = "Atualizações";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblLocal;
        private FenvoVex.Componentes.ListBoxDefault lstAtualizacoes;
    }
}
