using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.BuscaCep
{
    partial class UscBuscaCep
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes
        private void InitializeComponent()
        {
            this.btnConsultaCEP = new ButtonDefault();
            this.mskCEP = new MaskedTextBoxDefault();
            this.SuspendLayout();
            // 
            // btnConsultaCEP
            // 
            this.btnConsultaCEP.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.btnConsultaCEP.AutoState_User = true;
            this.btnConsultaCEP.EnabledAnteriorBusca = false;
            this.btnConsultaCEP.Image = global::FenvoVex.Properties.Resources.zoom_16;
            this.btnConsultaCEP.Location = new System.Drawing.Point(70, 1);
            this.btnConsultaCEP.Name = "btnConsultaCEP";
            this.btnConsultaCEP.Size = new System.Drawing.Size(24, 20);
            this.btnConsultaCEP.TabIndex = 15;
            this.btnConsultaCEP.UseVisualStyleBackColor = true;
            this.btnConsultaCEP.Click += new System.EventHandler(this.btnConsultaCEP_Click);
            // 
            // mskCEP
            // 
            this.mskCEP.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.mskCEP.AutoState_User = true;
            this.mskCEP.BackColor = System.Drawing.SystemColors.Window;
            this.mskCEP.EnabledAnteriorBusca = false;
            this.mskCEP.Location = new System.Drawing.Point(1, 1);
            this.mskCEP.Mask = "99999-999";
            this.mskCEP.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cep;
            this.mskCEP.Name = "mskCEP";
            this.mskCEP.Size = new System.Drawing.Size(64, 20);
            this.mskCEP.TabIndex = 14;
            this.mskCEP.TextSemMascara_User = "";
            // 
            // UscBuscaCep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnConsultaCEP);
            this.Controls.Add(this.mskCEP);
            this.Name = "UscBuscaCep";
            this.Size = new System.Drawing.Size(96, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ButtonDefault btnConsultaCEP;
        private MaskedTextBoxDefault mskCEP;
    }
}
