namespace JalneRo.Comercial.Caixa
{
    partial class FrmCaixaPOSCartao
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
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            this.lblTipo = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.lblBandeira = new FenvoVex.Componentes.LabelDefault();
            this.cmbBandeira = new System.Windows.Forms.ComboBox();
            this.lblInstituicao = new FenvoVex.Componentes.LabelDefault();
            this.cmbInstituicao = new System.Windows.Forms.ComboBox();
            this.lblAutorizacao = new FenvoVex.Componentes.LabelDefault();
            this.txtAutorizacao = new FenvoVex.Componentes.TextBoxDefault();
            this.SuspendLayout();
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(12, 12);
            this.lblValor.Name = "lblValor";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(12, 40);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo:";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Location = new System.Drawing.Point(120, 37);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(220, 21);
            this.cmbTipo.TabIndex = 0;
            // 
            // lblBandeira
            // 
            this.lblBandeira.AutoSize = true;
            this.lblBandeira.Location = new System.Drawing.Point(12, 68);
            this.lblBandeira.Name = "lblBandeira";
            this.lblBandeira.Text = "Bandeira:";
            // 
            // cmbBandeira
            // 
            this.cmbBandeira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBandeira.Location = new System.Drawing.Point(120, 65);
            this.cmbBandeira.Name = "cmbBandeira";
            this.cmbBandeira.Size = new System.Drawing.Size(220, 21);
            this.cmbBandeira.TabIndex = 1;
            // 
            // lblInstituicao
            // 
            this.lblInstituicao.AutoSize = true;
            this.lblInstituicao.Location = new System.Drawing.Point(12, 96);
            this.lblInstituicao.Name = "lblInstituicao";
            this.lblInstituicao.Text = "Credenciadora:";
            // 
            // cmbInstituicao
            // 
            this.cmbInstituicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInstituicao.Location = new System.Drawing.Point(120, 93);
            this.cmbInstituicao.Name = "cmbInstituicao";
            this.cmbInstituicao.Size = new System.Drawing.Size(220, 21);
            this.cmbInstituicao.TabIndex = 2;
            // 
            // lblAutorizacao
            // 
            this.lblAutorizacao.AutoSize = true;
            this.lblAutorizacao.Location = new System.Drawing.Point(12, 124);
            this.lblAutorizacao.Name = "lblAutorizacao";
            this.lblAutorizacao.Text = "Autorização:";
            // 
            // txtAutorizacao
            // 
            this.txtAutorizacao.Location = new System.Drawing.Point(120, 121);
            this.txtAutorizacao.Name = "txtAutorizacao";
            this.txtAutorizacao.Size = new System.Drawing.Size(220, 20);
            this.txtAutorizacao.TabIndex = 3;
            // 
            // FrmCaixaPOSCartao
            // 
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.lblBandeira);
            this.Controls.Add(this.cmbBandeira);
            this.Controls.Add(this.lblInstituicao);
            this.Controls.Add(this.cmbInstituicao);
            this.Controls.Add(this.lblAutorizacao);
            this.Controls.Add(this.txtAutorizacao);
            this.Name = "FrmCaixaPOSCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cartão (POS)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblValor;
        private FenvoVex.Componentes.LabelDefault lblTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private FenvoVex.Componentes.LabelDefault lblBandeira;
        private System.Windows.Forms.ComboBox cmbBandeira;
        private FenvoVex.Componentes.LabelDefault lblInstituicao;
        private System.Windows.Forms.ComboBox cmbInstituicao;
        private FenvoVex.Componentes.LabelDefault lblAutorizacao;
        private FenvoVex.Componentes.TextBoxDefault txtAutorizacao;
    }
}
