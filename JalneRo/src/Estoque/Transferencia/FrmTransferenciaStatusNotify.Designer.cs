namespace JalneRo.Estoque.Transferencia
{
    partial class FrmTransferenciaStatusNotify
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbStatus = new FenvoVex.Componentes.RichTextBoxDefault();
            this.btnCancelarTransferência = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // rtbStatus
            // 
            this.rtbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbStatus.AutoState_User = true;
            this.rtbStatus.BackColor = System.Drawing.SystemColors.Window;
            this.rtbStatus.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbStatus.EnabledAnteriorBusca = false;
            this.rtbStatus.Location = new System.Drawing.Point(2, 12);
            this.rtbStatus.Name = "rtbStatus";
            this.rtbStatus.Size = new System.Drawing.Size(391, 149);
            this.rtbStatus.TabIndex = 18;
            this.rtbStatus.Text = "";
            // 
            // btnCancelarTransferência
            // 
            this.btnCancelarTransferência.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelarTransferência.AutoState_User = true;
            this.btnCancelarTransferência.EnabledAnteriorBusca = false;
            this.btnCancelarTransferência.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarTransferência.Location = new System.Drawing.Point(160, 167);
            this.btnCancelarTransferência.Name = "btnCancelarTransferência";
            this.btnCancelarTransferência.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarTransferência.TabIndex = 19;
            this.btnCancelarTransferência.Text = "Cancelar";
            this.btnCancelarTransferência.UseVisualStyleBackColor = true;
            this.btnCancelarTransferência.Click += new System.EventHandler(this.btnCancelarTransferência_Click);
            // 
            // FrmTransferenciaStatusNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.btnCancelarTransferência);
            this.Controls.Add(this.rtbStatus);
            this.Name = "FrmTransferenciaSaidaStatusNotify";
            this.Text = "Enviando";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTransferenciaSaidaStatusNotify_FormClosing);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rtbStatus, 0);
            this.Controls.SetChildIndex(this.btnCancelarTransferência, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.RichTextBoxDefault rtbStatus;
        private FenvoVex.Componentes.ButtonDefault btnCancelarTransferência;
    }
}
