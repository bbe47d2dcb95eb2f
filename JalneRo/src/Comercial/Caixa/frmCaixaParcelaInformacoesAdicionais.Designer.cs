namespace JalneRo.Comercial.Caixa
{
    partial class FrmCaixaParcelaInformacoesAdicionais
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
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsParcela = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDocumento = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtVencimento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtFormaPagamento = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 191);
            this.pnlDefault.Size = new System.Drawing.Size(384, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.txtSerie);
            this.groupBoxDefault1.Controls.Add(this.txtDocumento);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 58);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(378, 129);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Informações adicionais";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(80, 68);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(292, 55);
            this.txtObs.TabIndex = 2;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // bdsParcela
            // 
            this.bdsParcela.DataSource = typeof(ClsCaixaParcela);
            this.bdsParcela.SupportsSorting_User = true;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(80, 42);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(98, 20);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumento.AutoState_User = true;
            this.txtDocumento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Documento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDocumento.EnabledAnteriorBusca = false;
            this.txtDocumento.Location = new System.Drawing.Point(80, 16);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(292, 20);
            this.txtDocumento.TabIndex = 0;
            this.txtDocumento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDocumento.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 71);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(68, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Observação:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(40, 45);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(34, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Série:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(65, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Documento:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = false;
            this.groupBoxDefault2.Controls.Add(this.txtVencimento);
            this.groupBoxDefault2.Controls.Add(this.txtValor);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.txtFormaPagamento);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(378, 56);
            this.groupBoxDefault2.TabIndex = 18;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Parcela";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AutoState_User = true;
            this.txtVencimento.BackColor = System.Drawing.SystemColors.Control;
            this.txtVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "DataVencimentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtVencimento.EnabledAnteriorBusca = false;
            this.txtVencimento.Location = new System.Drawing.Point(6, 29);
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.ReadOnly = true;
            this.txtVencimento.Size = new System.Drawing.Size(97, 20);
            this.txtVencimento.TabIndex = 7;
            this.txtVencimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtVencimento.ValorPadrao_User = "0";
            // 
            // txtValor
            // 
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Control;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Location = new System.Drawing.Point(275, 29);
            this.txtValor.Name = "txtValor";
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(97, 20);
            this.txtValor.TabIndex = 6;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(273, 13);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(34, 13);
            this.labelDefault6.TabIndex = 5;
            this.labelDefault6.Text = "Valor:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(107, 13);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(95, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Forma pagamento:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(4, 13);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(66, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Vencimento:";
            // 
            // txtFormaPagamento
            // 
            this.txtFormaPagamento.AutoState_User = true;
            this.txtFormaPagamento.BackColor = System.Drawing.SystemColors.Control;
            this.txtFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "FormaPagamentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtFormaPagamento.EnabledAnteriorBusca = false;
            this.txtFormaPagamento.Location = new System.Drawing.Point(109, 29);
            this.txtFormaPagamento.Name = "txtFormaPagamento";
            this.txtFormaPagamento.ReadOnly = true;
            this.txtFormaPagamento.Size = new System.Drawing.Size(160, 20);
            this.txtFormaPagamento.TabIndex = 2;
            this.txtFormaPagamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFormaPagamento.ValorPadrao_User = "0";
            // 
            // FrmCaixaParcelaInformacoesAdicionais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 221);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 260);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 260);
            this.Name = "FrmCaixaParcelaInformacoesAdicionais";
            this.Text = "Informações Adicionais da Parcela";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.TextBoxDefault txtDocumento;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.BindingSourceDefault bdsParcela;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtVencimento;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtFormaPagamento;
    }
}
