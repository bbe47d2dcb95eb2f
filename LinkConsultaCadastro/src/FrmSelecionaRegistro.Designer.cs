namespace LinkConsultaCadastro
{
    partial class FrmSelecionaRegistro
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
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.cmbIE = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblIE = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 81);
            this.pnlDefault.Size = new System.Drawing.Size(334, 30);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.MaximumSize = new System.Drawing.Size(330, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(289, 26);
            this.lblMensagem.TabIndex = 18;
            this.lblMensagem.Text = "O sistema encontrou mais de um registro para o documento informado, selecione a " +
    "IE do registro desejado.";
            // 
            // cmbIE
            // 
            this.cmbIE.AutoState_User = true;
            this.cmbIE.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIE.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbIE.EnabledAnteriorBusca = false;
            this.cmbIE.FormattingEnabled = true;
            this.cmbIE.Location = new System.Drawing.Point(115, 42);
            this.cmbIE.Name = "cmbIE";
            this.cmbIE.ReadOnly_User = false;
            this.cmbIE.Size = new System.Drawing.Size(121, 21);
            this.cmbIE.TabIndex = 19;
            this.cmbIE.SelectedIndexChanged += new System.EventHandler(this.cmbIE_SelectedIndexChanged);
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.AutoState_User = true;
            this.lblIE.BackColor = System.Drawing.Color.Transparent;
            this.lblIE.EnabledAnteriorBusca = false;
            this.lblIE.Location = new System.Drawing.Point(12, 45);
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new System.Drawing.Size(97, 13);
            this.lblIE.TabIndex = 20;
            this.lblIE.Text = "Inscrição Estadual:";
            // 
            // FrmSelecionaRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 111);
            this.Controls.Add(this.lblIE);
            this.Controls.Add(this.cmbIE);
            this.Controls.Add(this.lblMensagem);
            this.Name = "FrmSelecionaRegistro";
            this.Text = "Seleção de contribuinte";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.cmbIE, 0);
            this.Controls.SetChildIndex(this.lblIE, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ComboBoxDefault cmbIE;
        private FenvoVex.Componentes.LabelDefault lblIE;
    }
}
