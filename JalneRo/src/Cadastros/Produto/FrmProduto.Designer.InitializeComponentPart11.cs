namespace JalneRo.Cadastros.Produto
{
    partial class FrmProduto
    {
        private void InitializeComponentPart11()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gbxDescComissao.Location = new System.Drawing.Point(541, 170);
			this.gbxDescComissao.Name = "gbxDescComissao";
			this.gbxDescComissao.Size = new System.Drawing.Size(191, 84);
			this.gbxDescComissao.TabIndex = 8;
			this.gbxDescComissao.TabStop = false;
			// 
			// txtPeso
			// 
			this.txtPeso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPeso.AutoState_User = true;
			this.txtPeso.BackColor = System.Drawing.SystemColors.Control;
			this.txtPeso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Peso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtPeso.EnabledAnteriorBusca = false;
			this.txtPeso.FormatarDeAcordoComTipoValor_User = false;
			this.txtPeso.Location = new System.Drawing.Point(118, 59);
			this.txtPeso.MaxLength = 18;
			this.txtPeso.Name = "txtPeso";
			this.txtPeso.ReadOnly = true;
			this.txtPeso.Size = new System.Drawing.Size(68, 20);
			this.txtPeso.TabIndex = 5;
			this.txtPeso.Text = "0";
			this.txtPeso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPeso.ValorPadrao_User = "0";
			// 
			// txtComissao
			// 
			this.txtComissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtComissao.AutoState_User = true;
			this.txtComissao.BackColor = System.Drawing.SystemColors.Control;
			this.txtComissao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Comissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtComissao.EnabledAnteriorBusca = false;
			this.txtComissao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtComissao.Location = new System.Drawing.Point(118, 35);
			this.txtComissao.Name = "txtComissao";
			this.txtComissao.ReadOnly = true;
			this.txtComissao.Size = new System.Drawing.Size(68, 20);
			this.txtComissao.TabIndex = 3;
			this.txtComissao.Text = "0";
			this.txtComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtComissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtComissao.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtComissao.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtComissao.ValorPadrao_User = "0";
			// 
			// labelDefault51
			// 
			this.labelDefault51.AutoSize = true;
			this.labelDefault51.AutoState_User = true;
			this.labelDefault51.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault51.EnabledAnteriorBusca = false;
			this.labelDefault51.Location = new System.Drawing.Point(62, 62);
			this.labelDefault51.Name = "labelDefault51";
			this.labelDefault51.Size = new System.Drawing.Size(50, 13);
			this.labelDefault51.TabIndex = 4;
			this.labelDefault51.Text = "Peso Kg:";
			// 
			// txtPercDesconto
			// 
			this.txtPercDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPercDesconto.AutoState_User = true;
			this.txtPercDesconto.BackColor = System.Drawing.SystemColors.Control;
			this.txtPercDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtPercDesconto.EnabledAnteriorBusca = false;
			this.txtPercDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPercDesconto.Location = new System.Drawing.Point(118, 11);
			this.txtPercDesconto.Name = "txtPercDesconto";
			this.txtPercDesconto.ReadOnly = true;
			this.txtPercDesconto.Size = new System.Drawing.Size(68, 20);
			this.txtPercDesconto.TabIndex = 1;
			this.txtPercDesconto.Text = "0";
			this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPercDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPercDesconto.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtPercDesconto.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtPercDesconto.ValorPadrao_User = "0";
			// 
			// gbxFinanceiro
			// 
			this.gbxFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxFinanceiro.AutoState_User = true;
			this.gbxFinanceiro.BackColor = System.Drawing.Color.Transparent;
			this.gbxFinanceiro.Controls.Add(this.txtPrecoCusto);
			this.gbxFinanceiro.Controls.Add(this.labelDefault15);
			this.gbxFinanceiro.Controls.Add(this.txtOutrosCustos);
			this.gbxFinanceiro.Controls.Add(this.labelDefault14);
			this.gbxFinanceiro.Controls.Add(this.txtMargem);
			this.gbxFinanceiro.Controls.Add(this.labelDefault13);
			this.gbxFinanceiro.Controls.Add(this.txtPrecoVenda);
			this.gbxFinanceiro.Controls.Add(this.labelDefault7);
			this.gbxFinanceiro.EnabledAnteriorBusca = false;
			this.gbxFinanceiro.Location = new System.Drawing.Point(313, 239);
			this.gbxFinanceiro.Name = "gbxFinanceiro";
			this.gbxFinanceiro.Size = new System.Drawing.Size(221, 118);
			this.gbxFinanceiro.TabIndex = 7;
			this.gbxFinanceiro.TabStop = false;
			this.gbxFinanceiro.Text = "Cálculo do preço de venda:";
			// 
			// txtPrecoCusto
			// 
			this.txtPrecoCusto.AlwaysSelectAll_User = true;
			this.txtPrecoCusto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrecoCusto.AutoState_User = true;
			this.txtPrecoCusto.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoCusto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtPrecoCusto.EnabledAnteriorBusca = false;
			this.txtPrecoCusto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPrecoCusto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoCusto.Location = new System.Drawing.Point(100, 16);
			this.txtPrecoCusto.Name = "txtPrecoCusto";
			this.txtPrecoCusto.ReadOnly = true;
			this.txtPrecoCusto.Size = new System.Drawing.Size(112, 20);
			this.txtPrecoCusto.TabIndex = 1;
			this.txtPrecoCusto.Text = "0";
			this.txtPrecoCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoCusto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoCusto.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtPrecoCusto.ValorPadrao_User = "0";
			// 
			// labelDefault15
			// 
			this.labelDefault15.AutoSize = true;
			this.labelDefault15.AutoState_User = true;
			this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault15.EnabledAnteriorBusca = false;
			this.labelDefault15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelDefault15.Location = new System.Drawing.Point(10, 19);
			this.labelDefault15.Name = "labelDefault15";
			this.labelDefault15.Size = new System.Drawing.Size(84, 13);
			this.labelDefault15.TabIndex = 0;
			this.labelDefault15.Text = "Preço custo R$:";
			// 
			// txtOutrosCustos
			// 
			this.txtOutrosCustos.AlwaysSelectAll_User = true;
			this.txtOutrosCustos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOutrosCustos.AutoState_User = true;
			this.txtOutrosCustos.BackColor = System.Drawing.SystemColors.Control;
			this.txtOutrosCustos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "OutrosCustos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtOutrosCustos.EnabledAnteriorBusca = false;
			this.txtOutrosCustos.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOutrosCustos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtOutrosCustos.Location = new System.Drawing.Point(100, 41);
			this.txtOutrosCustos.Name = "txtOutrosCustos";
			this.txtOutrosCustos.ReadOnly = true;
			this.txtOutrosCustos.Size = new System.Drawing.Size(112, 20);
			this.txtOutrosCustos.TabIndex = 3;
			this.txtOutrosCustos.Text = "0";
			this.txtOutrosCustos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOutrosCustos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtOutrosCustos.ValorPadrao_User = "0";
			// 
			// labelDefault14
			// 
			this.labelDefault14.AutoSize = true;
			this.labelDefault14.AutoState_User = true;
			this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault14.EnabledAnteriorBusca = false;
			this.labelDefault14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelDefault14.Location = new System.Drawing.Point(8, 44);
			this.labelDefault14.Name = "labelDefault14";
			this.labelDefault14.Size = new System.Drawing.Size(86, 13);
			this.labelDefault14.TabIndex = 2;
			this.labelDefault14.Text = "Outros custos %:";
			// 
			// txtMargem
			// 
			this.txtMargem.AlwaysSelectAll_User = true;
			this.txtMargem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMargem.AutoState_User = true;
			this.txtMargem.BackColor = System.Drawing.SystemColors.Control;
			this.txtMargem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Margem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtMargem.EnabledAnteriorBusca = false;
			this.txtMargem.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMargem.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtMargem.Location = new System.Drawing.Point(100, 66);
			this.txtMargem.Name = "txtMargem";
			this.txtMargem.ReadOnly = true;
			this.txtMargem.Size = new System.Drawing.Size(112, 20);
			this.txtMargem.TabIndex = 5;
			this.txtMargem.Text = "0";
			this.txtMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMargem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtMargem.ValorPadrao_User = "0";
			// 
			// labelDefault13
			// 
			this.labelDefault13.AutoSize = true;
			this.labelDefault13.AutoState_User = true;
			this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault13.EnabledAnteriorBusca = false;
			this.labelDefault13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelDefault13.Location = new System.Drawing.Point(35, 70);
			this.labelDefault13.Name = "labelDefault13";
			this.labelDefault13.Size = new System.Drawing.Size(59, 13);
			this.labelDefault13.TabIndex = 4;
			this.labelDefault13.Text = "Margem %:";
			// 
			// txtPrecoVenda
			// 
			this.txtPrecoVenda.AlwaysSelectAll_User = true;
			this.txtPrecoVenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrecoVenda.AutoState_User = true;
			this.txtPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtPrecoVenda.EnabledAnteriorBusca = false;
			this.txtPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPrecoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoVenda.Location = new System.Drawing.Point(100, 92);
			this.txtPrecoVenda.Name = "txtPrecoVenda";
			this.txtPrecoVenda.ReadOnly = true;
			this.txtPrecoVenda.Size = new System.Drawing.Size(112, 20);
			this.txtPrecoVenda.TabIndex = 7;
			this.txtPrecoVenda.Text = "0";
			this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoVenda.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtPrecoVenda.ValorPadrao_User = "0";
			// 
			// tbcProduto
			// 
			this.tbcProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbcProduto.AutoState_User = true;
			this.tbcProduto.Controls.Add(this.tbpGeral);
			this.tbcProduto.Controls.Add(this.tbpFiscal);
			this.tbcProduto.Controls.Add(this.tbpTabelaPreco);
			this.tbcProduto.Controls.Add(this.tbpComposicao);
			this.tbcProduto.Controls.Add(this.tbpPlatVendas);
			this.tbcProduto.Controls.Add(this.tbpKit);
			this.tbcProduto.Controls.Add(this.tbpMultisabores);
			this.tbcProduto.Controls.Add(this.tbpCombo);
			this.tbcProduto.Controls.Add(this.tbpLotesValidades);
			this.tbcProduto.Controls.Add(this.tbpBalanca);
			this.tbcProduto.Controls.Add(this.tbpFoto);
			this.tbcProduto.Controls.Add(this.tbpProducao);
			this.tbcProduto.Controls.Add(this.tbpOutros);
			this.tbcProduto.EnabledAnteriorBusca = false;
			this.tbcProduto.Location = new System.Drawing.Point(6, 49);
			this.tbcProduto.Name = "tbcProduto";
			this.tbcProduto.SelectedIndex = 0;
			this.tbcProduto.Size = new System.Drawing.Size(746, 447);
			this.tbcProduto.TabIndex = 1;
			// 
			// tbpPlatVendas
			// 
			this.tbpPlatVendas.AutoState_User = true;
			this.tbpPlatVendas.BackColor = System.Drawing.Color.Transparent;
			this.tbpPlatVendas.Controls.Add(this.lblMsgMultissabor);
			this.tbpPlatVendas.Controls.Add(this.panelCatalogo);
			this.tbpPlatVendas.Controls.Add(this.panelMenu);
			this.tbpPlatVendas.Controls.Add(this.panelTray);
			this.tbpPlatVendas.Controls.Add(this.panelIfood);
			this.tbpPlatVendas.EnabledAnteriorBusca = false;
			this.tbpPlatVendas.Location = new System.Drawing.Point(4, 22);
			this.tbpPlatVendas.Name = "tbpPlatVendas";
			this.tbpPlatVendas.Size = new System.Drawing.Size(738, 421);
			this.tbpPlatVendas.TabIndex = 14;
			this.tbpPlatVendas.Text = "Plataformas de venda";
			this.tbpPlatVendas.UseVisualStyleBackColor = true;
			// 
			// lblMsgMultissabor
			// 
			this.lblMsgMultissabor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblMsgMultissabor.AutoSize = true;
			this.lblMsgMultissabor.AutoState_User = true;
			this.lblMsgMultissabor.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgMultissabor.EnabledAnteriorBusca = false;
			this.lblMsgMultissabor.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.lblMsgMultissabor.Location = new System.Drawing.Point(7, 399);
			this.lblMsgMultissabor.Name = "lblMsgMultissabor";
			this.lblMsgMultissabor.Size = new System.Drawing.Size(369, 13);
			this.lblMsgMultissabor.TabIndex = 50;
			this.lblMsgMultissabor.Text = "* A fórmula de cálculo do preço de venda para o iFood será o \"Maior preço\".";
			// 
			// panelCatalogo
			// 
			this.panelCatalogo.AutoState_User = true;
			this.panelCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.panelCatalogo.Controls.Add(this.chkCatalogoOnline);
			this.panelCatalogo.Controls.Add(this.bgxCatalogo);
			this.panelCatalogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCatalogo.EnabledAnteriorBusca = false;
			this.panelCatalogo.Location = new System.Drawing.Point(0, 284);
			this.panelCatalogo.Name = "panelCatalogo";
			this.panelCatalogo.Size = new System.Drawing.Size(738, 128);
			this.panelCatalogo.TabIndex = 29;
			this.panelCatalogo.Visible = false;
			// 
			// chkCatalogoOnline
			// 
			this.chkCatalogoOnline.AutoSize = true;
			this.chkCatalogoOnline.AutoState_User = true;
			this.chkCatalogoOnline.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkCatalogoOnline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ExibirNoCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkCatalogoOnline.EnabledAnteriorBusca = false;
			this.chkCatalogoOnline.Location = new System.Drawing.Point(34, 15);
			this.chkCatalogoOnline.Name = "chkCatalogoOnline";
			this.chkCatalogoOnline.Size = new System.Drawing.Size(101, 17);
			this.chkCatalogoOnline.TabIndex = 28;
			this.chkCatalogoOnline.Text = "Catálogo Online";
			this.chkCatalogoOnline.UseVisualStyleBackColor = false;
			this.chkCatalogoOnline.CheckedChanged += new System.EventHandler(this.chkCatalogoOnline_CheckedChanged);
			// 
			// bgxCatalogo
			// 
			this.bgxCatalogo.AutoState_User = true;
			this.bgxCatalogo.Controls.Add(this.chkHabilitarOpcoesEstoqueCatalogo);
			this.bgxCatalogo.Controls.Add(this.chkHabilitarAvisoEscassezCatalogo);
			this.bgxCatalogo.Controls.Add(this.txtPrecoDiferenteCatalogo);
			this.bgxCatalogo.Controls.Add(this.chkPrecoDiferenteCatalogo);
			this.bgxCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "ExibirNoCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.bgxCatalogo.Enabled = false;
			this.bgxCatalogo.EnabledAnteriorBusca = false;
			this.bgxCatalogo.Location = new System.Drawing.Point(18, 15);
			this.bgxCatalogo.Name = "bgxCatalogo";
			this.bgxCatalogo.Size = new System.Drawing.Size(260, 94);
			this.bgxCatalogo.TabIndex = 26;
			this.bgxCatalogo.TabStop = false;
			// 
			// chkHabilitarOpcoesEstoqueCatalogo
			// 
			this.chkHabilitarOpcoesEstoqueCatalogo.AutoSize = true;
			this.chkHabilitarOpcoesEstoqueCatalogo.AutoState_User = true;
			this.chkHabilitarOpcoesEstoqueCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarOpcoesEstoqueCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ControleEstoqueProdutoCatalogoOnlineHabilitado", true));
			this.chkHabilitarOpcoesEstoqueCatalogo.EnabledAnteriorBusca = false;
			this.chkHabilitarOpcoesEstoqueCatalogo.Location = new System.Drawing.Point(16, 49);
			this.chkHabilitarOpcoesEstoqueCatalogo.Name = "chkHabilitarOpcoesEstoqueCatalogo";
			this.chkHabilitarOpcoesEstoqueCatalogo.Size = new System.Drawing.Size(161, 17);
			this.chkHabilitarOpcoesEstoqueCatalogo.TabIndex = 23;
			this.chkHabilitarOpcoesEstoqueCatalogo.Text = "Habilitar controle de estoque";
			this.chkHabilitarOpcoesEstoqueCatalogo.UseVisualStyleBackColor = false;
			// 
			// chkHabilitarAvisoEscassezCatalogo
			// 
			this.chkHabilitarAvisoEscassezCatalogo.AutoSize = true;
			this.chkHabilitarAvisoEscassezCatalogo.AutoState_User = true;
			this.chkHabilitarAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarAvisoEscassezCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "AvisoEscassezProdutoCatalogoOnlineHabilitado", true));
			this.chkHabilitarAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
			this.chkHabilitarAvisoEscassezCatalogo.Location = new System.Drawing.Point(16, 72);
			this.chkHabilitarAvisoEscassezCatalogo.Name = "chkHabilitarAvisoEscassezCatalogo";
			this.chkHabilitarAvisoEscassezCatalogo.Size = new System.Drawing.Size(154, 17);
			this.chkHabilitarAvisoEscassezCatalogo.TabIndex = 22;
			this.chkHabilitarAvisoEscassezCatalogo.Text = "Habilitar aviso de escassez";
			this.chkHabilitarAvisoEscassezCatalogo.UseVisualStyleBackColor = false;
			// 
			// txtPrecoDiferenteCatalogo
			// 
			this.txtPrecoDiferenteCatalogo.AutoState_User = true;
			this.txtPrecoDiferenteCatalogo.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoDiferenteCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoPlataformaCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtPrecoDiferenteCatalogo.Enabled = false;
			this.txtPrecoDiferenteCatalogo.EnabledAnteriorBusca = false;
			this.txtPrecoDiferenteCatalogo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoDiferenteCatalogo.Location = new System.Drawing.Point(140, 22);
			this.txtPrecoDiferenteCatalogo.MaxLength = 18;
			this.txtPrecoDiferenteCatalogo.Name = "txtPrecoDiferenteCatalogo";
			this.txtPrecoDiferenteCatalogo.ReadOnly = true;
			this.txtPrecoDiferenteCatalogo.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoDiferenteCatalogo.TabIndex = 20;
			this.txtPrecoDiferenteCatalogo.Text = "0";
			this.txtPrecoDiferenteCatalogo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoDiferenteCatalogo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoDiferenteCatalogo.ValorPadrao_User = "";
			// 
			// chkPrecoDiferenteCatalogo
			// 
			this.chkPrecoDiferenteCatalogo.AutoSize = true;
			this.chkPrecoDiferenteCatalogo.AutoState_User = true;
			this.chkPrecoDiferenteCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoDiferenteCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "PrecoDiferenteCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkPrecoDiferenteCatalogo.Enabled = false;
			this.chkPrecoDiferenteCatalogo.EnabledAnteriorBusca = false;
			this.chkPrecoDiferenteCatalogo.Location = new System.Drawing.Point(16, 25);
			this.chkPrecoDiferenteCatalogo.Name = "chkPrecoDiferenteCatalogo";
			this.chkPrecoDiferenteCatalogo.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoDiferenteCatalogo.TabIndex = 21;
			this.chkPrecoDiferenteCatalogo.Text = "Preço diferente R$:";
			this.chkPrecoDiferenteCatalogo.UseVisualStyleBackColor = false;
			this.chkPrecoDiferenteCatalogo.CheckedChanged += new System.EventHandler(this.chkPrecoDiferenteCatalogo_CheckedChanged);
			// 
			// panelMenu
			// 
			this.panelMenu.AutoState_User = true;
			this.panelMenu.BackColor = System.Drawing.Color.Transparent;
			this.panelMenu.Controls.Add(this.chkMenuDigital);
			this.panelMenu.Controls.Add(this.gbxMenu);
			this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMenu.EnabledAnteriorBusca = false;
			this.panelMenu.Location = new System.Drawing.Point(0, 186);
			this.panelMenu.Name = "panelMenu";
			this.panelMenu.Size = new System.Drawing.Size(738, 98);
			this.panelMenu.TabIndex = 30;
			this.panelMenu.Visible = false;
			// 
			// chkMenuDigital
			// 
			this.chkMenuDigital.AutoSize = true;
			this.chkMenuDigital.AutoState_User = true;
			this.chkMenuDigital.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ExibirNoMenuDigital", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkMenuDigital.EnabledAnteriorBusca = false;
			this.chkMenuDigital.Location = new System.Drawing.Point(34, 15);
			this.chkMenuDigital.Name = "chkMenuDigital";
			this.chkMenuDigital.Size = new System.Drawing.Size(85, 17);
			this.chkMenuDigital.TabIndex = 27;
			this.chkMenuDigital.Text = "Menu Digital";
			this.chkMenuDigital.UseVisualStyleBackColor = false;
			this.chkMenuDigital.CheckedChanged += new System.EventHandler(this.chkMenuDigital_CheckedChanged);
			// 
			// gbxMenu
			// 
			this.gbxMenu.AutoState_User = true;
			this.gbxMenu.Controls.Add(this.chkHabilitarOpcoesEstoqueMenuDigital);
			this.gbxMenu.Controls.Add(this.chkPrecoDiferenteMenu);
			this.gbxMenu.Controls.Add(this.txtPrecoDiferenteMenu);
			this.gbxMenu.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "ExibirNoMenuDigital", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.gbxMenu.Enabled = false;
			this.gbxMenu.EnabledAnteriorBusca = false;
			this.gbxMenu.Location = new System.Drawing.Point(18, 15);
			this.gbxMenu.Name = "gbxMenu";
			this.gbxMenu.Size = new System.Drawing.Size(260, 77);
			this.gbxMenu.TabIndex = 25;
			this.gbxMenu.TabStop = false;
			// 
			// chkHabilitarOpcoesEstoqueMenuDigital
			// 
			this.chkHabilitarOpcoesEstoqueMenuDigital.AutoSize = true;
			this.chkHabilitarOpcoesEstoqueMenuDigital.AutoState_User = true;
			this.chkHabilitarOpcoesEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarOpcoesEstoqueMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ControleEstoqueProdutoMenuDigitalHabilitado", true));
			this.chkHabilitarOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
			this.chkHabilitarOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(16, 50);
			this.chkHabilitarOpcoesEstoqueMenuDigital.Name = "chkHabilitarOpcoesEstoqueMenuDigital";
			this.chkHabilitarOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(161, 17);
			this.chkHabilitarOpcoesEstoqueMenuDigital.TabIndex = 22;
			this.chkHabilitarOpcoesEstoqueMenuDigital.Text = "Habilitar controle de estoque";
			this.chkHabilitarOpcoesEstoqueMenuDigital.UseVisualStyleBackColor = false;
			// 
			// chkPrecoDiferenteMenu
			// 
			this.chkPrecoDiferenteMenu.AutoSize = true;
			this.chkPrecoDiferenteMenu.AutoState_User = true;
			this.chkPrecoDiferenteMenu.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoDiferenteMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "PrecoDiferenteMenu", true));
			this.chkPrecoDiferenteMenu.Enabled = false;
			this.chkPrecoDiferenteMenu.EnabledAnteriorBusca = false;
			this.chkPrecoDiferenteMenu.Location = new System.Drawing.Point(16, 26);
			this.chkPrecoDiferenteMenu.Name = "chkPrecoDiferenteMenu";
			this.chkPrecoDiferenteMenu.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoDiferenteMenu.TabIndex = 21;
			this.chkPrecoDiferenteMenu.Text = "Preço diferente R$:";
			this.chkPrecoDiferenteMenu.UseVisualStyleBackColor = false;
			this.chkPrecoDiferenteMenu.CheckedChanged += new System.EventHandler(this.chkPrecoDiferenteMenu_CheckedChanged);
			// 
			// txtPrecoDiferenteMenu
			// 
			this.txtPrecoDiferenteMenu.AutoState_User = true;
			this.txtPrecoDiferenteMenu.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoDiferenteMenu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoPlataformaMenu", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtPrecoDiferenteMenu.Enabled = false;
			this.txtPrecoDiferenteMenu.EnabledAnteriorBusca = false;
			this.txtPrecoDiferenteMenu.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoDiferenteMenu.Location = new System.Drawing.Point(140, 23);
			this.txtPrecoDiferenteMenu.MaxLength = 18;
			this.txtPrecoDiferenteMenu.Name = "txtPrecoDiferenteMenu";
			this.txtPrecoDiferenteMenu.ReadOnly = true;
			this.txtPrecoDiferenteMenu.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoDiferenteMenu.TabIndex = 20;
			this.txtPrecoDiferenteMenu.Text = "0";
			this.txtPrecoDiferenteMenu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoDiferenteMenu.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoDiferenteMenu.ValorPadrao_User = "";
			// 
			// panelTray
			// 
			this.panelTray.AutoState_User = true;
			this.panelTray.BackColor = System.Drawing.Color.Transparent;
			this.panelTray.Controls.Add(this.chkTray);
			this.panelTray.Controls.Add(this.gbxTray);
			this.panelTray.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTray.EnabledAnteriorBusca = false;
			this.panelTray.Location = new System.Drawing.Point(0, 93);
			this.panelTray.Name = "panelTray";
			this.panelTray.Size = new System.Drawing.Size(738, 93);
			this.panelTray.TabIndex = 28;
			this.panelTray.Visible = false;
			// 
			// chkTray
			// 
			this.chkTray.AutoSize = true;
			this.chkTray.AutoState_User = true;
			this.chkTray.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkTray.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ExibirNoTray", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkTray.EnabledAnteriorBusca = false;
			this.chkTray.Location = new System.Drawing.Point(34, 15);
			this.chkTray.Name = "chkTray";
			this.chkTray.Size = new System.Drawing.Size(47, 17);
			this.chkTray.TabIndex = 27;
			this.chkTray.Text = "Tray";
			this.chkTray.UseVisualStyleBackColor = false;
			this.chkTray.CheckedChanged += new System.EventHandler(this.chkTray_CheckedChanged);
			// 
			// gbxTray
			// 
			this.gbxTray.AutoState_User = true;
			this.gbxTray.Controls.Add(this.chkPrecoDiferenteTray);
			this.gbxTray.Controls.Add(this.txtPrecoDiferenteTray);
			this.gbxTray.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "ExibirNoTray", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.gbxTray.Enabled = false;
			this.gbxTray.EnabledAnteriorBusca = false;
			this.gbxTray.Location = new System.Drawing.Point(18, 15);
			this.gbxTray.Name = "gbxTray";
			this.gbxTray.Size = new System.Drawing.Size(260, 56);
			this.gbxTray.TabIndex = 24;
			this.gbxTray.TabStop = false;
			// 
			// chkPrecoDiferenteTray
			// 
			this.chkPrecoDiferenteTray.AutoSize = true;
			this.chkPrecoDiferenteTray.AutoState_User = true;
            this.chkPrecoDiferenteTray.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoDiferenteTray.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "PrecoDiferenteTray", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkPrecoDiferenteTray.Enabled = false;
			this.chkPrecoDiferenteTray.EnabledAnteriorBusca = false;
			this.chkPrecoDiferenteTray.Location = new System.Drawing.Point(16, 25);
			this.chkPrecoDiferenteTray.Name = "chkPrecoDiferenteTray";
			this.chkPrecoDiferenteTray.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoDiferenteTray.TabIndex = 21;
			this.chkPrecoDiferenteTray.Text = "Preço diferente R$:";
			this.chkPrecoDiferenteTray.UseVisualStyleBackColor = false;
            this.chkPrecoDiferenteTray.CheckedChanged += new System.EventHandler(this.chkPrecoDiferenteTray_CheckedChanged);
			// 
			// txtPrecoDiferenteTray
			// 
			this.txtPrecoDiferenteTray.AutoState_User = true;
			this.txtPrecoDiferenteTray.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoDiferenteTray.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoPlataformaTray", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtPrecoDiferenteTray.Enabled = false;
			this.txtPrecoDiferenteTray.EnabledAnteriorBusca = false;
			this.txtPrecoDiferenteTray.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoDiferenteTray.Location = new System.Drawing.Point(140, 23);
			this.txtPrecoDiferenteTray.MaxLength = 18;
			this.txtPrecoDiferenteTray.Name = "txtPrecoDiferenteTray";
			this.txtPrecoDiferenteTray.ReadOnly = true;
			this.txtPrecoDiferenteTray.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoDiferenteTray.TabIndex = 20;
			this.txtPrecoDiferenteTray.Text = "0";
			this.txtPrecoDiferenteTray.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoDiferenteTray.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoDiferenteTray.ValorPadrao_User = "";
			// 
			// panelIfood
			// 
			this.panelIfood.AutoState_User = true;
			this.panelIfood.BackColor = System.Drawing.Color.Transparent;
			this.panelIfood.Controls.Add(this.chkIfood);
			this.panelIfood.Controls.Add(this.gbxiFood);
			this.panelIfood.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelIfood.EnabledAnteriorBusca = false;
			this.panelIfood.Location = new System.Drawing.Point(0, 0);
			this.panelIfood.Name = "panelIfood";
			this.panelIfood.Size = new System.Drawing.Size(738, 93);
			this.panelIfood.TabIndex = 31;
			this.panelIfood.Visible = false;
			// 
			// chkIfood
			// 
			this.chkIfood.AutoSize = true;
			this.chkIfood.AutoState_User = true;
			this.chkIfood.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkIfood.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ExibirNoiFood", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkIfood.EnabledAnteriorBusca = false;
			this.chkIfood.Location = new System.Drawing.Point(34, 15);
			this.chkIfood.Name = "chkIfood";
			this.chkIfood.Size = new System.Drawing.Size(52, 17);
			this.chkIfood.TabIndex = 25;
			this.chkIfood.Text = "iFood";
			this.chkIfood.UseVisualStyleBackColor = false;
			this.chkIfood.CheckedChanged += new System.EventHandler(this.chkIfood_CheckedChanged);
			// 
			// gbxiFood
			// 
			this.gbxiFood.AutoState_User = true;
			this.gbxiFood.Controls.Add(this.chkPrecoDiferenteIfood);
			this.gbxiFood.Controls.Add(this.txtPrecoDiferenteIfood);
			this.gbxiFood.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "ExibirNoiFood", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.gbxiFood.EnabledAnteriorBusca = false;
			this.gbxiFood.Location = new System.Drawing.Point(18, 15);
			this.gbxiFood.Name = "gbxiFood";
			this.gbxiFood.Size = new System.Drawing.Size(260, 56);
			this.gbxiFood.TabIndex = 23;
			this.gbxiFood.TabStop = false;
			// 
			// chkPrecoDiferenteIfood
			// 
			this.chkPrecoDiferenteIfood.AutoSize = true;
			this.chkPrecoDiferenteIfood.AutoState_User = true;
			this.chkPrecoDiferenteIfood.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoDiferenteIfood.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "PrecoDiferenteIfood", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkPrecoDiferenteIfood.Enabled = false;
			this.chkPrecoDiferenteIfood.EnabledAnteriorBusca = false;
			this.chkPrecoDiferenteIfood.Location = new System.Drawing.Point(16, 25);
			this.chkPrecoDiferenteIfood.Name = "chkPrecoDiferenteIfood";
			this.chkPrecoDiferenteIfood.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoDiferenteIfood.TabIndex = 27;
			this.chkPrecoDiferenteIfood.Text = "Preço diferente R$:";
			this.chkPrecoDiferenteIfood.UseVisualStyleBackColor = false;
			this.chkPrecoDiferenteIfood.CheckedChanged += new System.EventHandler(this.chkPrecoDiferenteIfood_CheckedChanged);
			// 
			// txtPrecoDiferenteIfood
			// 
			this.txtPrecoDiferenteIfood.AutoState_User = true;
			this.txtPrecoDiferenteIfood.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoDiferenteIfood.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoPlataformaIfood", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtPrecoDiferenteIfood.Enabled = false;
			this.txtPrecoDiferenteIfood.EnabledAnteriorBusca = false;
			this.txtPrecoDiferenteIfood.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerica;
			this.txtPrecoDiferenteIfood.Location = new System.Drawing.Point(140, 23);
			this.txtPrecoDiferenteIfood.Name = "txtPrecoDiferenteIfood";
			this.txtPrecoDiferenteIfood.ReadOnly = true;
			this.txtPrecoDiferenteIfood.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoDiferenteIfood.TabIndex = 26;
			this.txtPrecoDiferenteIfood.Text = "0";
			this.txtPrecoDiferenteIfood.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoDiferenteIfood.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor._double;
			this.txtPrecoDiferenteIfood.ValorPadrao_User = "";
			// 
			// tbpLotesValidades
			// 
			this.tbpLotesValidades.AutoState_User = true;
			this.tbpLotesValidades.BackColor = System.Drawing.Color.Transparent;
			this.tbpLotesValidades.Controls.Add(this.gbxLotesValidades);
			this.tbpLotesValidades.EnabledAnteriorBusca = false;
			this.tbpLotesValidades.Location = new System.Drawing.Point(4, 22);
			this.tbpLotesValidades.Name = "tbpLotesValidades";
			this.tbpLotesValidades.Size = new System.Drawing.Size(738, 421);
			this.tbpLotesValidades.TabIndex = 12;
			this.tbpLotesValidades.Text = "Lotes/Validades";
			this.tbpLotesValidades.UseVisualStyleBackColor = true;
			// 
			// gbxLotesValidades
			// 
			this.gbxLotesValidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxLotesValidades.AutoState_User = true;
			this.gbxLotesValidades.Controls.Add(this.btnInativos);
			this.gbxLotesValidades.Controls.Add(this.dgtLotesValidades);
			this.gbxLotesValidades.Controls.Add(this.userInAltDelLoteValidade);
			this.gbxLotesValidades.EnabledAnteriorBusca = false;
			this.gbxLotesValidades.Location = new System.Drawing.Point(6, 0);
			this.gbxLotesValidades.Name = "gbxLotesValidades";
			this.gbxLotesValidades.Size = new System.Drawing.Size(729, 404);
			this.gbxLotesValidades.TabIndex = 3;
			this.gbxLotesValidades.TabStop = false;
			// 
			// btnInativos
			// 
			this.btnInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnInativos.AutoState_User = true;
			this.btnInativos.EnabledAnteriorBusca = false;
			this.btnInativos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnInativos.Location = new System.Drawing.Point(6, 374);
			this.btnInativos.Name = "btnInativos";
			this.btnInativos.Size = new System.Drawing.Size(78, 23);
			this.btnInativos.TabIndex = 3;
			this.btnInativos.Text = "Ver inativos ...";
			this.btnInativos.UseVisualStyleBackColor = true;
			this.btnInativos.Click += new System.EventHandler(this.btnInativos_Click);
			// 
			// dgtLotesValidades
			// 
			this.dgtLotesValidades.AllowUserToAddRows = false;
			this.dgtLotesValidades.AllowUserToAlterStructOnReadOnly_User = false;
			this.dgtLotesValidades.AllowUserToResizeRows = false;
			this.dgtLotesValidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgtLotesValidades.AutoGenerateColumns = false;
			this.dgtLotesValidades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgtLotesValidades.AutoState_User = true;
			this.dgtLotesValidades.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
			this.dgtLotesValidades.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dgtLotesValidades.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dgtLotesValidades.CmsConfigVisibleColumns = null;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgtLotesValidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.dgtLotesValidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgtLotesValidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnDataValidade,
            this.clnDataFabricacao,
            this.clnNumeroLote});
			this.dgtLotesValidades.ContextMenuStrip = this.cmsLotes;
			this.dgtLotesValidades.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
			this.dgtLotesValidades.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
			this.dgtLotesValidades.DataSource = this.bdsLotesValidades;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgtLotesValidades.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgtLotesValidades.DesabilitarCoresPadroes_User = true;
			this.dgtLotesValidades.EnabledAnteriorBusca = false;
			this.dgtLotesValidades.Location = new System.Drawing.Point(6, 15);
			this.dgtLotesValidades.Name = "dgtLotesValidades";
			this.dgtLotesValidades.ReadOnly = true;
			this.dgtLotesValidades.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dgtLotesValidades.RowHeadersWidth = 25;
			this.dgtLotesValidades.RowTemplate.ReadOnly = true;
			this.dgtLotesValidades.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
			this.dgtLotesValidades.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.dgtLotesValidades.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dgtLotesValidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgtLotesValidades.Size = new System.Drawing.Size(717, 353);
			this.dgtLotesValidades.StandardTab = true;
			this.dgtLotesValidades.TabIndex = 0;
			this.dgtLotesValidades.AddNewItem_User += new System.EventHandler(this.dgtLotesValidades_AddNewItem_User);
			this.dgtLotesValidades.UpdateItem_User += new System.EventHandler(this.dgtLotesValidades_UpdateItem_User);
			this.dgtLotesValidades.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgtLotesValidades_RowRemoving_User);
			this.dgtLotesValidades.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgtLotesValidades_CellFormatting);
			// 
			// clnDataValidade
			// 
			this.clnDataValidade.DataPropertyName = "DataValidade";
        }
    }
}
