namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    partial class FrmAndamentoThread
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.LabelDefault lblAcaoAtual;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault1;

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
            this.lblAcaoAtual = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAcaoAtual
            // 
            this.lblAcaoAtual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAcaoAtual.AutoState_User = true;
            this.lblAcaoAtual.BackColor = System.Drawing.Color.Transparent;
            this.lblAcaoAtual.EnabledAnteriorBusca = false;
            this.lblAcaoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lblAcaoAtual.Location = new System.Drawing.Point(-1, 0);
            this.lblAcaoAtual.Name = "lblAcaoAtual";
            this.lblAcaoAtual.Size = new System.Drawing.Size(384, 93);
            this.lblAcaoAtual.TabIndex = 0;
            this.lblAcaoAtual.Text = "Aguarde";
            this.lblAcaoAtual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDefault1.Controls.Add(this.lblAcaoAtual);
            this.panelDefault1.Controls.Add(this.pictureBoxDefault1);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(384, 194);
            this.panelDefault1.TabIndex = 1;
            // 
            // pictureBoxDefault1
            // 
            this.pictureBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDefault1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxDefault1.EnabledAnteriorBusca = false;
            this.pictureBoxDefault1.Location = new System.Drawing.Point(183, 110);
            this.pictureBoxDefault1.Name = "pictureBoxDefault1";
            this.pictureBoxDefault1.Size = new System.Drawing.Size(16, 11);
            this.pictureBoxDefault1.TabIndex = 1;
            this.pictureBoxDefault1.TabStop = false;
            this.pictureBoxDefault1.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // FrmAndamentoThread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(384, 194);
            this.Controls.Add(this.panelDefault1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(384, 194);
            this.Name = "FrmAndamentoThread";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aguarde";
            this.panelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
