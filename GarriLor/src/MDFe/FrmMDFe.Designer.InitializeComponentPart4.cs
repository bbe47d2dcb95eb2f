namespace GarriLor.MDFe
{
    public partial class FrmMDFe
    {
        /// <summary>
        /// The payment tab (components, payee, bank data and instalments), the additional
        /// information tab and the tool strip.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // tipoComponenteDataGridViewTextBoxColumn
            // 
            this.tipoComponenteDataGridViewTextBoxColumn.DataPropertyName = "TipoComponente";
            this.tipoComponenteDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoComponenteDataGridViewTextBoxColumn.Name = "tipoComponenteDataGridViewTextBoxColumn";
            this.tipoComponenteDataGridViewTextBoxColumn.Width = 120;
            this.tipoComponenteDataGridViewTextBoxColumn.DataSource = this.bdsTipoComponente;
            this.tipoComponenteDataGridViewTextBoxColumn.DisplayMember = "Value";
            this.tipoComponenteDataGridViewTextBoxColumn.ValueMember = "Key";
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Width = 150;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 80;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N2";
            // 
            // bdsComponentes
            // 
            this.bdsComponentes.DataMember = "Componentes";
            this.bdsComponentes.DataSource = this.bdsInformacoesPagamento;
            // 
            // uscInAltDelComponentes
            // 
            this.uscInAltDelComponentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelComponentes.AutoState_User = true;
            this.uscInAltDelComponentes.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelComponentes.EnabledAnteriorBusca = false;
            this.uscInAltDelComponentes.Location = new System.Drawing.Point(300, 148);
            this.uscInAltDelComponentes.Name = "uscInAltDelComponentes";
            this.uscInAltDelComponentes.Owner_User = this.dtgComponentes;
            this.uscInAltDelComponentes.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelComponentes.TabIndex = 1;
            // 
            // gbxResponsavel
            // 
            this.gbxResponsavel.AutoState_User = true;
            this.gbxResponsavel.Controls.Add(this.lblNomeResponsavel);
            this.gbxResponsavel.Controls.Add(this.txtNomeResponsavel);
            this.gbxResponsavel.Controls.Add(this.lblCpfCnpjResponsavel);
            this.gbxResponsavel.Controls.Add(this.mskCpfCnpjResponsavel);
            this.gbxResponsavel.Controls.Add(this.lblDescricaoIndicadorPagamento);
            this.gbxResponsavel.EnabledAnteriorBusca = false;
            this.gbxResponsavel.Location = new System.Drawing.Point(3, 3);
            this.gbxResponsavel.Name = "gbxResponsavel";
            this.gbxResponsavel.Size = new System.Drawing.Size(395, 74);
            this.gbxResponsavel.TabStop = false;
            this.gbxResponsavel.Text = "Responsável pelo pagamento:";
            // 
            // lblNomeResponsavel
            // 
            this.lblNomeResponsavel.AutoSize = true;
            this.lblNomeResponsavel.AutoState_User = true;
            this.lblNomeResponsavel.EnabledAnteriorBusca = false;
            this.lblNomeResponsavel.Location = new System.Drawing.Point(6, 20);
            this.lblNomeResponsavel.Name = "lblNomeResponsavel";
            this.lblNomeResponsavel.Text = "Nome:";
            // 
            // txtNomeResponsavel
            // 
            this.txtNomeResponsavel.AutoState_User = true;
            this.txtNomeResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "NomeResponsavel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeResponsavel.EnabledAnteriorBusca = false;
            this.txtNomeResponsavel.Location = new System.Drawing.Point(70, 17);
            this.txtNomeResponsavel.Name = "txtNomeResponsavel";
            this.txtNomeResponsavel.Size = new System.Drawing.Size(315, 20);
            this.txtNomeResponsavel.TabIndex = 1;
            // 
            // lblCpfCnpjResponsavel
            // 
            this.lblCpfCnpjResponsavel.AutoSize = true;
            this.lblCpfCnpjResponsavel.AutoState_User = true;
            this.lblCpfCnpjResponsavel.EnabledAnteriorBusca = false;
            this.lblCpfCnpjResponsavel.Location = new System.Drawing.Point(6, 46);
            this.lblCpfCnpjResponsavel.Name = "lblCpfCnpjResponsavel";
            this.lblCpfCnpjResponsavel.Text = "CPF/CNPJ:";
            // 
            // mskCpfCnpjResponsavel
            // 
            this.mskCpfCnpjResponsavel.AutoState_User = true;
            this.mskCpfCnpjResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfCnpjResponsavel.EnabledAnteriorBusca = false;
            this.mskCpfCnpjResponsavel.Location = new System.Drawing.Point(70, 43);
            this.mskCpfCnpjResponsavel.Name = "mskCpfCnpjResponsavel";
            this.mskCpfCnpjResponsavel.Size = new System.Drawing.Size(130, 20);
            this.mskCpfCnpjResponsavel.TabIndex = 2;
            // 
            // lblDescricaoIndicadorPagamento
            // 
            this.lblDescricaoIndicadorPagamento.AutoSize = true;
            this.lblDescricaoIndicadorPagamento.AutoState_User = true;
            this.lblDescricaoIndicadorPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "IndicadorFormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblDescricaoIndicadorPagamento.EnabledAnteriorBusca = false;
            this.lblDescricaoIndicadorPagamento.Location = new System.Drawing.Point(215, 46);
            this.lblDescricaoIndicadorPagamento.Name = "lblDescricaoIndicadorPagamento";
            this.lblDescricaoIndicadorPagamento.Text = "";
            // 
            // gbxInformacoesBancarias
            // 
            this.gbxInformacoesBancarias.AutoState_User = true;
            this.gbxInformacoesBancarias.Controls.Add(this.groupBoxDefault7);
            this.gbxInformacoesBancarias.Controls.Add(this.pnlBancoAgencia);
            this.gbxInformacoesBancarias.Controls.Add(this.pnlCnpjIpef);
            this.gbxInformacoesBancarias.Controls.Add(this.pnlPix);
            this.gbxInformacoesBancarias.EnabledAnteriorBusca = false;
            this.gbxInformacoesBancarias.Location = new System.Drawing.Point(404, 3);
            this.gbxInformacoesBancarias.Name = "gbxInformacoesBancarias";
            this.gbxInformacoesBancarias.Size = new System.Drawing.Size(324, 120);
            this.gbxInformacoesBancarias.TabStop = false;
            this.gbxInformacoesBancarias.Text = "Informações bancárias:";
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.rdbBancoAgencia);
            this.groupBoxDefault7.Controls.Add(this.rdbCnpjIpef);
            this.groupBoxDefault7.Controls.Add(this.rdbPix);
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(6, 14);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(312, 30);
            this.groupBoxDefault7.TabStop = false;
            this.groupBoxDefault7.Text = "";
            // 
            // rdbBancoAgencia
            // 
            this.rdbBancoAgencia.AutoSize = true;
            this.rdbBancoAgencia.AutoState_User = true;
            this.rdbBancoAgencia.EnabledAnteriorBusca = false;
            this.rdbBancoAgencia.Location = new System.Drawing.Point(6, 9);
            this.rdbBancoAgencia.Name = "rdbBancoAgencia";
            this.rdbBancoAgencia.TabIndex = 3;
            this.rdbBancoAgencia.Text = "Banco/Agência";
            this.rdbBancoAgencia.UseVisualStyleBackColor = true;
            this.rdbBancoAgencia.CheckedChanged += new System.EventHandler(this.rdbBancoAgencia_CheckedChanged);
            // 
            // rdbCnpjIpef
            // 
            this.rdbCnpjIpef.AutoSize = true;
            this.rdbCnpjIpef.AutoState_User = true;
            this.rdbCnpjIpef.EnabledAnteriorBusca = false;
            this.rdbCnpjIpef.Location = new System.Drawing.Point(120, 9);
            this.rdbCnpjIpef.Name = "rdbCnpjIpef";
            this.rdbCnpjIpef.TabIndex = 4;
            this.rdbCnpjIpef.Text = "CNPJ IPEF";
            this.rdbCnpjIpef.UseVisualStyleBackColor = true;
            this.rdbCnpjIpef.CheckedChanged += new System.EventHandler(this.rdbCnpjIpef_CheckedChanged);
            // 
            // rdbPix
            // 
            this.rdbPix.AutoSize = true;
            this.rdbPix.AutoState_User = true;
            this.rdbPix.EnabledAnteriorBusca = false;
            this.rdbPix.Location = new System.Drawing.Point(220, 9);
            this.rdbPix.Name = "rdbPix";
            this.rdbPix.TabIndex = 5;
            this.rdbPix.Text = "PIX";
            this.rdbPix.UseVisualStyleBackColor = true;
            this.rdbPix.CheckedChanged += new System.EventHandler(this.rdbPix_CheckedChanged);
            // 
            // pnlBancoAgencia
            // 
            this.pnlBancoAgencia.AutoState_User = true;
            this.pnlBancoAgencia.BackColor = System.Drawing.Color.Transparent;
            this.pnlBancoAgencia.Controls.Add(this.labelDefault26);
            this.pnlBancoAgencia.Controls.Add(this.txtCodigoBanco);
            this.pnlBancoAgencia.Controls.Add(this.labelDefault27);
            this.pnlBancoAgencia.Controls.Add(this.txtCodigoAgencia);
            this.pnlBancoAgencia.EnabledAnteriorBusca = false;
            this.pnlBancoAgencia.Location = new System.Drawing.Point(6, 46);
            this.pnlBancoAgencia.Name = "pnlBancoAgencia";
            this.pnlBancoAgencia.Size = new System.Drawing.Size(312, 24);
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(0, 4);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Text = "Banco:";
            // 
            // txtCodigoBanco
            // 
            this.txtCodigoBanco.AutoState_User = true;
            this.txtCodigoBanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "CodigoBanco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoBanco.EnabledAnteriorBusca = false;
            this.txtCodigoBanco.Location = new System.Drawing.Point(64, 1);
            this.txtCodigoBanco.Name = "txtCodigoBanco";
            this.txtCodigoBanco.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoBanco.TabIndex = 6;
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(156, 4);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Text = "Agência:";
            // 
            // txtCodigoAgencia
            // 
            this.txtCodigoAgencia.AutoState_User = true;
            this.txtCodigoAgencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "CodigoAgencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoAgencia.EnabledAnteriorBusca = false;
            this.txtCodigoAgencia.Location = new System.Drawing.Point(214, 1);
            this.txtCodigoAgencia.Name = "txtCodigoAgencia";
            this.txtCodigoAgencia.Size = new System.Drawing.Size(90, 20);
            this.txtCodigoAgencia.TabIndex = 7;
            // 
            // pnlCnpjIpef
            // 
            this.pnlCnpjIpef.AutoState_User = true;
            this.pnlCnpjIpef.BackColor = System.Drawing.Color.Transparent;
            this.pnlCnpjIpef.Controls.Add(this.labelDefault28);
            this.pnlCnpjIpef.Controls.Add(this.mskCnpjIpef);
            this.pnlCnpjIpef.EnabledAnteriorBusca = false;
            this.pnlCnpjIpef.Location = new System.Drawing.Point(6, 70);
            this.pnlCnpjIpef.Name = "pnlCnpjIpef";
            this.pnlCnpjIpef.Size = new System.Drawing.Size(312, 24);
            // 
            // labelDefault28
            // 
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(0, 4);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Text = "CNPJ IPEF:";
            // 
            // mskCnpjIpef
            // 
            this.mskCnpjIpef.AutoState_User = true;
            this.mskCnpjIpef.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "CnpjIpef", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCnpjIpef.EnabledAnteriorBusca = false;
            this.mskCnpjIpef.Location = new System.Drawing.Point(64, 1);
            this.mskCnpjIpef.Name = "mskCnpjIpef";
            this.mskCnpjIpef.Size = new System.Drawing.Size(130, 20);
            this.mskCnpjIpef.TabIndex = 8;
            // 
            // pnlPix
            // 
            this.pnlPix.AutoState_User = true;
            this.pnlPix.BackColor = System.Drawing.Color.Transparent;
            this.pnlPix.Controls.Add(this.labelDefault29);
            this.pnlPix.Controls.Add(this.txtChavePix);
            this.pnlPix.EnabledAnteriorBusca = false;
            this.pnlPix.Location = new System.Drawing.Point(6, 94);
            this.pnlPix.Name = "pnlPix";
            this.pnlPix.Size = new System.Drawing.Size(312, 24);
            // 
            // labelDefault29
            // 
            this.labelDefault29.AutoSize = true;
            this.labelDefault29.AutoState_User = true;
            this.labelDefault29.EnabledAnteriorBusca = false;
            this.labelDefault29.Location = new System.Drawing.Point(0, 4);
            this.labelDefault29.Name = "labelDefault29";
            this.labelDefault29.Text = "Chave PIX:";
            // 
            // txtChavePix
            // 
            this.txtChavePix.AutoState_User = true;
            this.txtChavePix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "ChavePix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChavePix.EnabledAnteriorBusca = false;
            this.txtChavePix.Location = new System.Drawing.Point(64, 1);
            this.txtChavePix.Name = "txtChavePix";
            this.txtChavePix.Size = new System.Drawing.Size(240, 20);
            this.txtChavePix.TabIndex = 9;
            // 
            // gbxParcelas
            // 
            this.gbxParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxParcelas.AutoState_User = true;
            this.gbxParcelas.Controls.Add(this.dtgParcelas);
            this.gbxParcelas.Controls.Add(this.uscInAltDelParcelas);
            this.gbxParcelas.Controls.Add(this.labelDefault31);
            this.gbxParcelas.Controls.Add(this.txtValorTotaParcelas);
            this.gbxParcelas.EnabledAnteriorBusca = false;
            this.gbxParcelas.Location = new System.Drawing.Point(404, 126);
            this.gbxParcelas.Name = "gbxParcelas";
            this.gbxParcelas.Size = new System.Drawing.Size(324, 132);
            this.gbxParcelas.TabStop = false;
            this.gbxParcelas.Text = "Parcelas:";
            // 
            // numeroParcelaDataGridViewTextBoxColumn
            // 
            this.numeroParcelaDataGridViewTextBoxColumn.DataPropertyName = "NumeroParcela";
            this.numeroParcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.numeroParcelaDataGridViewTextBoxColumn.Name = "numeroParcelaDataGridViewTextBoxColumn";
            this.numeroParcelaDataGridViewTextBoxColumn.Width = 60;
            this.numeroParcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 100;
            this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle.Format = "d";
            // 
            // valorParcelaDataGridViewTextBoxColumn
            // 
            this.valorParcelaDataGridViewTextBoxColumn.DataPropertyName = "ValorParcela";
            this.valorParcelaDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorParcelaDataGridViewTextBoxColumn.Name = "valorParcelaDataGridViewTextBoxColumn";
            this.valorParcelaDataGridViewTextBoxColumn.Width = 90;
            this.valorParcelaDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N2";
            // 
            // bdsParcelas
            // 
            this.bdsParcelas.DataMember = "Parcelas";
            this.bdsParcelas.DataSource = this.bdsInformacoesPagamento;
            // 
            // dtgParcelas
            // 
            this.dtgParcelas.AllowUserToAddRows = false;
            this.dtgParcelas.AllowUserToResizeRows = false;
            this.dtgParcelas.AutoGenerateColumns = false;
            this.dtgParcelas.AutoState_User = true;
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.numeroParcelaDataGridViewTextBoxColumn, this.dataVencimentoDataGridViewTextBoxColumn, this.valorParcelaDataGridViewTextBoxColumn });
            this.dtgParcelas.DataSource = this.bdsParcelas;
            this.dtgParcelas.EnabledAnteriorBusca = false;
            this.dtgParcelas.Location = new System.Drawing.Point(6, 17);
            this.dtgParcelas.Name = "dtgParcelas";
            this.dtgParcelas.RowHeadersVisible = false;
            this.dtgParcelas.Size = new System.Drawing.Size(312, 80);
            this.dtgParcelas.TabIndex = 0;
            this.dtgParcelas.AddNewItem_User += new System.EventHandler(this.dtgParcelas_AddNewItem_User);
            this.dtgParcelas.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgParcelas_RowRemoved_User);
            this.dtgParcelas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellValueChanged);
            // 
            // uscInAltDelParcelas
            // 
            this.uscInAltDelParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelParcelas.AutoState_User = true;
            this.uscInAltDelParcelas.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelParcelas.EnabledAnteriorBusca = false;
            this.uscInAltDelParcelas.Location = new System.Drawing.Point(232, 102);
            this.uscInAltDelParcelas.Name = "uscInAltDelParcelas";
            this.uscInAltDelParcelas.Owner_User = this.dtgParcelas;
            this.uscInAltDelParcelas.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelParcelas.TabIndex = 1;
            // 
            // labelDefault31
            // 
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(6, 107);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Text = "Total:";
            // 
            // txtValorTotaParcelas
            // 
            this.txtValorTotaParcelas.AutoState_User = true;
            this.txtValorTotaParcelas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "ValorTotalParcelas", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotaParcelas.EnabledAnteriorBusca = false;
            this.txtValorTotaParcelas.ReadOnly = true;
            this.txtValorTotaParcelas.Location = new System.Drawing.Point(50, 104);
            this.txtValorTotaParcelas.Name = "txtValorTotaParcelas";
            this.txtValorTotaParcelas.Size = new System.Drawing.Size(90, 20);
            this.txtValorTotaParcelas.TabIndex = 10;
            // 
            // tbpInformacoesAdicionais
            // 
            this.tbpInformacoesAdicionais.AutoState_User = true;
            this.tbpInformacoesAdicionais.BackColor = System.Drawing.Color.Transparent;
            this.tbpInformacoesAdicionais.Controls.Add(this.labelDefault58);
            this.tbpInformacoesAdicionais.Controls.Add(this.txtInformacoesComplementares);
            this.tbpInformacoesAdicionais.Controls.Add(this.labelDefault59);
            this.tbpInformacoesAdicionais.Controls.Add(this.txtInformacoesAdicionaisFisco);
            this.tbpInformacoesAdicionais.EnabledAnteriorBusca = false;
            this.tbpInformacoesAdicionais.Location = new System.Drawing.Point(4, 22);
            this.tbpInformacoesAdicionais.Name = "tbpInformacoesAdicionais";
            this.tbpInformacoesAdicionais.Size = new System.Drawing.Size(731, 261);
            this.tbpInformacoesAdicionais.TabIndex = 6;
            this.tbpInformacoesAdicionais.Text = "Informações adicionais";
            this.tbpInformacoesAdicionais.UseVisualStyleBackColor = true;
            // 
            // labelDefault58
            // 
            this.labelDefault58.AutoSize = true;
            this.labelDefault58.AutoState_User = true;
            this.labelDefault58.EnabledAnteriorBusca = false;
            this.labelDefault58.Location = new System.Drawing.Point(6, 6);
            this.labelDefault58.Name = "labelDefault58";
            this.labelDefault58.Text = "Informações complementares de interesse do contribuinte:";
            // 
            // txtInformacoesComplementares
            // 
            this.txtInformacoesComplementares.AutoState_User = true;
            this.txtInformacoesComplementares.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "InformacoesComplementaresContribuinte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesComplementares.EnabledAnteriorBusca = false;
            this.txtInformacoesComplementares.Location = new System.Drawing.Point(6, 22);
            this.txtInformacoesComplementares.Name = "txtInformacoesComplementares";
            this.txtInformacoesComplementares.Size = new System.Drawing.Size(715, 20);
            this.txtInformacoesComplementares.TabIndex = 11;
            this.txtInformacoesComplementares.Multiline = true;
            this.txtInformacoesComplementares.Size = new System.Drawing.Size(715, 100);
            // 
            // labelDefault59
            // 
            this.labelDefault59.AutoSize = true;
            this.labelDefault59.AutoState_User = true;
            this.labelDefault59.EnabledAnteriorBusca = false;
            this.labelDefault59.Location = new System.Drawing.Point(6, 130);
            this.labelDefault59.Name = "labelDefault59";
            this.labelDefault59.Text = "Informações adicionais de interesse do fisco:";
            // 
            // txtInformacoesAdicionaisFisco
            // 
            this.txtInformacoesAdicionaisFisco.AutoState_User = true;
            this.txtInformacoesAdicionaisFisco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "InformacoesAdicionaisFisco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesAdicionaisFisco.EnabledAnteriorBusca = false;
            this.txtInformacoesAdicionaisFisco.Location = new System.Drawing.Point(6, 146);
            this.txtInformacoesAdicionaisFisco.Name = "txtInformacoesAdicionaisFisco";
            this.txtInformacoesAdicionaisFisco.Size = new System.Drawing.Size(715, 20);
            this.txtInformacoesAdicionaisFisco.TabIndex = 12;
            this.txtInformacoesAdicionaisFisco.Multiline = true;
            this.txtInformacoesAdicionaisFisco.Size = new System.Drawing.Size(715, 100);
            // 
            // bdsProdutoPredominante
            // 
            this.bdsProdutoPredominante.DataMember = "ProdutoPredominante";
            this.bdsProdutoPredominante.DataSource = this.bdsMDFe;
            // 
            // tspOpcoes
            // 
            this.tspOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tspOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbTransmitir, this.tsbEncerrar, this.tsbCancelar, this.tsbImprimirDamdfe, this.tsbExportarXML });
            this.tspOpcoes.Name = "tspOpcoes";
            this.tspOpcoes.TabIndex = 0;
            // 
            // tsbTransmitir
            // 
            this.tsbTransmitir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbTransmitir.Name = "tsbTransmitir";
            this.tsbTransmitir.Text = "Transmitir";
            this.tsbTransmitir.Click += new System.EventHandler(this.tsbTransmitir_Click);
        }
    }
}
