namespace FenvoVex.Componentes.Controles.MenuOpcoes
{
    partial class FrmMenuOpcoes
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

        #region Código gerado pelo Windows Form Designer
        private void InitializeComponent()
        {
            this.lblMousePosition = new LabelDefault();
            this.lnkOpcoes = new LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMousePosition
            // 
            this.lblMousePosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMousePosition.AutoSize = true;
            this.lblMousePosition.AutoState_User = true;
            this.lblMousePosition.BackColor = System.Drawing.Color.Transparent;
            this.lblMousePosition.EnabledAnteriorBusca = false;
            this.lblMousePosition.Location = new System.Drawing.Point(111, 84);
            this.lblMousePosition.Name = "lblMousePosition";
            this.lblMousePosition.Size = new System.Drawing.Size(11, 13);
            this.lblMousePosition.TabIndex = 0;
            this.lblMousePosition.Text = "*";
            this.lblMousePosition.Visible = false;
            // 
            // lnkOpcoes
            // 
            this.lnkOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkOpcoes.AutoSize = true;
            this.lnkOpcoes.AutoState_User = true;
            this.lnkOpcoes.Enabled = false;
            this.lnkOpcoes.EnabledAnteriorBusca = false;
            this.lnkOpcoes.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkOpcoes.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkOpcoes.Location = new System.Drawing.Point(8, 84);
            this.lnkOpcoes.Name = "lnkOpcoes";
            this.lnkOpcoes.Size = new System.Drawing.Size(89, 13);
            this.lnkOpcoes.TabIndex = 1;
            this.lnkOpcoes.Text = "linkLabelDefault1";
            this.lnkOpcoes.Visible = false;
            // 
            // FrmMenuOpcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(125, 103);
            this.Controls.Add(this.lnkOpcoes);
            this.Controls.Add(this.lblMousePosition);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMenuOpcoes";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Escolha uma opção";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private LabelDefault lblMousePosition;
        private LinkLabelDefault lnkOpcoes;
    }
}
