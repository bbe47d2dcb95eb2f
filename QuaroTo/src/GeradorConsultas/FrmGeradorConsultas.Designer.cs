namespace QuaroTo.GeradorConsultas
{
    partial class FrmGeradorConsultas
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
            this.lblTabelas = new FenvoVex.Componentes.LabelDefault();
            this.lstTabelas = new System.Windows.Forms.ListBox();
            this.lblColunas = new FenvoVex.Componentes.LabelDefault();
            this.clbColunas = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblTabelas
            // 
            this.lblTabelas.AutoSize = true;
            this.lblTabelas.Location = new System.Drawing.Point(8, 8);
            this.lblTabelas.Name = "lblTabelas";
            this.lblTabelas.Text = "Tabela:";
            // 
            // lstTabelas
            // 
            this.lstTabelas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lstTabelas.Location = new System.Drawing.Point(8, 26);
            this.lstTabelas.Name = "lstTabelas";
            this.lstTabelas.Size = new System.Drawing.Size(250, 360);
            this.lstTabelas.TabIndex = 0;
            this.lstTabelas.SelectedIndexChanged += new System.EventHandler(this.lstTabelas_SelectedIndexChanged);
            // 
            // lblColunas
            // 
            this.lblColunas.AutoSize = true;
            this.lblColunas.Location = new System.Drawing.Point(266, 8);
            this.lblColunas.Name = "lblColunas";
            this.lblColunas.Text = "Colunas:";
            // 
            // clbColunas
            // 
            this.clbColunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clbColunas.CheckOnClick = true;
            this.clbColunas.Location = new System.Drawing.Point(266, 26);
            this.clbColunas.Name = "clbColunas";
            this.clbColunas.Size = new System.Drawing.Size(326, 360);
            this.clbColunas.TabIndex = 1;
            // 
            // FrmGeradorConsultas
            // 
            this.ClientSize = new System.Drawing.Size(600, 424);
            this.Controls.Add(this.lblTabelas);
            this.Controls.Add(this.lstTabelas);
            this.Controls.Add(this.lblColunas);
            this.Controls.Add(this.clbColunas);
            this.Name = "FrmGeradorConsultas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta do relatório";
            this.ValidarControls = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblTabelas;
        private System.Windows.Forms.ListBox lstTabelas;
        private FenvoVex.Componentes.LabelDefault lblColunas;
        private System.Windows.Forms.CheckedListBox clbColunas;
    }
}
