namespace JalneRo.Administrativo.Atendimento
{
    partial class FrmConfigTipoAtendimentoFaixaNumeracao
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupNumeracaoFinal = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupNumeracaoInicial = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblExplicacaoQRCodeMenuDigital = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 116);
            this.pnlDefault.Size = new System.Drawing.Size(311, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lblExplicacaoQRCodeMenuDigital);
            this.groupBoxDefault1.Controls.Add(this.dupNumeracaoFinal);
            this.groupBoxDefault1.Controls.Add(this.dupNumeracaoInicial);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(297, 111);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Faixa de numeração:";
            // 
            // dupNumeracaoFinal
            // 
            this.dupNumeracaoFinal.AlwaysSelectAll_User = true;
            this.dupNumeracaoFinal.AutoState_User = true;
            this.dupNumeracaoFinal.EnabledAnteriorBusca = false;
            this.dupNumeracaoFinal.Location = new System.Drawing.Point(215, 31);
            this.dupNumeracaoFinal.Name = "dupNumeracaoFinal";
            this.dupNumeracaoFinal.Size = new System.Drawing.Size(70, 20);
            this.dupNumeracaoFinal.TabIndex = 3;
            this.dupNumeracaoFinal.Text = "1";
            this.dupNumeracaoFinal.ValorPadrao_User = "1";
            this.dupNumeracaoFinal.ValorUpDown_User = 1M;
            // 
            // dupNumeracaoInicial
            // 
            this.dupNumeracaoInicial.AlwaysSelectAll_User = true;
            this.dupNumeracaoInicial.AutoState_User = true;
            this.dupNumeracaoInicial.EnabledAnteriorBusca = false;
            this.dupNumeracaoInicial.Location = new System.Drawing.Point(76, 31);
            this.dupNumeracaoInicial.Name = "dupNumeracaoInicial";
            this.dupNumeracaoInicial.Size = new System.Drawing.Size(70, 20);
            this.dupNumeracaoInicial.TabIndex = 1;
            this.dupNumeracaoInicial.Text = "1";
            this.dupNumeracaoInicial.ValorPadrao_User = "1";
            this.dupNumeracaoInicial.ValorUpDown_User = 1M;
            this.dupNumeracaoInicial.TextChanged += new System.EventHandler(this.dupNumInicial_TextChanged);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(152, 33);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(57, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Núm. final:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 33);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Núm. inicial:";
            // 
            // lblExplicacaoQRCodeMenuDigital
            // 
            this.lblExplicacaoQRCodeMenuDigital.AutoState_User = true;
            this.lblExplicacaoQRCodeMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.lblExplicacaoQRCodeMenuDigital.EnabledAnteriorBusca = false;
            this.lblExplicacaoQRCodeMenuDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblExplicacaoQRCodeMenuDigital.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblExplicacaoQRCodeMenuDigital.Location = new System.Drawing.Point(6, 63);
            this.lblExplicacaoQRCodeMenuDigital.Name = "lblExplicacaoQRCodeMenuDigital";
            this.lblExplicacaoQRCodeMenuDigital.Size = new System.Drawing.Size(279, 45);
            this.lblExplicacaoQRCodeMenuDigital.TabIndex = 20;
            this.lblExplicacaoQRCodeMenuDigital.Text = "* O QR Code servirá para abrir o Menu Digital e também para finalizar um pedido.";
            this.lblExplicacaoQRCodeMenuDigital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExplicacaoQRCodeMenuDigital.Visible = false;
            // 
            // FrmConfigTipoAtendimentoFaixaNumeracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 146);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FrmConfigTipoAtendimentoFaixaNumeracao";
            this.Text = "{Mesas/Contas de Clientes}";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeracaoFinal;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeracaoInicial;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault lblExplicacaoQRCodeMenuDigital;
    }
}
