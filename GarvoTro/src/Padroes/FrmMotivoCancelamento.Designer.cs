namespace GarvoTro.Padroes
{
    partial class FrmMotivoCancelamento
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

        private void InitializeComponent()
        {
            this.txtMotivoCancelamento = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 243);
            this.pnlDefault.Size = new System.Drawing.Size(493, 30);
            // 
            // txtMotivoCancelamento
            // 
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamento.AutoState_User = true;
            this.txtMotivoCancelamento.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamento.CampoObrigatorio = true;
            this.txtMotivoCancelamento.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(10, 31);
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(461, 188);
            this.txtMotivoCancelamento.TabIndex = 0;
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtMotivoCancelamento.ValorPadrao_User = "0";
            this.txtMotivoCancelamento.TextChanged += new System.EventHandler(this.txtMotivoCancelamento_TextChanged);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.labelDefault6);
            this.gbxGeral.Controls.Add(this.lblContChar);
            this.gbxGeral.Controls.Add(this.lblDescricao);
            this.gbxGeral.Controls.Add(this.txtMotivoCancelamento);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(481, 238);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(9, 220);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(93, 13);
            this.labelDefault6.TabIndex = 20;
            this.labelDefault6.Text = "Nº de caracteres: ";
            // 
            // lblContChar
            // 
            this.lblContChar.AutoSize = true;
            this.lblContChar.AutoState_User = true;
            this.lblContChar.BackColor = System.Drawing.Color.Transparent;
            this.lblContChar.EnabledAnteriorBusca = false;
            this.lblContChar.Location = new System.Drawing.Point(100, 221);
            this.lblContChar.Name = "lblContChar";
            this.lblContChar.Size = new System.Drawing.Size(13, 13);
            this.lblContChar.TabIndex = 21;
            this.lblContChar.Text = "0";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.AutoState_User = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.EnabledAnteriorBusca = false;
            this.lblDescricao.Location = new System.Drawing.Point(9, 16);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(250, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Motivo do cancelamento (15 caracteres no mínimo)";
            // 
            // FrmMotivoCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 273);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(509, 309);
            this.Name = "FrmMotivoCancelamento";
            this.Text = "Motivo de Cancelamento NFS-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblContChar;
    }
}
