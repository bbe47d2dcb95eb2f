namespace JalneRo.Cadastros.Produto.VerificacaoNcm
{
    partial class FrmInformarNcm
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodNCM = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 59);
            this.pnlDefault.Size = new System.Drawing.Size(212, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtCodNCM);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(204, 53);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "NCM:";
            // 
            // txtCodNCM
            // 
            this.txtCodNCM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodNCM.AutoState_User = true;
            this.txtCodNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodNCM.EnabledAnteriorBusca = false;
            this.txtCodNCM.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.INTEIROS;
            this.txtCodNCM.Location = new System.Drawing.Point(8, 20);
            this.txtCodNCM.MaxLength = 8;
            this.txtCodNCM.Name = "txtCodNCM";
            this.txtCodNCM.Size = new System.Drawing.Size(188, 20);
            this.txtCodNCM.TabIndex = 0;
            this.txtCodNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALOR_AUTO;
            this.txtCodNCM.ValorPadrao_User = "0";
            // 
            // FrmInformarNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 89);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(228, 128);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(228, 128);
            this.Name = "FrmInformarNcm";
            this.Text = "Novo NCM";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodNCM;
    }
}
