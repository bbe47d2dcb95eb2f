namespace FenvoVex.Componentes.Fone
{
    partial class FrmFone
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
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblFone = new FenvoVex.Componentes.LabelDefault();
            this.txtFone = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 71);
            this.pnlDefault.Size = new System.Drawing.Size(264, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.lblFone);
            this.gbxGeral.Controls.Add(this.txtFone);
            this.gbxGeral.Location = new System.Drawing.Point(6, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(252, 66);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // lblFone
            // 
            this.lblFone.AutoSize = true;
            this.lblFone.Location = new System.Drawing.Point(9, 16);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(52, 13);
            this.lblFone.TabIndex = 0;
            this.lblFone.Text = "Telefone:";
            // 
            // txtFone
            // 
            this.txtFone.AutoState_User = true;
            this.txtFone.CampoObrigatorio = true;
            this.txtFone.Location = new System.Drawing.Point(12, 32);
            this.txtFone.MaxLength = 20;
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(228, 20);
            this.txtFone.TabIndex = 1;
            this.txtFone.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // FrmFone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 101);
            this.Controls.Add(this.gbxGeral);
            this.Name = "FrmFone";
            this.Text = "Telefone";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblFone;
        private FenvoVex.Componentes.TextBoxDefault txtFone;
    }
}
