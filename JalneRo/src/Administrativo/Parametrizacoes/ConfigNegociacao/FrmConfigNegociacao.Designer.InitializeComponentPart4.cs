namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    partial class FrmConfigNegociacao
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {// 
            // pnlSegundaVia
            // 
            this.pnlSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "PodeAlterarOpcoesSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlSegundaVia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSegundaVia.EnabledAnteriorBusca = false;
            this.pnlSegundaVia.Location = new System.Drawing.Point(0, 70);
            this.pnlSegundaVia.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlSegundaVia.Name = "pnlSegundaVia";
            this.pnlSegundaVia.Size = new System.Drawing.Size(411, 20);
            this.pnlSegundaVia.TabIndex = 2;
            // 
            // chkHabilitarSegundaVia
            // 
            this.chkHabilitarSegundaVia.AutoSize = true;
            this.chkHabilitarSegundaVia.AutoState_User = true;
            this.chkHabilitarSegundaVia.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "HabilitarSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarSegundaVia.EnabledAnteriorBusca = false;
            this.chkHabilitarSegundaVia.Location = new System.Drawing.Point(13, 2);
            this.chkHabilitarSegundaVia.Name = "chkHabilitarSegundaVia";
            this.chkHabilitarSegundaVia.Size = new System.Drawing.Size(125, 17);
            this.chkHabilitarSegundaVia.TabIndex = 0;
            this.chkHabilitarSegundaVia.Text = "Habilitar segunda via";
            this.chkHabilitarSegundaVia.UseVisualStyleBackColor = false;
            // 
            // pnlImprimirCarneApos
            // 
            this.pnlImprimirCarneApos.AutoState_User = true;
            this.pnlImprimirCarneApos.BackColor = System.Drawing.Color.Transparent;
            this.pnlImprimirCarneApos.Controls.Add(this.chkImprimirCarneApos);
            this.pnlImprimirCarneApos.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemImprimirCarneApos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlImprimirCarneApos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImprimirCarneApos.EnabledAnteriorBusca = false;
            this.pnlImprimirCarneApos.Location = new System.Drawing.Point(0, 162);
            this.pnlImprimirCarneApos.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlImprimirCarneApos.Name = "pnlImprimirCarneApos";
            this.pnlImprimirCarneApos.Size = new System.Drawing.Size(411, 20);
            this.pnlImprimirCarneApos.TabIndex = 5;
            // 
            // chkImprimirCarneApos
            // 
            this.chkImprimirCarneApos.AutoSize = true;
            this.chkImprimirCarneApos.AutoState_User = true;
            this.chkImprimirCarneApos.BackColor = System.Drawing.Color.Transparent;
            this.chkImprimirCarneApos.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigComprovantes, "HabilitarImprimirCarneApos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimirCarneApos.EnabledAnteriorBusca = false;
            this.chkImprimirCarneApos.Location = new System.Drawing.Point(13, 2);
            this.chkImprimirCarneApos.Name = "chkImprimirCarneApos";
            this.chkImprimirCarneApos.Size = new System.Drawing.Size(191, 17);
            this.chkImprimirCarneApos.TabIndex = 0;
            this.chkImprimirCarneApos.Text = "Imprimir carnê após o comprovante";
            this.chkImprimirCarneApos.UseVisualStyleBackColor = false;
            // 
            // pnlLayoutDanfe
            // 
            this.pnlLayoutDanfe.AutoState_User = true;
            this.pnlLayoutDanfe.BackColor = System.Drawing.Color.Transparent;
            this.pnlLayoutDanfe.Controls.Add(this.labelDefault4);
            this.pnlLayoutDanfe.Controls.Add(this.rbdDANFEResumido);
            this.pnlLayoutDanfe.Controls.Add(this.rbdDANFECompleto);
            this.pnlLayoutDanfe.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "ExibirLayoutDanfeNFCe", true));
            this.pnlLayoutDanfe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLayoutDanfe.EnabledAnteriorBusca = false;
            this.pnlLayoutDanfe.Location = new System.Drawing.Point(0, 282);
            this.pnlLayoutDanfe.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlLayoutDanfe.Name = "pnlLayoutDanfe";
            this.pnlLayoutDanfe.Size = new System.Drawing.Size(411, 55);
            this.pnlLayoutDanfe.TabIndex = 10;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(10, 2);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(39, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Layout";
            // 
            // rbdDANFEResumido
            // 
            this.rbdDANFEResumido.AutoSize = true;
            this.rbdDANFEResumido.AutoState_User = true;
            this.rbdDANFEResumido.BackColor = System.Drawing.Color.Transparent;
            this.rbdDANFEResumido.Checked = true;
            this.rbdDANFEResumido.EnabledAnteriorBusca = false;
            this.rbdDANFEResumido.Location = new System.Drawing.Point(32, 37);
            this.rbdDANFEResumido.Name = "rbdDANFEResumido";
            this.rbdDANFEResumido.Size = new System.Drawing.Size(72, 17);
            this.rbdDANFEResumido.TabIndex = 1;
            this.rbdDANFEResumido.TabStop = true;
            this.rbdDANFEResumido.Text = "Resumido";
            this.rbdDANFEResumido.UseVisualStyleBackColor = false;
            // 
            // rbdDANFECompleto
            // 
            this.rbdDANFECompleto.AutoSize = true;
            this.rbdDANFECompleto.AutoState_User = true;
            this.rbdDANFECompleto.BackColor = System.Drawing.Color.Transparent;
            this.rbdDANFECompleto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "LayoutDanfeNFCeCompleto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbdDANFECompleto.EnabledAnteriorBusca = false;
            this.rbdDANFECompleto.Location = new System.Drawing.Point(32, 18);
            this.rbdDANFECompleto.Name = "rbdDANFECompleto";
            this.rbdDANFECompleto.Size = new System.Drawing.Size(69, 17);
            this.rbdDANFECompleto.TabIndex = 0;
            this.rbdDANFECompleto.Text = "Completo";
            this.rbdDANFECompleto.UseVisualStyleBackColor = false;
            // 
            // pnlConfirmacaoEmitirSegundaVia
            // 
            this.pnlConfirmacaoEmitirSegundaVia.AutoState_User = true;
            this.pnlConfirmacaoEmitirSegundaVia.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfirmacaoEmitirSegundaVia.Controls.Add(this.panelDefault1);
            this.pnlConfirmacaoEmitirSegundaVia.Controls.Add(this.chkPedirConfirmacaoSegundaVia);
            this.pnlConfirmacaoEmitirSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigComprovantes, "HabilitarSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlConfirmacaoEmitirSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemPedirConfirmacaoSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlConfirmacaoEmitirSegundaVia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfirmacaoEmitirSegundaVia.EnabledAnteriorBusca = false;
            this.pnlConfirmacaoEmitirSegundaVia.Location = new System.Drawing.Point(0, 90);
            this.pnlConfirmacaoEmitirSegundaVia.Margin = new System.Windows.Forms.Padding(0);
            this.pnlConfirmacaoEmitirSegundaVia.Name = "pnlConfirmacaoEmitirSegundaVia";
            this.pnlConfirmacaoEmitirSegundaVia.Size = new System.Drawing.Size(411, 20);
            this.pnlConfirmacaoEmitirSegundaVia.TabIndex = 3;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(19, 0);
            this.panelDefault1.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(1, 20);
            this.panelDefault1.TabIndex = 1;
            // 
            // chkPedirConfirmacaoSegundaVia
            // 
            this.chkPedirConfirmacaoSegundaVia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPedirConfirmacaoSegundaVia.AutoSize = true;
            this.chkPedirConfirmacaoSegundaVia.AutoState_User = true;
            this.chkPedirConfirmacaoSegundaVia.BackColor = System.Drawing.Color.Transparent;
            this.chkPedirConfirmacaoSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "HabilitarPedirConfirmacaoSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPedirConfirmacaoSegundaVia.EnabledAnteriorBusca = false;
            this.chkPedirConfirmacaoSegundaVia.Location = new System.Drawing.Point(32, 2);
            this.chkPedirConfirmacaoSegundaVia.Name = "chkPedirConfirmacaoSegundaVia";
            this.chkPedirConfirmacaoSegundaVia.Size = new System.Drawing.Size(232, 17);
            this.chkPedirConfirmacaoSegundaVia.TabIndex = 0;
            this.chkPedirConfirmacaoSegundaVia.Text = "Pedir confirmação para emitir a segunda via";
            this.chkPedirConfirmacaoSegundaVia.UseVisualStyleBackColor = false;
            // 
            // pnlPedirConfirmacaoEmitirCarne
            // 
            this.pnlPedirConfirmacaoEmitirCarne.AutoState_User = true;
            this.pnlPedirConfirmacaoEmitirCarne.BackColor = System.Drawing.Color.Transparent;
            this.pnlPedirConfirmacaoEmitirCarne.Controls.Add(this.panelDefault2);
            this.pnlPedirConfirmacaoEmitirCarne.Controls.Add(this.chkPedirConfirmacaoImprimirCarneApos);
            this.pnlPedirConfirmacaoEmitirCarne.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigComprovantes, "HabilitarImprimirCarneApos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlPedirConfirmacaoEmitirCarne.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemImprimirCarneApos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlPedirConfirmacaoEmitirCarne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPedirConfirmacaoEmitirCarne.EnabledAnteriorBusca = false;
            this.pnlPedirConfirmacaoEmitirCarne.Location = new System.Drawing.Point(0, 182);
            this.pnlPedirConfirmacaoEmitirCarne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPedirConfirmacaoEmitirCarne.Name = "pnlPedirConfirmacaoEmitirCarne";
            this.pnlPedirConfirmacaoEmitirCarne.Size = new System.Drawing.Size(411, 20);
            this.pnlPedirConfirmacaoEmitirCarne.TabIndex = 6;
            // 
            // panelDefault2
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(19, 0);
            this.panelDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(1, 20);
            this.panelDefault2.TabIndex = 2;
            // 
            // chkPedirConfirmacaoImprimirCarneApos
            // 
            this.chkPedirConfirmacaoImprimirCarneApos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPedirConfirmacaoImprimirCarneApos.AutoSize = true;
            this.chkPedirConfirmacaoImprimirCarneApos.AutoState_User = true;
            this.chkPedirConfirmacaoImprimirCarneApos.BackColor = System.Drawing.Color.Transparent;
            this.chkPedirConfirmacaoImprimirCarneApos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "PedirConfirmacaoImprimirCarneApos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPedirConfirmacaoImprimirCarneApos.EnabledAnteriorBusca = false;
            this.chkPedirConfirmacaoImprimirCarneApos.Location = new System.Drawing.Point(32, 2);
            this.chkPedirConfirmacaoImprimirCarneApos.Name = "chkPedirConfirmacaoImprimirCarneApos";
            this.chkPedirConfirmacaoImprimirCarneApos.Size = new System.Drawing.Size(204, 17);
            this.chkPedirConfirmacaoImprimirCarneApos.TabIndex = 0;
            this.chkPedirConfirmacaoImprimirCarneApos.Text = "Pedir confirmação para emitir o carnê ";
            this.chkPedirConfirmacaoImprimirCarneApos.UseVisualStyleBackColor = false;
            // 
            // pnlImprimirConfissaoNaPrimeiraViaCarne
            // 
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.AutoState_User = true;
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.BackColor = System.Drawing.Color.Transparent;
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Controls.Add(this.panelDefault3);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Controls.Add(this.chkConfissaoDividaPrimeiraViaNaoFiscal);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigComprovantes, "HabilitarConfissaoDivida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemImprimirConfissaoDivida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.EnabledAnteriorBusca = false;
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Location = new System.Drawing.Point(0, 232);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Name = "pnlImprimirConfissaoNaPrimeiraViaCarne";
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.Size = new System.Drawing.Size(411, 20);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.TabIndex = 8;
            // 
            // panelDefault3
            // 
            this.panelDefault3.AutoState_User = true;
            this.panelDefault3.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDefault3.EnabledAnteriorBusca = false;
            this.panelDefault3.Location = new System.Drawing.Point(19, 0);
            this.panelDefault3.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault3.Name = "panelDefault3";
            this.panelDefault3.Size = new System.Drawing.Size(1, 20);
            this.panelDefault3.TabIndex = 2;
            // 
            // chkConfissaoDividaPrimeiraViaNaoFiscal
            // 
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.AutoSize = true;
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.AutoState_User = true;
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.BackColor = System.Drawing.Color.Transparent;
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "ConfissaoDividaNaoFiscalPrimeiraViaCarne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.EnabledAnteriorBusca = false;
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.Location = new System.Drawing.Point(32, 2);
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.Name = "chkConfissaoDividaPrimeiraViaNaoFiscal";
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.Size = new System.Drawing.Size(151, 17);
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.TabIndex = 0;
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.Text = "Imprimir na 1ª via do carnê";
            this.chkConfissaoDividaPrimeiraViaNaoFiscal.UseVisualStyleBackColor = false;
            // 
            // pnlImprimirConfissaoNaSegundaViaCarne
            // 
            this.pnlImprimirConfissaoNaSegundaViaCarne.AutoState_User = true;
            this.pnlImprimirConfissaoNaSegundaViaCarne.BackColor = System.Drawing.Color.Transparent;
            this.pnlImprimirConfissaoNaSegundaViaCarne.Controls.Add(this.panelDefault4);
            this.pnlImprimirConfissaoNaSegundaViaCarne.Controls.Add(this.chkConfissaoDividaSegundaViaNaoFiscal);
            this.pnlImprimirConfissaoNaSegundaViaCarne.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigComprovantes, "HabilitarConfissaoDivida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlImprimirConfissaoNaSegundaViaCarne.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemImprimirConfissaoDivida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlImprimirConfissaoNaSegundaViaCarne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImprimirConfissaoNaSegundaViaCarne.EnabledAnteriorBusca = false;
            this.pnlImprimirConfissaoNaSegundaViaCarne.Location = new System.Drawing.Point(0, 252);
            this.pnlImprimirConfissaoNaSegundaViaCarne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlImprimirConfissaoNaSegundaViaCarne.Name = "pnlImprimirConfissaoNaSegundaViaCarne";
            this.pnlImprimirConfissaoNaSegundaViaCarne.Size = new System.Drawing.Size(411, 20);
            this.pnlImprimirConfissaoNaSegundaViaCarne.TabIndex = 9;
            // 
            // panelDefault4
            // 
            this.panelDefault4.AutoState_User = true;
            this.panelDefault4.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDefault4.EnabledAnteriorBusca = false;
            this.panelDefault4.Location = new System.Drawing.Point(19, 0);
            this.panelDefault4.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault4.Name = "panelDefault4";
            this.panelDefault4.Size = new System.Drawing.Size(1, 20);
            this.panelDefault4.TabIndex = 2;
            // 
            // chkConfissaoDividaSegundaViaNaoFiscal
            // 
            this.chkConfissaoDividaSegundaViaNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConfissaoDividaSegundaViaNaoFiscal.AutoSize = true;
            this.chkConfissaoDividaSegundaViaNaoFiscal.AutoState_User = true;
            this.chkConfissaoDividaSegundaViaNaoFiscal.BackColor = System.Drawing.Color.Transparent;
            this.chkConfissaoDividaSegundaViaNaoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "ConfissaoDividaNaoFiscalSegundaViaCarne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkConfissaoDividaSegundaViaNaoFiscal.EnabledAnteriorBusca = false;
            this.chkConfissaoDividaSegundaViaNaoFiscal.Location = new System.Drawing.Point(32, 2);
            this.chkConfissaoDividaSegundaViaNaoFiscal.Name = "chkConfissaoDividaSegundaViaNaoFiscal";
            this.chkConfissaoDividaSegundaViaNaoFiscal.Size = new System.Drawing.Size(151, 17);
            this.chkConfissaoDividaSegundaViaNaoFiscal.TabIndex = 0;
            this.chkConfissaoDividaSegundaViaNaoFiscal.Text = "Imprimir na 2ª via do carnê";
            this.chkConfissaoDividaSegundaViaNaoFiscal.UseVisualStyleBackColor = false;
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.AutoState_User = true;
            this.pnlOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.pnlOpcoes.Controls.Add(this.chkPedirConfirmacaoComprovante);
            this.pnlOpcoes.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemPedirConfirmacaoComprovante", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOpcoes.EnabledAnteriorBusca = false;
            this.pnlOpcoes.Location = new System.Drawing.Point(0, 10);
            this.pnlOpcoes.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(411, 20);
            this.pnlOpcoes.TabIndex = 0;
            // 
            // chkPedirConfirmacaoComprovante
            // 
            this.chkPedirConfirmacaoComprovante.AutoSize = true;
            this.chkPedirConfirmacaoComprovante.AutoState_User = true;
            this.chkPedirConfirmacaoComprovante.BackColor = System.Drawing.Color.Transparent;
            this.chkPedirConfirmacaoComprovante.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigComprovantes, "HabilitarPedirConfirmacaoComprovante", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPedirConfirmacaoComprovante.EnabledAnteriorBusca = false;
            this.chkPedirConfirmacaoComprovante.Location = new System.Drawing.Point(13, 2);
            this.chkPedirConfirmacaoComprovante.Name = "chkPedirConfirmacaoComprovante";
            this.chkPedirConfirmacaoComprovante.Size = new System.Drawing.Size(236, 17);
            this.chkPedirConfirmacaoComprovante.TabIndex = 0;
            this.chkPedirConfirmacaoComprovante.Text = "Pedir confirmação para emitir o comprovante";
            this.chkPedirConfirmacaoComprovante.UseVisualStyleBackColor = false;
            // 
            // pnlObs
            // 
            this.pnlObs.AutoState_User = true;
            this.pnlObs.BackColor = System.Drawing.Color.Transparent;
            this.pnlObs.Controls.Add(this.lblObservacoes);
            this.pnlObs.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemObs", true));
            this.pnlObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlObs.EnabledAnteriorBusca = false;
            this.pnlObs.Location = new System.Drawing.Point(0, 485);
            this.pnlObs.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlObs.Name = "pnlObs";
            this.pnlObs.Size = new System.Drawing.Size(411, 10);
            this.pnlObs.TabIndex = 9;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.AutoState_User = true;
            this.lblObservacoes.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacoes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigComprovantes, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblObservacoes.EnabledAnteriorBusca = false;
            this.lblObservacoes.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblObservacoes.Location = new System.Drawing.Point(0, 0);
            this.lblObservacoes.Margin = new System.Windows.Forms.Padding(0);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.lblObservacoes.Size = new System.Drawing.Size(411, 10);
            this.lblObservacoes.TabIndex = 0;
            this.lblObservacoes.Text = "<Obs>";
            // 
            // pnlPontoImpressaoSegundaVia
            // 
            this.pnlPontoImpressaoSegundaVia.AutoState_User = true;
            this.pnlPontoImpressaoSegundaVia.BackColor = System.Drawing.Color.Transparent;
            this.pnlPontoImpressaoSegundaVia.Controls.Add(this.panelDefault5);
            this.pnlPontoImpressaoSegundaVia.Controls.Add(this.labelDefault6);
            this.pnlPontoImpressaoSegundaVia.Controls.Add(this.uscPontoImpressaoSegundaVia);
            this.pnlPontoImpressaoSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigComprovantes, "HabilitarSegundaVia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlPontoImpressaoSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemPontoImpressaoSegundaVia", true));
            this.pnlPontoImpressaoSegundaVia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPontoImpressaoSegundaVia.EnabledAnteriorBusca = false;
            this.pnlPontoImpressaoSegundaVia.Location = new System.Drawing.Point(0, 110);
            this.pnlPontoImpressaoSegundaVia.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPontoImpressaoSegundaVia.Name = "pnlPontoImpressaoSegundaVia";
            this.pnlPontoImpressaoSegundaVia.Size = new System.Drawing.Size(411, 42);
            this.pnlPontoImpressaoSegundaVia.TabIndex = 4;
            // 
            // panelDefault5
            // 
            this.panelDefault5.AutoState_User = true;
            this.panelDefault5.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDefault5.EnabledAnteriorBusca = false;
            this.panelDefault5.Location = new System.Drawing.Point(19, 0);
            this.panelDefault5.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefault5.Name = "panelDefault5";
            this.panelDefault5.Size = new System.Drawing.Size(1, 42);
            this.panelDefault5.TabIndex = 5;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(29, 4);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(103, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Ponto de impressão:";
            // 
            // uscPontoImpressaoSegundaVia
            // 
            this.uscPontoImpressaoSegundaVia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPontoImpressaoSegundaVia.AutoState_User = true;
            this.uscPontoImpressaoSegundaVia.BackColor = System.Drawing.Color.Transparent;
            this.uscPontoImpressaoSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigComprovantes, "PontoImpressaoSegundaViaDisplay", true));
            this.uscPontoImpressaoSegundaVia.EnabledAnteriorBusca = false;
            this.uscPontoImpressaoSegundaVia.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPontoImpressaoSegundaVia.FrmModeloBusca = this.frmPontoImpressaoBuscaSegundaVia;
            this.uscPontoImpressaoSegundaVia.Location = new System.Drawing.Point(32, 18);
            this.uscPontoImpressaoSegundaVia.MostrarBotao = true;
            this.uscPontoImpressaoSegundaVia.Name = "uscPontoImpressaoSegundaVia";
            this.uscPontoImpressaoSegundaVia.ReadOnly_User = false;
            this.uscPontoImpressaoSegundaVia.Size = new System.Drawing.Size(368, 22);
            this.uscPontoImpressaoSegundaVia.TabIndex = 0;
            this.uscPontoImpressaoSegundaVia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Apenas_Letras_Sem_Espaco;
            this.uscPontoImpressaoSegundaVia.Visualizar_User += new System.EventHandler(this.uscPontoImpressaoSegundaVia_Visualizar_User);
            this.uscPontoImpressaoSegundaVia.Limpar_User += new System.EventHandler(this.uscPontoImpressaoSegundaVia_Limpar_User);
            // 
            // frmPontoImpressaoBuscaSegundaVia
            // 
            this.frmPontoImpressaoBuscaSegundaVia.AbreFiltrado_User = true;
            this.frmPontoImpressaoBuscaSegundaVia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBuscaSegundaVia.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBuscaSegundaVia.ClientSize = new System.Drawing.Size(585, 353);
            this.frmPontoImpressaoBuscaSegundaVia.FrmModeloBusca = null;
            this.frmPontoImpressaoBuscaSegundaVia.FrmOwner = null;
            this.frmPontoImpressaoBuscaSegundaVia.HelpKeyword_User = null;
            this.frmPontoImpressaoBuscaSegundaVia.KeyPreview = true;
            this.frmPontoImpressaoBuscaSegundaVia.Location = new System.Drawing.Point(0, 0);
            this.frmPontoImpressaoBuscaSegundaVia.MinimizeBox = false;
            this.frmPontoImpressaoBuscaSegundaVia.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmPontoImpressaoBuscaSegundaVia.Name = "frmPontoImpressaoBuscaSegundaVia";
            this.frmPontoImpressaoBuscaSegundaVia.ShowIcon = false;
            this.frmPontoImpressaoBuscaSegundaVia.ShowInTaskbar = false;
            this.frmPontoImpressaoBuscaSegundaVia.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPontoImpressaoBuscaSegundaVia.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPontoImpressaoBuscaSegundaVia.Text = "Buscar Ponto de Impressão";
            this.frmPontoImpressaoBuscaSegundaVia.Visible = false;
            this.frmPontoImpressaoBuscaSegundaVia.btnInAltClick_user += new System.EventHandler(this.frmPontoImpressaoBuscaSegundaVia_btnInAltClick_user);
            // 
            // pnlImprimirInformacoesEntega
            // 
            this.pnlImprimirInformacoesEntega.AutoState_User = true;
            this.pnlImprimirInformacoesEntega.BackColor = System.Drawing.Color.Transparent;
            this.pnlImprimirInformacoesEntega.Controls.Add(this.chkImprimirInformacoesEntrega);
            this.pnlImprimirInformacoesEntega.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemImprimirInformacoesEntrega", true));
            this.pnlImprimirInformacoesEntega.EnabledAnteriorBusca = false;
            this.pnlImprimirInformacoesEntega.Location = new System.Drawing.Point(0, 40);
            this.pnlImprimirInformacoesEntega.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlImprimirInformacoesEntega.Name = "pnlImprimirInformacoesEntega";
            this.pnlImprimirInformacoesEntega.Size = new System.Drawing.Size(353, 20);
            this.pnlImprimirInformacoesEntega.TabIndex = 1;
            // 
            // chkImprimirInformacoesEntrega
            // 
            this.chkImprimirInformacoesEntrega.AutoSize = true;
            this.chkImprimirInformacoesEntrega.AutoState_User = true;
            this.chkImprimirInformacoesEntrega.BackColor = System.Drawing.Color.Transparent;
            this.chkImprimirInformacoesEntrega.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigComprovantes, "HabilitarImprimirInformacoesEntrega", true));
            this.chkImprimirInformacoesEntrega.EnabledAnteriorBusca = false;
            this.chkImprimirInformacoesEntrega.Location = new System.Drawing.Point(13, 2);
            this.chkImprimirInformacoesEntrega.Name = "chkImprimirInformacoesEntrega";
            this.chkImprimirInformacoesEntrega.Size = new System.Drawing.Size(175, 17);
            this.chkImprimirInformacoesEntrega.TabIndex = 0;
            this.chkImprimirInformacoesEntrega.Text = "Imprimir informações de entrega";
            this.chkImprimirInformacoesEntrega.UseVisualStyleBackColor = false;
            // 
            // pnlAgruparItens
            // 
            this.pnlAgruparItens.AutoState_User = true;
            this.pnlAgruparItens.BackColor = System.Drawing.Color.Transparent;
            this.pnlAgruparItens.Controls.Add(this.chkAgruparItens);
            this.pnlAgruparItens.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsConfigComprovantes, "TemAgruparItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pnlAgruparItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAgruparItens.EnabledAnteriorBusca = false;
            this.pnlAgruparItens.Location = new System.Drawing.Point(0, 438);
            this.pnlAgruparItens.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAgruparItens.Name = "pnlAgruparItens";
            this.pnlAgruparItens.Size = new System.Drawing.Size(411, 17);
            this.pnlAgruparItens.TabIndex = 12;
            // 
            // chkAgruparItens
            // 
            this.chkAgruparItens.AutoSize = true;
            this.chkAgruparItens.AutoState_User = true;
            this.chkAgruparItens.BackColor = System.Drawing.Color.Transparent;
            this.chkAgruparItens.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigComprovantes, "AgruparItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAgruparItens.EnabledAnteriorBusca = false;
            this.chkAgruparItens.Location = new System.Drawing.Point(13, 2);
            this.chkAgruparItens.Name = "chkAgruparItens";
            this.chkAgruparItens.Size = new System.Drawing.Size(89, 17);
            this.chkAgruparItens.TabIndex = 0;
            this.chkAgruparItens.Text = "Agrupar Itens";
            this.chkAgruparItens.UseVisualStyleBackColor = false;
            // 
            // btnConfissãoDivida
            // 
            this.btnConfissãoDivida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfissãoDivida.AutoState_User = true;
            this.btnConfissãoDivida.EnabledAnteriorBusca = false;
            this.btnConfissãoDivida.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfissãoDivida.Location = new System.Drawing.Point(3, 540);
            this.btnConfissãoDivida.Name = "btnConfissãoDivida";
            this.btnConfissãoDivida.Size = new System.Drawing.Size(120, 25);
            this.btnConfissãoDivida.TabIndex = 3;
            this.btnConfissãoDivida.Text = "Confissão de dívida...";
            this.btnConfissãoDivida.UseVisualStyleBackColor = true;
            this.btnConfissãoDivida.Click += new System.EventHandler(this.btnConfissãoDivida_Click);
            // 
            // caixasBindingSource
            // 
            this.caixasBindingSource.DataMember = "Caixas";
            this.caixasBindingSource.DataSource = this.bdsConfigNegociacao;
            // 
            // FrmConfigNegociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 568);
            this.Controls.Add(this.btnConfissãoDivida);
            this.Controls.Add(this.tbcConfiguracaoNegociacao);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigNegociacao.html";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(688, 607);
            this.Name = "FrmConfigNegociacao";
            this.Text = "Configurações da Negociação";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcConfiguracaoNegociacao, 0);
            this.Controls.SetChildIndex(this.btnConfissãoDivida, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigNegociacao)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.ResumeLayout(false);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.PerformLayout();
            this.gbxSolicitarPreenchimentoUsuario.ResumeLayout(false);
            this.gbxSolicitarPreenchimentoUsuario.PerformLayout();
            this.gbxSolicitarPreenchimentoAtendente.ResumeLayout(false);
            this.gbxSolicitarPreenchimentoAtendente.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.gbcImprimirAposVenda.ResumeLayout(false);
            this.gbcImprimirAposVenda.PerformLayout();
            this.gbxConfissaoDivida.ResumeLayout(false);
            this.gbxConfissaoDivida.PerformLayout();
            this.tbcConfiguracaoNegociacao.ResumeLayout(false);
            this.tbpNegociacao.ResumeLayout(false);
            this.groupBoxDefault9.ResumeLayout(false);
            this.groupBoxDefault9.PerformLayout();
            this.groupBoxDefault8.ResumeLayout(false);
            this.groupBoxDefault8.PerformLayout();
            this.groupBoxDefault10.ResumeLayout(false);
            this.groupBoxDefault10.PerformLayout();
            this.tbpComprovantesGeral.ResumeLayout(false);
            this.gpbTipoCarne.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.gbxComproventeVenda.ResumeLayout(false);
            this.gbxComproventeVenda.PerformLayout();
            this.tbpComprovantesDetalhado.ResumeLayout(false);
            this.tbpComprovantesDetalhado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComprovantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigComprovantes)).EndInit();
            this.gbxOpcoesComprovante.ResumeLayout(false);
            this.tableLayoutPanelDefault1.ResumeLayout(false);
            this.pnlImprimirItensCancelados.ResumeLayout(false);
            this.pnlImprimirItensCancelados.PerformLayout();
            this.pnlLayoutImpressao.ResumeLayout(false);
            this.pnlLayoutImpressao.PerformLayout();
            this.pnlPontoImpressao.ResumeLayout(false);
            this.pnlPontoImpressao.PerformLayout();
            this.pnlConfissaoDivida.ResumeLayout(false);
            this.pnlConfissaoDivida.PerformLayout();
            this.pnlSegundaVia.ResumeLayout(false);
            this.pnlSegundaVia.PerformLayout();
            this.pnlImprimirCarneApos.ResumeLayout(false);
            this.pnlImprimirCarneApos.PerformLayout();
            this.pnlLayoutDanfe.ResumeLayout(false);
            this.pnlLayoutDanfe.PerformLayout();
            this.pnlConfirmacaoEmitirSegundaVia.ResumeLayout(false);
            this.pnlConfirmacaoEmitirSegundaVia.PerformLayout();
            this.pnlPedirConfirmacaoEmitirCarne.ResumeLayout(false);
            this.pnlPedirConfirmacaoEmitirCarne.PerformLayout();
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.ResumeLayout(false);
            this.pnlImprimirConfissaoNaPrimeiraViaCarne.PerformLayout();
            this.pnlImprimirConfissaoNaSegundaViaCarne.ResumeLayout(false);
            this.pnlImprimirConfissaoNaSegundaViaCarne.PerformLayout();
            this.pnlOpcoes.ResumeLayout(false);
            this.pnlOpcoes.PerformLayout();
            this.pnlObs.ResumeLayout(false);
            this.pnlPontoImpressaoSegundaVia.ResumeLayout(false);
            this.pnlPontoImpressaoSegundaVia.PerformLayout();
            this.pnlImprimirInformacoesEntega.ResumeLayout(false);
            this.pnlImprimirInformacoesEntega.PerformLayout();
            this.pnlAgruparItens.ResumeLayout(false);
            this.pnlAgruparItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caixasBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
