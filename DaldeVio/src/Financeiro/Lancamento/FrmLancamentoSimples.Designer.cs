namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamentoSimples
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
            this.components = new System.ComponentModel.Container();
            this.grbUmaParcela = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaEntrada = new FenvoVex.Componentes.UserControlBusca();
            this.bdsParcela = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsLancamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmItemPcDestinoBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtpDataEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.lblDtEmissao = new FenvoVex.Componentes.LabelDefault();
            this.cmbFonte = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscOrigem = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFonte = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmItemPcOrigemBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.uscFonte = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lnkLancamento = new FenvoVex.Componentes.LinkLabelDefault();
            this.grbUmaParcela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamento)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFonte)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 298);
            this.pnlDefault.Size = new System.Drawing.Size(420, 30);
            // 
            // grbUmaParcela
            // 
            this.grbUmaParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbUmaParcela.AutoState_User = true;
            this.grbUmaParcela.BackColor = System.Drawing.Color.Transparent;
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
            this.grbUmaParcela.EnabledAnteriorBusca = false;
            this.grbUmaParcela.Location = new System.Drawing.Point(6, 122);
            this.grbUmaParcela.Name = "grbUmaParcela";
            this.grbUmaParcela.Size = new System.Drawing.Size(411, 172);
            this.grbUmaParcela.TabIndex = 1;
            this.grbUmaParcela.TabStop = false;
            this.grbUmaParcela.Text = "Parcela:";
            // 
            // uscBuscaEntrada
            // 
            this.uscBuscaEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaEntrada.AutoState_User = true;
            this.uscBuscaEntrada.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaEntrada.CampoObrigatorio = true;
            this.uscBuscaEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "DescricaoPcDestino", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaEntrada.EnabledAnteriorBusca = false;
            this.uscBuscaEntrada.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaEntrada.FrmModeloBusca = this.frmItemPcDestinoBusca;
            this.uscBuscaEntrada.Location = new System.Drawing.Point(58, 20);
            this.uscBuscaEntrada.MostrarBotao = true;
            this.uscBuscaEntrada.Name = "uscBuscaEntrada";
            this.uscBuscaEntrada.ReadOnly_User = false;
            this.uscBuscaEntrada.Size = new System.Drawing.Size(333, 22);
            this.uscBuscaEntrada.TabIndex = 0;
            this.uscBuscaEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscBuscaEntrada.Limpar_User += new System.EventHandler(this.uscBuscaEntrada_Limpar_User);
            // 
            // bdsParcela
            // 
            this.bdsParcela.DataMember = "Parcelas";
            this.bdsParcela.DataSource = this.bdsLancamento;
            this.bdsParcela.SupportsSorting_User = true;
            // 
            // bdsLancamento
            // 
            this.bdsLancamento.DataSource = typeof(DaldeVio.Financeiro.Lancamento.ClsLancamentoFull);
            this.bdsLancamento.SupportsSorting_User = true;
            // 
            // frmItemPcDestinoBusca
            // 
            this.frmItemPcDestinoBusca.AbreFiltrado_User = true;
            this.frmItemPcDestinoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPcDestinoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPcDestinoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPcDestinoBusca.FrmModeloBusca = null;
            this.frmItemPcDestinoBusca.FrmOwner = null;
            this.frmItemPcDestinoBusca.HelpKeyword_User = null;
            this.frmItemPcDestinoBusca.KeyPreview = true;
            this.frmItemPcDestinoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmItemPcDestinoBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPcDestinoBusca.Name = "frmItemPcDestinoBusca";
            this.frmItemPcDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.flutuantePositivo);
            this.frmItemPcDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.flutuanteNegativo);
            this.frmItemPcDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmItemPcDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmItemPcDestinoBusca.ShowIcon = false;
            this.frmItemPcDestinoBusca.ShowInTaskbar = false;
            this.frmItemPcDestinoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPcDestinoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPcDestinoBusca.Text = "Item do Plano de Contas";
            this.frmItemPcDestinoBusca.Visible = false;
            this.frmItemPcDestinoBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPcDestinoBusca_btnInAltClick_user);
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(288, 73);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(104, 20);
            this.txtSerie.TabIndex = 4;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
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
            this.txtDocumento.Location = new System.Drawing.Point(58, 73);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(181, 20);
            this.txtDocumento.TabIndex = 3;
            this.txtDocumento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.txtDocumento.ValorPadrao_User = "0";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.AutoState_User = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.EnabledAnteriorBusca = false;
            this.label11.Location = new System.Drawing.Point(248, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Serie:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.AutoState_User = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.EnabledAnteriorBusca = false;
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
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(58, 99);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(334, 60);
            this.txtObs.TabIndex = 5;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.txtObs.ValorPadrao_User = "0";
            this.txtObs.TextChanged += new System.EventHandler(this.txtObs_TextChanged);
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.Color.LightYellow;
            this.txtValor.CampoObrigatorio = true;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParcela, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetario;
            this.txtValor.Location = new System.Drawing.Point(58, 47);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(181, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Moeda;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // dtpPVencimento
            // 
            this.dtpPVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPVencimento.AutoState_User = true;
            this.dtpPVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsParcela, "HasVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsParcela, "DataVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPVencimento.EnabledAnteriorBusca = false;
            this.dtpPVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPVencimento.Location = new System.Drawing.Point(287, 47);
            this.dtpPVencimento.Name = "dtpPVencimento";
            this.dtpPVencimento.ShowCheckBox = true;
            this.dtpPVencimento.Size = new System.Drawing.Size(104, 20);
            this.dtpPVencimento.TabIndex = 2;
            this.dtpPVencimento.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            this.dtpPVencimento.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            this.dtpPVencimento.ValueChanged += new System.EventHandler(this.dtpPVencimento_ValueChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.AutoState_User = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.EnabledAnteriorBusca = false;
            this.label13.Location = new System.Drawing.Point(247, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Venc:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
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
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.EnabledAnteriorBusca = false;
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
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.EnabledAnteriorBusca = false;
            this.label5.Location = new System.Drawing.Point(23, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Obs:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.dtpDataEmissao);
            this.groupBoxDefault1.Controls.Add(this.lblDtEmissao);
            this.groupBoxDefault1.Controls.Add(this.cmbFonte);
            this.groupBoxDefault1.Controls.Add(this.uscOrigem);
            this.groupBoxDefault1.Controls.Add(this.uscFonte);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 4);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(411, 112);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // dtpDataEmissao
            // 
            this.dtpDataEmissao.AutoState_User = true;
            this.dtpDataEmissao.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsLancamento, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataEmissao.EnabledAnteriorBusca = false;
            this.dtpDataEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataEmissao.Location = new System.Drawing.Point(58, 22);
            this.dtpDataEmissao.Name = "dtpDataEmissao";
            this.dtpDataEmissao.Size = new System.Drawing.Size(144, 20);
            this.dtpDataEmissao.TabIndex = 1;
            this.dtpDataEmissao.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            this.dtpDataEmissao.Value = new System.DateTime(2001, 1, 1, 1, 1, 0, 0);
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.AutoSize = true;
            this.lblDtEmissao.AutoState_User = true;
            this.lblDtEmissao.BackColor = System.Drawing.Color.Transparent;
            this.lblDtEmissao.EnabledAnteriorBusca = false;
            this.lblDtEmissao.Location = new System.Drawing.Point(3, 26);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(49, 13);
            this.lblDtEmissao.TabIndex = 0;
            this.lblDtEmissao.Text = "Emissão:";
            // 
            // cmbFonte
            // 
            this.cmbFonte.AutoState_User = true;
            this.cmbFonte.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFonte.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFonte.EnabledAnteriorBusca = false;
            this.cmbFonte.FormattingEnabled = true;
            this.cmbFonte.Items.AddRange(new object[] {
            "Outros",
            "Cliente",
            "Credor",
            "Fornecedor",
            "Funcionário"});
            this.cmbFonte.Location = new System.Drawing.Point(58, 49);
            this.cmbFonte.Name = "cmbFonte";
            this.cmbFonte.ReadOnly_User = false;
            this.cmbFonte.Size = new System.Drawing.Size(82, 21);
            this.cmbFonte.TabIndex = 3;
            this.cmbFonte.SelectedIndexChanged += new System.EventHandler(this.comboBoxDefault1_SelectedIndexChanged);
            // 
            // uscOrigem
            // 
            this.uscOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscOrigem.AutoState_User = true;
            this.uscOrigem.BackColor = System.Drawing.Color.Transparent;
            this.uscOrigem.CampoObrigatorio = true;
            this.uscOrigem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFonte, "DescricaoPcOrigem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscOrigem.EnabledAnteriorBusca = false;
            this.uscOrigem.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscOrigem.FrmModeloBusca = this.frmItemPcOrigemBusca;
            this.uscOrigem.Location = new System.Drawing.Point(58, 76);
            this.uscOrigem.MostrarBotao = true;
            this.uscOrigem.Name = "uscOrigem";
            this.uscOrigem.ReadOnly_User = false;
            this.uscOrigem.Size = new System.Drawing.Size(333, 22);
            this.uscOrigem.TabIndex = 6;
            this.uscOrigem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscOrigem.Limpar_User += new System.EventHandler(this.uscOrigem_Limpar_User);
            // 
            // bdsFonte
            // 
            this.bdsFonte.DataMember = "Fonte";
            this.bdsFonte.DataSource = this.bdsLancamento;
            this.bdsFonte.SupportsSorting_User = true;
            // 
            // frmItemPcOrigemBusca
            // 
            this.frmItemPcOrigemBusca.AbreFiltrado_User = true;
            this.frmItemPcOrigemBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPcOrigemBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPcOrigemBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPcOrigemBusca.FrmModeloBusca = null;
            this.frmItemPcOrigemBusca.FrmOwner = null;
            this.frmItemPcOrigemBusca.HelpKeyword_User = null;
            this.frmItemPcOrigemBusca.KeyPreview = true;
            this.frmItemPcOrigemBusca.Location = new System.Drawing.Point(0, 0);
            this.frmItemPcOrigemBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPcOrigemBusca.Name = "frmItemPcOrigemBusca";
            this.frmItemPcOrigemBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmItemPcOrigemBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmItemPcOrigemBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmItemPcOrigemBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmItemPcOrigemBusca.ShowIcon = false;
            this.frmItemPcOrigemBusca.ShowInTaskbar = false;
            this.frmItemPcOrigemBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPcOrigemBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPcOrigemBusca.Text = "Item do Plano de Contas";
            this.frmItemPcOrigemBusca.Visible = false;
            this.frmItemPcOrigemBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPcOrigemBusca_btnInAltClick_user);
            // 
            // uscFonte
            // 
            this.uscFonte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFonte.AutoState_User = true;
            this.uscFonte.BackColor = System.Drawing.Color.Transparent;
            this.uscFonte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFonte, "DescricaoFonte", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscFonte.EnabledAnteriorBusca = false;
            this.uscFonte.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFonte.FrmModeloBusca = null;
            this.uscFonte.Location = new System.Drawing.Point(146, 48);
            this.uscFonte.MostrarBotao = true;
            this.uscFonte.Name = "uscFonte";
            this.uscFonte.ReadOnly_User = false;
            this.uscFonte.Size = new System.Drawing.Size(245, 22);
            this.uscFonte.TabIndex = 4;
            this.uscFonte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscFonte.Visualizar_User += new System.EventHandler(this.uscFonte_Visualizar_User);
            this.uscFonte.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(9, 81);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(43, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Origem:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(15, 53);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(37, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Fonte:";
            // 
            // lnkLancamento
            // 
            this.lnkLancamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkLancamento.AutoSize = true;
            this.lnkLancamento.AutoState_User = true;
            this.lnkLancamento.EnabledAnteriorBusca = false;
            this.lnkLancamento.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLancamento.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkLancamento.Location = new System.Drawing.Point(7, 307);
            this.lnkLancamento.Name = "lnkLancamento";
            this.lnkLancamento.Size = new System.Drawing.Size(162, 13);
            this.lnkLancamento.TabIndex = 16;
            this.lnkLancamento.TabStop = true;
            this.lnkLancamento.Text = "Ir para o lançamento completo ...";
            this.lnkLancamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLancamento_LinkClicked);
            // 
            // FrmLancamentoSimples
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 328);
            this.Controls.Add(this.lnkLancamento);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.grbUmaParcela);
            this.HelpKeyword_User = "Lancamento.html";
            this.MinimumSize = new System.Drawing.Size(436, 367);
            this.Name = "FrmLancamentoSimples";
            this.Text = "Lançamento";
            this.Load += new System.EventHandler(this.FrmLancamentoSimples_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbUmaParcela, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.lnkLancamento, 0);
            this.grbUmaParcela.ResumeLayout(false);
            this.grbUmaParcela.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamento)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFonte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FenvoVex.Componentes.UserControlBusca uscBuscaEntrada;
        public FenvoVex.Componentes.GroupBoxDefault grbUmaParcela;
        public FenvoVex.Componentes.TextBoxDefault txtSerie;
        public FenvoVex.Componentes.TextBoxDefault txtDocumento;
        public FenvoVex.Componentes.LabelDefault label11;
        public FenvoVex.Componentes.LabelDefault label10;
        public FenvoVex.Componentes.TextBoxDefault txtObs;
        public FenvoVex.Componentes.TextBoxDefault txtValor;
        public FenvoVex.Componentes.DateTimePickerDefault dtpPVencimento;
        public FenvoVex.Componentes.LabelDefault label13;
        public FenvoVex.Componentes.LabelDefault labelDefault2;
        public FenvoVex.Componentes.LabelDefault label8;
        public FenvoVex.Componentes.LabelDefault label5;
        public FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        public FenvoVex.Componentes.UserControlBusca uscFonte;

        public FenvoVex.Componentes.UserControlBusca uscOrigem;
        public FenvoVex.Componentes.LabelDefault labelDefault1;
        public FenvoVex.Componentes.LabelDefault labelDefault3;
        public FenvoVex.Componentes.ComboBoxDefault cmbFonte;
        public FenvoVex.Componentes.BindingSourceDefault bdsLancamento;

        public DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPcDestinoBusca;
        public FenvoVex.Componentes.BindingSourceDefault bdsParcela;
        public FenvoVex.Componentes.BindingSourceDefault bdsFonte;
        public DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPcOrigemBusca;
        public FenvoVex.Componentes.LinkLabelDefault lnkLancamento;
        public FenvoVex.Componentes.DateTimePickerDefault dtpDataEmissao;
        public FenvoVex.Componentes.LabelDefault lblDtEmissao;



    }
}
