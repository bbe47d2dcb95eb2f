namespace JalneRo.Janelas
{
    partial class FrmLogResultado
    {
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
            this.rtbLog = new FenvoVex.Componentes.RichTextBoxDefault();
            this.lblTituloLog = new FenvoVex.Componentes.LabelDefault();
            this.contextMenuStripDefault1 = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmImprimir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.contextMenuStripDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 311);
            this.pnlDefault.Size = new System.Drawing.Size(369, 30);
            // 
            // rtbLog
            // 
            this.rtbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbLog.AutoState_User = true;
            this.rtbLog.BackColor = System.Drawing.SystemColors.Control;
            this.rtbLog.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbLog.ContextMenuStrip = this.contextMenuStripDefault1;
            this.rtbLog.EnabledAnteriorBusca = false;
            this.rtbLog.Location = new System.Drawing.Point(2, 32);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(364, 275);
            this.rtbLog.TabIndex = 20;
            this.rtbLog.TabStop = false;
            this.rtbLog.Text = "";
            // 
            // lblTituloLog
            // 
            this.lblTituloLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloLog.AutoState_User = true;
            this.lblTituloLog.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloLog.EnabledAnteriorBusca = false;
            this.lblTituloLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloLog.ForeColor = System.Drawing.Color.Black;
            this.lblTituloLog.Location = new System.Drawing.Point(2, 3);
            this.lblTituloLog.Name = "lblTituloLog";
            this.lblTituloLog.Size = new System.Drawing.Size(364, 26);
            this.lblTituloLog.TabIndex = 21;
            this.lblTituloLog.Text = "<Título Log>";
            this.lblTituloLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStripDefault1
            // 
            this.contextMenuStripDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImprimir});
            this.contextMenuStripDefault1.Name = "contextMenuStripDefault1";
            this.contextMenuStripDefault1.Size = new System.Drawing.Size(181, 76);
            // 
            // tsmImprimir
            // 
            this.tsmImprimir.Name = "tsmImprimir";
            this.tsmImprimir.Size = new System.Drawing.Size(180, 22);
            this.tsmImprimir.Text = "Imprimir";
            this.tsmImprimir.Click += new System.EventHandler(this.tsmImprimir_Click);
            // 
            // FrmLogResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 341);
            this.Controls.Add(this.lblTituloLog);
            this.Controls.Add(this.rtbLog);
            this.Name = "FrmLogResultado";
            this.Text = "<Título Log Formulário>";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rtbLog, 0);
            this.Controls.SetChildIndex(this.lblTituloLog, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.contextMenuStripDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.RichTextBoxDefault rtbLog;
        private FenvoVex.Componentes.LabelDefault lblTituloLog;
        private FenvoVex.Componentes.ContextMenuStripDefault contextMenuStripDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimir;
    }
}
