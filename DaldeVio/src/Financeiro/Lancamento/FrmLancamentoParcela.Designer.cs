namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamentoParcela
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grbUmaParcela = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaEntrada = new FenvoVex.Componentes.UserControlBusca();
            this.bdsParcela = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmItemPlanoDeContasBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDocumento = new FenvoVex.Componentes.TextBoxDefault();
            this.label11 = new FenvoVex.Componentes.LabelDefault();
            this.label10 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpPVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.label13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.label8 = new FenvoVex.Componentes.LabelDefault();
            this.label5 = new FenvoVex.Componentes.LabelDefault();
            this.grbUmaParcela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 237);
            this.pnlDefault.Size = new System.Drawing.Size(376, 30);
            // 
            // grbUmaParcela
            // 
            this.grbUmaParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbUmaParcela.AutoState_User = true;
            this.grbUmaParcela.Controls.Add(this.uscBuscaEntrada);
            this.grbUmaParcela.Controls.Add(this.txtSerie);
            this.grbUmaParcela.Controls.Add(this.txtDocumento);
            this.grbUmaParcela.Controls.Add(this.label11);
            this.grbUmaParcela.Controls.Add(this.label10);
            this.grbUmaParcela.Controls.Add(this.txtObs);
            this.grbUmaParcela.Controls.Add(this.txtValor);
            this.grbUmaParcela.Controls.Add(this.dtpPVencimento);
            this.grbUmaParcela.Controls.Add(this.label13);
            this.grbUmaParcela.Controls.Add(this.labelDefault2);
            this.grbUmaParcela.Controls.Add(this.label8);
            this.grbUmaParcela.Controls.Add(this.label5);
            this.grbUmaParcela.Location = new System.Drawing.Point(6, 4);
            this.grbUmaParcela.Name = "grbUmaParcela";
            this.grbUmaParcela.Size = new System.Drawing.Size(363, 229);
            this.grbUmaParcela.TabIndex = 0;
            this.grbUmaParcela.TabStop = false;
            // 
            // uscBuscaEntrada
            // 
            this.uscBuscaEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaEntrada.AutoState_User = true;
            this.uscBuscaEntrada.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "DescricaoPcDestino", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaEntrada.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaEntrada.FrmModeloBusca = this.frmItemPlanoDeContasBusca;
            this.uscBuscaEntrada.Location = new System.Drawing.Point(52, 20);
            this.uscBuscaEntrada.Name = "uscBuscaEntrada";
            this.uscBuscaEntrada.ReadOnly_User = false;
            this.uscBuscaEntrada.Size = new System.Drawing.Size(285, 22);
            this.uscBuscaEntrada.TabIndex = 0;
            this.uscBuscaEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaEntrada.Limpar_User += new System.EventHandler(this.uscBuscaEntrada_Limpar_User);
            // 
            // bdsParcela
            // 
            this.bdsParcela.DataSource = typeof(DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela);
            this.bdsParcela.SupportsSorting_User = true;
            // 
            // frmItemPlanoDeContasBusca
            // 
            this.frmItemPlanoDeContasBusca.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBusca.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBusca.FrmOwner = null;
            this.frmItemPlanoDeContasBusca.KeyPreview = true;
            this.frmItemPlanoDeContasBusca.Location = new System.Drawing.Point(0, 0);
            this.frmItemPlanoDeContasBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPlanoDeContasBusca.Name = "frmItemPlanoDeContasBusca";
            this.frmItemPlanoDeContasBusca.ShowIcon = false;
            this.frmItemPlanoDeContasBusca.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBusca.Text = "Item do Plano de Contas";
            this.frmItemPlanoDeContasBusca.Visible = false;
            this.frmItemPlanoDeContasBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBusca_btnInAltClick_user);
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = true;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.Location = new System.Drawing.Point(234, 73);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(104, 20);
            this.txtSerie.TabIndex = 4;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            // 
            // txtDocumento
            // 
            this.txtDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumento.AutoState_User = true;
            this.txtDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Documento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDocumento.Location = new System.Drawing.Point(52, 73);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(133, 20);
            this.txtDocumento.TabIndex = 3;
            this.txtDocumento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.AutoState_User = true;
            this.label11.Location = new System.Drawing.Point(200, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Serie:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.AutoState_User = true;
            this.label10.Location = new System.Drawing.Point(22, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Doc:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Location = new System.Drawing.Point(52, 99);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(286, 117);
            this.txtObs.TabIndex = 5;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(52, 47);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(133, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Moeda;
            // 
            // dtpPVencimento
            // 
            this.dtpPVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPVencimento.AutoState_User = true;
            this.dtpPVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsParcela, "HasVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsParcela, "DataVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPVencimento.Location = new System.Drawing.Point(233, 47);
            this.dtpPVencimento.Name = "dtpPVencimento";
            this.dtpPVencimento.ShowCheckBox = true;
            this.dtpPVencimento.Size = new System.Drawing.Size(104, 20);
            this.dtpPVencimento.TabIndex = 2;
            this.dtpPVencimento.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            this.dtpPVencimento.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            this.dtpPVencimento.ValueChanged += new System.EventHandler(this.dtpPVencimento_ValueChanged);
            this.dtpPVencimento.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPVencimento_Validating);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.AutoState_User = true;
            this.label13.Location = new System.Drawing.Point(198, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Venc:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.Location = new System.Drawing.Point(6, 25);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(46, 13);
            this.labelDefault2.TabIndex = 8;
            this.labelDefault2.Text = "Destino:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.AutoState_User = true;
            this.label8.Location = new System.Drawing.Point(18, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Valor:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.AutoState_User = true;
            this.label5.Location = new System.Drawing.Point(23, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Obs:";
            // 
            // FrmLancamentoParcela
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(376, 267);
            this.Controls.Add(this.grbUmaParcela);
            this.MinimumSize = new System.Drawing.Size(363, 300);
            this.Name = "FrmLancamentoParcela";
            this.Text = "Parcela";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbUmaParcela, 0);
            this.grbUmaParcela.ResumeLayout(false);
            this.grbUmaParcela.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault grbUmaParcela;
        private FenvoVex.Componentes.UserControlBusca uscBuscaEntrada;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.TextBoxDefault txtDocumento;
        private FenvoVex.Componentes.LabelDefault label11;
        private FenvoVex.Componentes.LabelDefault label10;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.DateTimePickerDefault dtpPVencimento;
        private FenvoVex.Componentes.LabelDefault label13;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault label8;
        private FenvoVex.Componentes.LabelDefault label5;
        private FenvoVex.Componentes.BindingSourceDefault bdsParcela;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPlanoDeContasBusca;

    }
}
