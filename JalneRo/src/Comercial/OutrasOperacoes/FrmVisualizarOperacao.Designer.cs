namespace JalneRo.Comercial.OutrasOperacoes
{
	partial class FrmVisualizarOperacao
	{
        private FenvoVex.Componentes.GroupBoxDefault gbxOperacao;
        private FenvoVex.Componentes.LabelDefault lblValor;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault lblObservacao;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault motivoCancel;
        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
		private FenvoVex.Componentes.LabelDefault lblData;
		private FenvoVex.Componentes.TextBoxDefault txtTipoOperacao;
		private FenvoVex.Componentes.LabelDefault lblTipoOperacao;
		private FenvoVex.Componentes.DateTimePickerDefault dtpData;
		private FenvoVex.Componentes.LabelDefault lblConta;
		private FenvoVex.Componentes.TextBoxDefault txtConta;
		private FenvoVex.Componentes.LabelDefault lblUsuario;
        private FenvoVex.Componentes.TextBoxDefault txtUsuario;
        private FenvoVex.Componentes.LabelDefault lblEspecie;
		private FenvoVex.Componentes.TextBoxDefault txtFormaPag;
        private FenvoVex.Componentes.BindingSourceDefault bdsOperacao;
		private FenvoVex.Componentes.GroupBoxDefault gbxCancelamento;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxOperacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblEspecie = new FenvoVex.Componentes.LabelDefault();
            this.txtFormaPag = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsOperacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblUsuario = new FenvoVex.Componentes.LabelDefault();
            this.txtUsuario = new FenvoVex.Componentes.TextBoxDefault();
            this.lblConta = new FenvoVex.Componentes.LabelDefault();
            this.txtConta = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.lblData = new FenvoVex.Componentes.LabelDefault();
            this.txtTipoOperacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTipoOperacao = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObservacao = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            this.motivoCancel = new FenvoVex.Componentes.LabelDefault();
            this.txtMotivoCancelamento = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxCancelamento = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxOperacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperacao)).BeginInit();
            this.gbxCancelamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 298);
            this.pnlDefault.Size = new System.Drawing.Size(451, 30);
            // 
            // gbxOperacao
            // 
            this.gbxOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxOperacao.AutoState_User = true;
            this.gbxOperacao.Controls.Add(this.lblEspecie);
            this.gbxOperacao.Controls.Add(this.txtFormaPag);
            this.gbxOperacao.Controls.Add(this.lblUsuario);
            this.gbxOperacao.Controls.Add(this.txtUsuario);
            this.gbxOperacao.Controls.Add(this.lblConta);
            this.gbxOperacao.Controls.Add(this.txtConta);
            this.gbxOperacao.Controls.Add(this.dtpData);
            this.gbxOperacao.Controls.Add(this.lblData);
            this.gbxOperacao.Controls.Add(this.txtTipoOperacao);
            this.gbxOperacao.Controls.Add(this.lblTipoOperacao);
            this.gbxOperacao.Controls.Add(this.txtObs);
            this.gbxOperacao.Controls.Add(this.lblObservacao);
            this.gbxOperacao.Controls.Add(this.txtValor);
            this.gbxOperacao.Controls.Add(this.lblValor);
            this.gbxOperacao.EnabledAnteriorBusca = false;
            this.gbxOperacao.Location = new System.Drawing.Point(8, 1);
            this.gbxOperacao.Name = "gbxOperacao";
            this.gbxOperacao.Size = new System.Drawing.Size(435, 161);
            this.gbxOperacao.TabIndex = 18;
            this.gbxOperacao.TabStop = false;
            // 
            // lblEspecie
            // 
            this.lblEspecie.AutoSize = true;
            this.lblEspecie.AutoState_User = true;
            this.lblEspecie.BackColor = System.Drawing.Color.Transparent;
            this.lblEspecie.EnabledAnteriorBusca = false;
            this.lblEspecie.Location = new System.Drawing.Point(227, 51);
            this.lblEspecie.Name = "lblEspecie";
            this.lblEspecie.Size = new System.Drawing.Size(44, 13);
            this.lblEspecie.TabIndex = 22;
            this.lblEspecie.Text = "F. Pag.:";
            // 
            // txtFormaPag
            // 
            this.txtFormaPag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormaPag.AutoState_User = true;
            this.txtFormaPag.BackColor = System.Drawing.SystemColors.Control;
            this.txtFormaPag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "FormaPagamentoDisplay", true));
            this.txtFormaPag.EnabledAnteriorBusca = false;
            this.txtFormaPag.Location = new System.Drawing.Point(277, 48);
            this.txtFormaPag.Name = "txtFormaPag";
            this.txtFormaPag.ReadOnly = true;
            this.txtFormaPag.Size = new System.Drawing.Size(146, 20);
            this.txtFormaPag.TabIndex = 21;
            this.txtFormaPag.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtFormaPag.ValorPadrao_User = "0";
            // 
            // bdsOperacao
            // 
            this.bdsOperacao.DataSource = typeof(JalneRo.Comercial.OutrasOperacoes.ClsOutrasOperacoes);
            this.bdsOperacao.SupportsSorting_User = true;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.AutoState_User = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.EnabledAnteriorBusca = false;
            this.lblUsuario.Location = new System.Drawing.Point(225, 77);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lblUsuario.TabIndex = 20;
            this.lblUsuario.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsuario.AutoState_User = true;
            this.txtUsuario.BackColor = System.Drawing.SystemColors.Control;
            this.txtUsuario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "UsuarioDisplay", true));
            this.txtUsuario.EnabledAnteriorBusca = false;
            this.txtUsuario.Location = new System.Drawing.Point(277, 74);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(146, 20);
            this.txtUsuario.TabIndex = 19;
            this.txtUsuario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtUsuario.ValorPadrao_User = "0";
            // 
            // lblConta
            // 
            this.lblConta.AutoSize = true;
            this.lblConta.AutoState_User = true;
            this.lblConta.BackColor = System.Drawing.Color.Transparent;
            this.lblConta.EnabledAnteriorBusca = false;
            this.lblConta.Location = new System.Drawing.Point(32, 77);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(38, 13);
            this.lblConta.TabIndex = 18;
            this.lblConta.Text = "Conta:";
            // 
            // txtConta
            // 
            this.txtConta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtConta.AutoState_User = true;
            this.txtConta.BackColor = System.Drawing.SystemColors.Control;
            this.txtConta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "PcItemDescricaoCompletaDisplay", true));
            this.txtConta.EnabledAnteriorBusca = false;
            this.txtConta.Location = new System.Drawing.Point(76, 74);
            this.txtConta.Name = "txtConta";
            this.txtConta.ReadOnly = true;
            this.txtConta.Size = new System.Drawing.Size(136, 20);
            this.txtConta.TabIndex = 17;
            this.txtConta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtConta.ValorPadrao_User = "0";
            // 
            // dtpData
            // 
            this.dtpData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpData.AutoState_User = true;
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsOperacao, "Data", true));
            this.dtpData.Enabled = false;
            this.dtpData.EnabledAnteriorBusca = false;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(277, 22);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(146, 20);
            this.dtpData.TabIndex = 16;
            this.dtpData.Value = new System.DateTime(2022, 6, 23, 0, 0, 0, 0);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.AutoState_User = true;
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.EnabledAnteriorBusca = false;
            this.lblData.Location = new System.Drawing.Point(238, 25);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 15;
            this.lblData.Text = "Data:";
            // 
            // txtTipoOperacao
            // 
            this.txtTipoOperacao.AutoState_User = true;
            this.txtTipoOperacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTipoOperacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "TipoDisplay", true));
            this.txtTipoOperacao.EnabledAnteriorBusca = false;
            this.txtTipoOperacao.Location = new System.Drawing.Point(76, 22);
            this.txtTipoOperacao.Name = "txtTipoOperacao";
            this.txtTipoOperacao.ReadOnly = true;
            this.txtTipoOperacao.Size = new System.Drawing.Size(136, 20);
            this.txtTipoOperacao.TabIndex = 14;
            this.txtTipoOperacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtTipoOperacao.ValorPadrao_User = "0";
            // 
            // lblTipoOperacao
            // 
            this.lblTipoOperacao.AutoSize = true;
            this.lblTipoOperacao.AutoState_User = true;
            this.lblTipoOperacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoOperacao.EnabledAnteriorBusca = false;
            this.lblTipoOperacao.Location = new System.Drawing.Point(13, 25);
            this.lblTipoOperacao.Name = "lblTipoOperacao";
            this.lblTipoOperacao.Size = new System.Drawing.Size(57, 13);
            this.lblTipoOperacao.TabIndex = 13;
            this.lblTipoOperacao.Text = "Operação:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "Observacao", true));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(76, 101);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(347, 41);
            this.txtObs.TabIndex = 7;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.AutoState_User = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.EnabledAnteriorBusca = false;
            this.lblObservacao.Location = new System.Drawing.Point(38, 101);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(32, 13);
            this.lblObservacao.TabIndex = 6;
            this.lblObservacao.Text = "Obs.:";
            // 
            // txtValor
            // 
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Control;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtValor.Location = new System.Drawing.Point(76, 48);
            this.txtValor.Name = "txtValor";
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(136, 20);
            this.txtValor.TabIndex = 5;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Moeda1Casa;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.AutoState_User = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.EnabledAnteriorBusca = false;
            this.lblValor.Location = new System.Drawing.Point(19, 51);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(51, 13);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor R$:";
            // 
            // motivoCancel
            // 
            this.motivoCancel.AutoSize = true;
            this.motivoCancel.AutoState_User = true;
            this.motivoCancel.BackColor = System.Drawing.Color.Transparent;
            this.motivoCancel.EnabledAnteriorBusca = false;
            this.motivoCancel.Location = new System.Drawing.Point(13, 19);
            this.motivoCancel.Name = "motivoCancel";
            this.motivoCancel.Size = new System.Drawing.Size(42, 13);
            this.motivoCancel.TabIndex = 9;
            this.motivoCancel.Text = "Motivo:";
            // 
            // txtMotivoCancelamento
            // 
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamento.AutoState_User = true;
            this.txtMotivoCancelamento.BackColor = System.Drawing.SystemColors.Control;
            this.txtMotivoCancelamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperacao, "MotivoCancelamento", true));
            this.txtMotivoCancelamento.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(16, 37);
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.ReadOnly = true;
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(407, 74);
            this.txtMotivoCancelamento.TabIndex = 8;
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SemFormatacao;
            this.txtMotivoCancelamento.ValorPadrao_User = "0";
            // 
            // gbxCancelamento
            // 
            this.gbxCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxCancelamento.AutoState_User = true;
            this.gbxCancelamento.Controls.Add(this.motivoCancel);
            this.gbxCancelamento.Controls.Add(this.txtMotivoCancelamento);
            this.gbxCancelamento.EnabledAnteriorBusca = false;
            this.gbxCancelamento.Location = new System.Drawing.Point(8, 168);
            this.gbxCancelamento.Name = "gbxCancelamento";
            this.gbxCancelamento.Size = new System.Drawing.Size(435, 125);
            this.gbxCancelamento.TabIndex = 19;
            this.gbxCancelamento.TabStop = false;
            this.gbxCancelamento.Text = "Cancelamento";
            // 
            // FrmVisualizarOperacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 328);
            this.Controls.Add(this.gbxCancelamento);
            this.Controls.Add(this.gbxOperacao);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(467, 367);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(467, 367);
            this.Name = "FrmVisualizarOperacao";
            this.Text = "Visualizar Operação";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxOperacao, 0);
            this.Controls.SetChildIndex(this.gbxCancelamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxOperacao.ResumeLayout(false);
            this.gbxOperacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperacao)).EndInit();
            this.gbxCancelamento.ResumeLayout(false);
            this.gbxCancelamento.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
