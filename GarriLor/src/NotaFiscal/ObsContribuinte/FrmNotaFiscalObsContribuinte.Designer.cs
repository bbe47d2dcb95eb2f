namespace GarriLor.NotaFiscal.ObsContribuinte
{
    partial class FrmNotaFiscalObsContribuinte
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
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObsContribuinte = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault85 = new FenvoVex.Componentes.LabelDefault();
            this.txtCampoContribuinte = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault84 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 132);
            this.pnlDefault.Size = new System.Drawing.Size(360, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.txtObsContribuinte);
            this.gbxGeral.Controls.Add(this.labelDefault85);
            this.gbxGeral.Controls.Add(this.txtCampoContribuinte);
            this.gbxGeral.Controls.Add(this.labelDefault84);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(4, -1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(352, 129);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtObsContribuinte
            // 
            this.txtObsContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObsContribuinte.AutoState_User = true;
            this.txtObsContribuinte.BackColor = System.Drawing.Color.LightYellow;
            this.txtObsContribuinte.CampoObrigatorio = true;
            this.txtObsContribuinte.EnabledAnteriorBusca = false;
            this.txtObsContribuinte.Location = new System.Drawing.Point(14, 70);
            this.txtObsContribuinte.MaxLength = 60;
            this.txtObsContribuinte.Multiline = true;
            this.txtObsContribuinte.Name = "txtObsContribuinte";
            this.txtObsContribuinte.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtObsContribuinte.Size = new System.Drawing.Size(327, 51);
            this.txtObsContribuinte.TabIndex = 1;
            this.txtObsContribuinte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtObsContribuinte.ValorPadrao_User = "0";
            // 
            // labelDefault85
            // 
            this.labelDefault85.AutoSize = true;
            this.labelDefault85.AutoState_User = true;
            this.labelDefault85.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault85.EnabledAnteriorBusca = false;
            this.labelDefault85.Location = new System.Drawing.Point(11, 54);
            this.labelDefault85.Name = "labelDefault85";
            this.labelDefault85.Size = new System.Drawing.Size(68, 13);
            this.labelDefault85.TabIndex = 8;
            this.labelDefault85.Text = "Observação:";
            // 
            // txtCampoContribuinte
            // 
            this.txtCampoContribuinte.AutoState_User = true;
            this.txtCampoContribuinte.BackColor = System.Drawing.Color.LightYellow;
            this.txtCampoContribuinte.CampoObrigatorio = true;
            this.txtCampoContribuinte.EnabledAnteriorBusca = false;
            this.txtCampoContribuinte.Location = new System.Drawing.Point(14, 31);
            this.txtCampoContribuinte.MaxLength = 20;
            this.txtCampoContribuinte.Name = "txtCampoContribuinte";
            this.txtCampoContribuinte.Size = new System.Drawing.Size(167, 20);
            this.txtCampoContribuinte.TabIndex = 0;
            this.txtCampoContribuinte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtCampoContribuinte.ValorPadrao_User = "0";
            // 
            // labelDefault84
            // 
            this.labelDefault84.AutoSize = true;
            this.labelDefault84.AutoState_User = true;
            this.labelDefault84.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault84.EnabledAnteriorBusca = false;
            this.labelDefault84.Location = new System.Drawing.Point(11, 15);
            this.labelDefault84.Name = "labelDefault84";
            this.labelDefault84.Size = new System.Drawing.Size(43, 13);
            this.labelDefault84.TabIndex = 6;
            this.labelDefault84.Text = "Campo:";
            // 
            // FrmNotaFiscalObsContribuinte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 162);
            this.Controls.Add(this.gbxGeral);
            this.Name = "FrmNotaFiscalObsContribuinte";
            this.Text = "Observações do Contribuinte";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault85;
        private FenvoVex.Componentes.TextBoxDefault txtCampoContribuinte;
        private FenvoVex.Componentes.LabelDefault labelDefault84;
        private FenvoVex.Componentes.TextBoxDefault txtObsContribuinte;
    }
}
