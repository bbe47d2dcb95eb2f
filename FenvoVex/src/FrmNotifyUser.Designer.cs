namespace FenvoVex
{
    partial class FrmNotifyUser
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
            this.components = new System.ComponentModel.Container();
            this.pcbIcone = new System.Windows.Forms.PictureBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pcbFechar = new System.Windows.Forms.PictureBox();
            this.tmrFechar = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcbIcone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFechar)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbIcone
            // 
            this.pcbIcone.Location = new System.Drawing.Point(10, 22);
            this.pcbIcone.Name = "pcbIcone";
            this.pcbIcone.Size = new System.Drawing.Size(25, 25);
            this.pcbIcone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbIcone.TabStop = false;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMensagem.Location = new System.Drawing.Point(42, 8);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(258, 54);
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Click += new System.EventHandler(this.lblMensagem_Click);
            // 
            // pcbFechar
            // 
            this.pcbFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbFechar.Image = global::FenvoVex.Properties.Resources.NotifyUserClose_12;
            this.pcbFechar.Location = new System.Drawing.Point(304, 4);
            this.pcbFechar.Name = "pcbFechar";
            this.pcbFechar.Size = new System.Drawing.Size(12, 12);
            this.pcbFechar.TabStop = false;
            this.pcbFechar.Click += new System.EventHandler(this.pcbFechar_Click);
            // 
            // tmrFechar
            // 
            this.tmrFechar.Tick += new System.EventHandler(this.tmrFechar_Tick);
            // 
            // FrmNotifyUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(320, 70);
            this.Controls.Add(this.pcbIcone);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.pcbFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNotifyUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pcbIcone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFechar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pcbIcone;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.PictureBox pcbFechar;
        private System.Windows.Forms.Timer tmrFechar;
    }
}
