namespace JalneRo.Cadastros.ImpressaoDigital
{
    partial class FrmImpressaoDigitalCadastro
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
            this.enrCadastroImpressaoDigital = new DPFP.Gui.Enrollment.EnrollmentControl();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 316);
            this.pnlDefault.Size = new System.Drawing.Size(496, 30);
            // 
            // enrCadastroImpressaoDigital
            // 
            this.enrCadastroImpressaoDigital.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.enrCadastroImpressaoDigital.EnrolledFingerMask = 0;
            this.enrCadastroImpressaoDigital.Location = new System.Drawing.Point(2, 2);
            this.enrCadastroImpressaoDigital.MaxEnrollFingerCount = 10;
            this.enrCadastroImpressaoDigital.Name = "enrCadastroImpressaoDigital";
            this.enrCadastroImpressaoDigital.ReaderSerialNumber = "00000000-0000-0000-0000-000000000000";
            this.enrCadastroImpressaoDigital.Size = new System.Drawing.Size(492, 314);
            this.enrCadastroImpressaoDigital.TabIndex = 18;
            this.enrCadastroImpressaoDigital.OnDelete += new DPFP.Gui.Enrollment.EnrollmentControl._OnDelete(this.enrCadastroImpressaoDigital_OnDelete);
            this.enrCadastroImpressaoDigital.OnEnroll += new DPFP.Gui.Enrollment.EnrollmentControl._OnEnroll(this.enrCadastroImpressaoDigital_OnEnroll);
            // 
            // FrmImpressaoDigitalCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 346);
            this.Controls.Add(this.enrCadastroImpressaoDigital);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(512, 385);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(512, 385);
            this.Name = "FrmImpressaoDigitalCadastro";
            this.Text = "Impressão Digital";
            this.Controls.SetChildIndex(this.enrCadastroImpressaoDigital, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private DPFP.Gui.Enrollment.EnrollmentControl enrCadastroImpressaoDigital;
    }
}
