namespace GarriLor.NFe
{
    public partial class FrmNFe : FenvoVex.FrmModeloFull
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "Marca";
            this.marcaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numeracaoDataGridViewTextBoxColumn
            // 
            this.numeracaoDataGridViewTextBoxColumn.DataPropertyName = "Numeracao";
            this.numeracaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeracaoDataGridViewTextBoxColumn.HeaderText = "Num.";
            this.numeracaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeracaoDataGridViewTextBoxColumn.Name = "numeracaoDataGridViewTextBoxColumn";
            this.numeracaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeracaoDataGridViewTextBoxColumn.ToolTipText = "Numeração";
            // 
            // pesoLiqDataGridViewTextBoxColumn
            // 
            this.pesoLiqDataGridViewTextBoxColumn.DataPropertyName = "PesoLiq";
            this.pesoLiqDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pesoLiqDataGridViewTextBoxColumn.HeaderText = "P. Líq.";
            this.pesoLiqDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.pesoLiqDataGridViewTextBoxColumn.Name = "pesoLiqDataGridViewTextBoxColumn";
            this.pesoLiqDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoLiqDataGridViewTextBoxColumn.ToolTipText = "Peso líquido em Kg";
            // 
            // pesoBrutoDataGridViewTextBoxColumn
            // 
            this.pesoBrutoDataGridViewTextBoxColumn.DataPropertyName = "PesoBruto";
            this.pesoBrutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pesoBrutoDataGridViewTextBoxColumn.HeaderText = "P. Bruto";
            this.pesoBrutoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.pesoBrutoDataGridViewTextBoxColumn.Name = "pesoBrutoDataGridViewTextBoxColumn";
            this.pesoBrutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoBrutoDataGridViewTextBoxColumn.ToolTipText = "Peso bruto em Kg";
            // 
            // gbxTransportadora
            // 
            this.gbxTransportadora.AutoState_User = false;
            this.gbxTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.gbxTransportadora.Controls.Add(this.uscBuscaTransportadora);
            this.gbxTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemFrete", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxTransportadora.EnabledAnteriorBusca = false;
            this.gbxTransportadora.Location = new System.Drawing.Point(6, 68);
            this.gbxTransportadora.Name = "gbxTransportadora";
            this.gbxTransportadora.Size = new System.Drawing.Size(259, 54);
            this.gbxTransportadora.TabIndex = 1;
            this.gbxTransportadora.TabStop = false;
            this.gbxTransportadora.Text = "Transportadora:";
            // 
            // uscBuscaTransportadora
            // 
            this.uscBuscaTransportadora.AutoState_User = true;
            this.uscBuscaTransportadora.BackColor = System.Drawing.SystemColors.Control;
            this.uscBuscaTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "RazaoSocialTransportadora", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaTransportadora.EnabledAnteriorBusca = false;
            this.uscBuscaTransportadora.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaTransportadora.FrmModeloBusca = null;
            this.uscBuscaTransportadora.Location = new System.Drawing.Point(7, 20);
            this.uscBuscaTransportadora.Margin = new System.Windows.Forms.Padding(5);
            this.uscBuscaTransportadora.MostrarBotao = true;
            this.uscBuscaTransportadora.Name = "uscBuscaTransportadora";
            this.uscBuscaTransportadora.ReadOnly_User = true;
            this.uscBuscaTransportadora.Size = new System.Drawing.Size(246, 22);
            this.uscBuscaTransportadora.TabIndex = 1;
            this.uscBuscaTransportadora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscBuscaTransportadora.Visualizar_User += new System.EventHandler(this.uscBuscaTransportadora_Visualizar_User);
            this.uscBuscaTransportadora.Limpar_User += new System.EventHandler(this.uscBuscaTransportadora_Limpar_User);
            // 
            // pnlVeiculo
            // 
            this.pnlVeiculo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left);
            this.pnlVeiculo.AutoState_User = false;
            this.pnlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.pnlVeiculo.Controls.Add(this.chkInformarVeiculo);
            this.pnlVeiculo.Controls.Add(this.gbxVeiculo);
            this.pnlVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemFrete", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlVeiculo.EnabledAnteriorBusca = false;
            this.pnlVeiculo.Location = new System.Drawing.Point(2, 128);
            this.pnlVeiculo.Name = "pnlVeiculo";
            this.pnlVeiculo.Size = new System.Drawing.Size(266, 123);
            this.pnlVeiculo.TabIndex = 2;
            // 
            // chkInformarVeiculo
            // 
            this.chkInformarVeiculo.AutoSize = true;
            this.chkInformarVeiculo.AutoState_User = true;
            this.chkInformarVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFe, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarVeiculo.EnabledAnteriorBusca = false;
            this.chkInformarVeiculo.Location = new System.Drawing.Point(17, 2);
            this.chkInformarVeiculo.Name = "chkInformarVeiculo";
            this.chkInformarVeiculo.Size = new System.Drawing.Size(66, 17);
            this.chkInformarVeiculo.TabIndex = 0;
            this.chkInformarVeiculo.Text = "Veículo:";
            this.chkInformarVeiculo.UseVisualStyleBackColor = true;
            // 
            // gbxVeiculo
            // 
            this.gbxVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVeiculo.AutoState_User = false;
            this.gbxVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.gbxVeiculo.Controls.Add(this.cmbUf);
            this.gbxVeiculo.Controls.Add(this.txtRntc);
            this.gbxVeiculo.Controls.Add(this.mskPlaca);
            this.gbxVeiculo.Controls.Add(this.labelDefault34);
            this.gbxVeiculo.Controls.Add(this.labelDefault33);
            this.gbxVeiculo.Controls.Add(this.labelDefault32);
            this.gbxVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxVeiculo.EnabledAnteriorBusca = false;
            this.gbxVeiculo.Location = new System.Drawing.Point(4, 2);
            this.gbxVeiculo.Name = "gbxVeiculo";
            this.gbxVeiculo.Size = new System.Drawing.Size(259, 118);
            this.gbxVeiculo.TabIndex = 1;
            this.gbxVeiculo.TabStop = false;
            // 
            // cmbUf
            // 
            this.cmbUf.AutoState_User = true;
            this.cmbUf.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsNFe, "SiglaEstadoTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUf.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUf.EnabledAnteriorBusca = false;
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUf.Location = new System.Drawing.Point(205, 51);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.ReadOnly_User = true;
            this.cmbUf.Size = new System.Drawing.Size(45, 21);
            this.cmbUf.TabIndex = 2;
            this.cmbUf.UFExcluidas = null;
            // 
            // txtRntc
            // 
            this.txtRntc.AutoState_User = true;
            this.txtRntc.BackColor = System.Drawing.SystemColors.Control;
            this.txtRntc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "RNTCTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRntc.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtRntc.EnabledAnteriorBusca = false;
            this.txtRntc.Location = new System.Drawing.Point(94, 52);
            this.txtRntc.Name = "txtRntc";
            this.txtRntc.ReadOnly = true;
            this.txtRntc.Size = new System.Drawing.Size(105, 20);
            this.txtRntc.TabIndex = 1;
            this.txtRntc.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtRntc.ValorPadrao_User = "0";
            // 
            // mskPlaca
            // 
            this.mskPlaca.AutoState_User = true;
            this.mskPlaca.BackColor = System.Drawing.SystemColors.Control;
            this.mskPlaca.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNFe, "PlacaVeiculoTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.mskPlaca.EnabledAnteriorBusca = false;
            this.mskPlaca.Location = new System.Drawing.Point(7, 52);
            this.mskPlaca.Mask = "???#a##";
            this.mskPlaca.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Placa;
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(81, 20);
            this.mskPlaca.TabIndex = 0;
            this.mskPlaca.TextSemMascara_User = "";
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(205, 37);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(24, 13);
            this.labelDefault34.TabIndex = 2;
            this.labelDefault34.Text = "UF:";
            // 
            // labelDefault33
            // 
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(93, 37);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(48, 13);
            this.labelDefault33.TabIndex = 1;
            this.labelDefault33.Text = "RNTRC:";
            // 
            // labelDefault32
            // 
            this.labelDefault32.AutoSize = true;
            this.labelDefault32.AutoState_User = true;
            this.labelDefault32.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault32.EnabledAnteriorBusca = false;
            this.labelDefault32.Location = new System.Drawing.Point(6, 37);
            this.labelDefault32.Name = "labelDefault32";
            this.labelDefault32.Size = new System.Drawing.Size(37, 13);
            this.labelDefault32.TabIndex = 0;
            this.labelDefault32.Text = "Placa:";
            // 
            // tbpItens
            // 
            this.tbpItens.AutoState_User = true;
            this.tbpItens.BackColor = System.Drawing.Color.Transparent;
            this.tbpItens.Controls.Add(this.dtgProdutos);
            this.tbpItens.EnabledAnteriorBusca = false;
            this.tbpItens.Location = new System.Drawing.Point(4, 22);
            this.tbpItens.Name = "tbpItens";
            this.tbpItens.Padding = new System.Windows.Forms.Padding(3);
            this.tbpItens.Size = new System.Drawing.Size(865, 257);
            this.tbpItens.TabIndex = 1;
            this.tbpItens.Text = "Produtos";
            this.tbpItens.UseVisualStyleBackColor = true;
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = true;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.ColumnHeadersHeight = 21;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ordemSeqDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.nCMDataGridViewTextBoxColumn,
            this.CodSitTribICMS,
            this.cFOPDescricaoDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn,
            this.ValorBrutoUnitario,
            this.descontoPercentagemDataGridViewTextBoxColumn,
            this.ValorLiquidoTotal,
            this.ValorBcIcmsUfDest,
            this.FcpUfDest,
            this.AliquotaIcmsUfDest,
            this.AliquotaIcmsInterestadual,
            this.ValorFcpUfDest,
            this.ValorIcmsUfDest,
            this.ValorIcmsUfRemetente,
            this.ValorFrete,
            this.ValorSeguro,
            this.ValorOutrasDespesas,
            this.PercentualReducaoBCICMS,
            this.ValorBCICMS,
            this.ValorAliquotaICMS,
            this.ValorICMS,
            this.PercentualDiferimentoColumn,
            this.ValorMVAICMS,
            this.PercentualReducaoBCSTICMS,
            this.ValorBCSTICMS,
            this.ValorAliquotaSTICMS,
            this.ValorSTICMS,
            this.ValorBCPIS,
            this.ValorPIS,
            this.ValorBCCOFINS,
            this.ValorCOFINS});
            this.dtgProdutos.ContextMenuStrip = this.cmsItens;
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataBindings.Add(new System.Windows.Forms.Binding("UsuarioPodeInserirItem_User", this.bdsNFe, "UsuarioPodeInserirItem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtgProdutos.DataSource = this.bdsItens;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(3, 3);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersVisible = false;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(859, 251);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 0;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.UpdateItem_User += new System.EventHandler(this.dtgProdutos_UpdateItem_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            this.dtgProdutos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellValueChanged);
            // 
            // ordemSeqDataGridViewTextBoxColumn
            // 
            this.ordemSeqDataGridViewTextBoxColumn.DataPropertyName = "OrdemSeq";
            this.ordemSeqDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ordemSeqDataGridViewTextBoxColumn.HeaderText = "Item";
            this.ordemSeqDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.ordemSeqDataGridViewTextBoxColumn.Name = "ordemSeqDataGridViewTextBoxColumn";
            this.ordemSeqDataGridViewTextBoxColumn.ReadOnly = true;
            this.ordemSeqDataGridViewTextBoxColumn.ToolTipText = "Posição do item na lista";
            this.ordemSeqDataGridViewTextBoxColumn.Width = 40;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.ToolTipText = "Código do produto";
            this.codigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.ToolTipText = "Descrição do item";
            this.descricaoDataGridViewTextBoxColumn.Width = 155;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "UnidadeDisplay";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // nCMDataGridViewTextBoxColumn
            // 
            this.nCMDataGridViewTextBoxColumn.DataPropertyName = "NCM";
            this.nCMDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nCMDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.nCMDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.nCMDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nCMDataGridViewTextBoxColumn.Name = "nCMDataGridViewTextBoxColumn";
            this.nCMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nCMDataGridViewTextBoxColumn.ToolTipText = "Nomenclatura Comum do Mercosul";
            this.nCMDataGridViewTextBoxColumn.Width = 65;
            // 
            // CodSitTribICMS
            // 
            this.CodSitTribICMS.DataPropertyName = "CodSitTribICMS";
            this.CodSitTribICMS.ExportarParaExcel = true;
            this.CodSitTribICMS.HeaderText = "CST";
            this.CodSitTribICMS.MinimumWidth = 6;
            this.CodSitTribICMS.Name = "CodSitTribICMS";
            this.CodSitTribICMS.ReadOnly = true;
            this.CodSitTribICMS.ToolTipText = "Código da Situação Tributária de ICMS";
            this.CodSitTribICMS.Width = 38;
            // 
            // cFOPDescricaoDataGridViewTextBoxColumn
            // 
            this.cFOPDescricaoDataGridViewTextBoxColumn.DataPropertyName = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.cFOPDescricaoDataGridViewTextBoxColumn.Name = "cFOPDescricaoDataGridViewTextBoxColumn";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.ToolTipText = "Código Fiscal de Operações e Prestações";
            this.cFOPDescricaoDataGridViewTextBoxColumn.Width = 45;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "QtdNF";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.DecimalPontosVirgulas;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade";
            this.qtdDataGridViewTextBoxColumn.Width = 58;
            // 
            // ValorBrutoUnitario
            // 
            this.ValorBrutoUnitario.DataPropertyName = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ExportarParaExcel = true;
            this.ValorBrutoUnitario.HeaderText = "Unit. R$";
            this.ValorBrutoUnitario.MinimumWidth = 6;
            this.ValorBrutoUnitario.Name = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ReadOnly = true;
            this.ValorBrutoUnitario.ToolTipText = "Valor bruto unitário";
            this.ValorBrutoUnitario.Width = 75;
            // 
            // descontoPercentagemDataGridViewTextBoxColumn
            // 
            this.descontoPercentagemDataGridViewTextBoxColumn.DataPropertyName = "DescontoPercentagem";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N5";
            dataGridViewCellStyle2.NullValue = null;
            this.descontoPercentagemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.descontoPercentagemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.DecimalPontosVirgulas;
            this.descontoPercentagemDataGridViewTextBoxColumn.HeaderText = "(-) %";
            this.descontoPercentagemDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descontoPercentagemDataGridViewTextBoxColumn.Name = "descontoPercentagemDataGridViewTextBoxColumn";
            this.descontoPercentagemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.ToolTipText = "Desconto";
            this.descontoPercentagemDataGridViewTextBoxColumn.Width = 58;
            // 
            // ValorLiquidoTotal
            // 
            this.ValorLiquidoTotal.DataPropertyName = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ExportarParaExcel = true;
            this.ValorLiquidoTotal.HeaderText = "Total R$";
            this.ValorLiquidoTotal.MinimumWidth = 6;
            this.ValorLiquidoTotal.Name = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ReadOnly = true;
            this.ValorLiquidoTotal.ToolTipText = "Valor Total";
            this.ValorLiquidoTotal.Width = 75;
            // 
            // ValorBcIcmsUfDest
            // 
            this.ValorBcIcmsUfDest.DataPropertyName = "ValorBcIcmsUfDest";
            this.ValorBcIcmsUfDest.ExportarParaExcel = true;
            this.ValorBcIcmsUfDest.HeaderText = "BC ICMS UF Dest";
            this.ValorBcIcmsUfDest.MinimumWidth = 6;
            this.ValorBcIcmsUfDest.Name = "ValorBcIcmsUfDest";
            this.ValorBcIcmsUfDest.ReadOnly = true;
            this.ValorBcIcmsUfDest.ToolTipText = "Base de Cálculo do ICMS na UF de destino";
            this.ValorBcIcmsUfDest.Width = 90;
            // 
            // FcpUfDest
            // 
            this.FcpUfDest.DataPropertyName = "FcpUfDest";
            this.FcpUfDest.ExportarParaExcel = true;
            this.FcpUfDest.HeaderText = "FCP %";
            this.FcpUfDest.MinimumWidth = 6;
            this.FcpUfDest.Name = "FcpUfDest";
            this.FcpUfDest.ReadOnly = true;
            this.FcpUfDest.ToolTipText = "Percentual do ICMS relativo ao Fundo de Combate à Pobreza (FCP) na UF de destino";
            this.FcpUfDest.Width = 40;
            // 
            // AliquotaIcmsUfDest
            // 
            this.AliquotaIcmsUfDest.DataPropertyName = "AliquotaIcmsUfDest";
            this.AliquotaIcmsUfDest.ExportarParaExcel = true;
            this.AliquotaIcmsUfDest.HeaderText = "Alíq. ICMS UF Dest";
            this.AliquotaIcmsUfDest.MinimumWidth = 6;
            this.AliquotaIcmsUfDest.Name = "AliquotaIcmsUfDest";
            this.AliquotaIcmsUfDest.ReadOnly = true;
            this.AliquotaIcmsUfDest.ToolTipText = "Alíquota interna da UF de destino";
            this.AliquotaIcmsUfDest.Width = 95;
            // 
            // AliquotaIcmsInterestadual
            // 
            this.AliquotaIcmsInterestadual.DataPropertyName = "AliquotaIcmsInterestadual";
            this.AliquotaIcmsInterestadual.ExportarParaExcel = true;
            this.AliquotaIcmsInterestadual.HeaderText = "Alíq. ICMS Inter";
            this.AliquotaIcmsInterestadual.MinimumWidth = 6;
            this.AliquotaIcmsInterestadual.Name = "AliquotaIcmsInterestadual";
            this.AliquotaIcmsInterestadual.ReadOnly = true;
            this.AliquotaIcmsInterestadual.ToolTipText = "Alíquota interestadual das UF envolvidas";
            this.AliquotaIcmsInterestadual.Width = 80;
            // 
            // ValorFcpUfDest
            // 
            this.ValorFcpUfDest.DataPropertyName = "ValorFcpUfDest";
            this.ValorFcpUfDest.ExportarParaExcel = true;
            this.ValorFcpUfDest.HeaderText = "FCP R$";
            this.ValorFcpUfDest.MinimumWidth = 6;
            this.ValorFcpUfDest.Name = "ValorFcpUfDest";
            this.ValorFcpUfDest.ReadOnly = true;
            this.ValorFcpUfDest.ToolTipText = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino";
            this.ValorFcpUfDest.Width = 70;
            // 
            // ValorIcmsUfDest
            // 
            this.ValorIcmsUfDest.DataPropertyName = "ValorIcmsUfDest";
            this.ValorIcmsUfDest.ExportarParaExcel = true;
            this.ValorIcmsUfDest.HeaderText = "ICMS UF Dest R$";
            this.ValorIcmsUfDest.MinimumWidth = 6;
            this.ValorIcmsUfDest.Name = "ValorIcmsUfDest";
            this.ValorIcmsUfDest.ReadOnly = true;
            this.ValorIcmsUfDest.ToolTipText = "Valor do ICMS Interestadual para a UF de destino";
            this.ValorIcmsUfDest.Width = 90;
            // 
            // ValorIcmsUfRemetente
            // 
            this.ValorIcmsUfRemetente.DataPropertyName = "ValorIcmsUfRemetente";
            this.ValorIcmsUfRemetente.ExportarParaExcel = true;
            this.ValorIcmsUfRemetente.HeaderText = "ICMS UF Remet R$";
            this.ValorIcmsUfRemetente.MinimumWidth = 6;
            this.ValorIcmsUfRemetente.Name = "ValorIcmsUfRemetente";
            this.ValorIcmsUfRemetente.ReadOnly = true;
            this.ValorIcmsUfRemetente.ToolTipText = "Valor do ICMS Interestadual para a UF do remetente";
            this.ValorIcmsUfRemetente.Width = 95;
            // 
            // ValorFrete
            // 
            this.ValorFrete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorFrete.DataPropertyName = "ValorFrete";
            this.ValorFrete.ExportarParaExcel = true;
            this.ValorFrete.HeaderText = "Frete R$";
            this.ValorFrete.MinimumWidth = 6;
            this.ValorFrete.Name = "ValorFrete";
            this.ValorFrete.ReadOnly = true;
            this.ValorFrete.Width = 66;
            // 
            // ValorSeguro
            // 
            this.ValorSeguro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorSeguro.DataPropertyName = "ValorSeguro";
            this.ValorSeguro.ExportarParaExcel = true;
            this.ValorSeguro.HeaderText = "Seguro R$";
            this.ValorSeguro.MinimumWidth = 6;
            this.ValorSeguro.Name = "ValorSeguro";
            this.ValorSeguro.ReadOnly = true;
            this.ValorSeguro.Width = 73;
            // 
            // ValorOutrasDespesas
            // 
            this.ValorOutrasDespesas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorOutrasDespesas.DataPropertyName = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ExportarParaExcel = true;
            this.ValorOutrasDespesas.HeaderText = "Outras Desp. R$";
            this.ValorOutrasDespesas.MinimumWidth = 6;
            this.ValorOutrasDespesas.Name = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ReadOnly = true;
            this.ValorOutrasDespesas.ToolTipText = "Outras despesas";
            this.ValorOutrasDespesas.Width = 99;
            // 
            // PercentualReducaoBCICMS
            // 
            this.PercentualReducaoBCICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PercentualReducaoBCICMS.DataPropertyName = "PercentualReducaoBCICMS";
            this.PercentualReducaoBCICMS.ExportarParaExcel = true;
            this.PercentualReducaoBCICMS.HeaderText = "Red. BC ICMS %";
            this.PercentualReducaoBCICMS.MinimumWidth = 6;
            this.PercentualReducaoBCICMS.Name = "PercentualReducaoBCICMS";
            this.PercentualReducaoBCICMS.ReadOnly = true;
            this.PercentualReducaoBCICMS.ToolTipText = "Redução BC ICMS";
            this.PercentualReducaoBCICMS.Width = 102;
            // 
            // ValorBCICMS
            // 
            this.ValorBCICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorBCICMS.DataPropertyName = "ValorBCICMS";
            this.ValorBCICMS.ExportarParaExcel = true;
            this.ValorBCICMS.HeaderText = "BC ICMS";
            this.ValorBCICMS.MinimumWidth = 6;
            this.ValorBCICMS.Name = "ValorBCICMS";
            this.ValorBCICMS.ReadOnly = true;
            this.ValorBCICMS.ToolTipText = "Base de cálculo do ICMS";
            this.ValorBCICMS.Width = 70;
            // 
            // ValorAliquotaICMS
            // 
            this.ValorAliquotaICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorAliquotaICMS.DataPropertyName = "ValorAliquotaICMS";
            this.ValorAliquotaICMS.ExportarParaExcel = true;
            this.ValorAliquotaICMS.HeaderText = "Alíq. ICMS %";
            this.ValorAliquotaICMS.MinimumWidth = 6;
            this.ValorAliquotaICMS.Name = "ValorAliquotaICMS";
            this.ValorAliquotaICMS.ReadOnly = true;
            this.ValorAliquotaICMS.ToolTipText = "Alíquota ICMS";
            this.ValorAliquotaICMS.Width = 86;
            // 
            // ValorICMS
            // 
            this.ValorICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorICMS.DataPropertyName = "ValorICMS";
            this.ValorICMS.ExportarParaExcel = true;
            this.ValorICMS.HeaderText = "ICMS";
            this.ValorICMS.MinimumWidth = 6;
            this.ValorICMS.Name = "ValorICMS";
            this.ValorICMS.ReadOnly = true;
            this.ValorICMS.ToolTipText = "Valor ICMS";
            this.ValorICMS.Width = 55;
            // 
            // PercentualDiferimentoColumn
            // 
            this.PercentualDiferimentoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PercentualDiferimentoColumn.DataPropertyName = "PercentualDiferimento";
            this.PercentualDiferimentoColumn.ExportarParaExcel = true;
            this.PercentualDiferimentoColumn.HeaderText = "Dif %";
            this.PercentualDiferimentoColumn.MinimumWidth = 6;
            this.PercentualDiferimentoColumn.Name = "PercentualDiferimentoColumn";
            this.PercentualDiferimentoColumn.ReadOnly = true;
            this.PercentualDiferimentoColumn.ToolTipText = "Percentual de diferimento";
            this.PercentualDiferimentoColumn.Width = 52;
            // 
            // ValorMVAICMS
            // 
            this.ValorMVAICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorMVAICMS.DataPropertyName = "ValorMVAICMS";
            this.ValorMVAICMS.ExportarParaExcel = true;
            this.ValorMVAICMS.HeaderText = "MVA %";
            this.ValorMVAICMS.MinimumWidth = 6;
            this.ValorMVAICMS.Name = "ValorMVAICMS";
            this.ValorMVAICMS.ReadOnly = true;
            this.ValorMVAICMS.Width = 63;
            // 
            // PercentualReducaoBCSTICMS
            // 
            this.PercentualReducaoBCSTICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PercentualReducaoBCSTICMS.DataPropertyName = "PercentualReducaoBCSTICMS";
            this.PercentualReducaoBCSTICMS.ExportarParaExcel = true;
            this.PercentualReducaoBCSTICMS.HeaderText = "Red. BC ICMS ST %";
            this.PercentualReducaoBCSTICMS.MinimumWidth = 6;
            this.PercentualReducaoBCSTICMS.Name = "PercentualReducaoBCSTICMS";
            this.PercentualReducaoBCSTICMS.ReadOnly = true;
            this.PercentualReducaoBCSTICMS.ToolTipText = "Redução BC ICMS ST";
            this.PercentualReducaoBCSTICMS.Width = 115;
            // 
            // ValorBCSTICMS
            // 
            this.ValorBCSTICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorBCSTICMS.DataPropertyName = "ValorBCSTICMS";
            this.ValorBCSTICMS.ExportarParaExcel = true;
            this.ValorBCSTICMS.HeaderText = "BC ICMS ST";
            this.ValorBCSTICMS.MinimumWidth = 6;
            this.ValorBCSTICMS.Name = "ValorBCSTICMS";
            this.ValorBCSTICMS.ReadOnly = true;
            this.ValorBCSTICMS.ToolTipText = "Base de cálculo do ICMS ST";
            this.ValorBCSTICMS.Width = 83;
            // 
            // ValorAliquotaSTICMS
            // 
            this.ValorAliquotaSTICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorAliquotaSTICMS.DataPropertyName = "ValorAliquotaSTICMS";
            this.ValorAliquotaSTICMS.ExportarParaExcel = true;
            this.ValorAliquotaSTICMS.HeaderText = "Alíq. ICMS ST %";
            this.ValorAliquotaSTICMS.MinimumWidth = 6;
            this.ValorAliquotaSTICMS.Name = "ValorAliquotaSTICMS";
            this.ValorAliquotaSTICMS.ReadOnly = true;
            this.ValorAliquotaSTICMS.ToolTipText = "Alíquota ICMS ST";
            this.ValorAliquotaSTICMS.Width = 99;
            // 
            // ValorSTICMS
            // 
            this.ValorSTICMS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorSTICMS.DataPropertyName = "ValorSTICMS";
            this.ValorSTICMS.ExportarParaExcel = true;
            this.ValorSTICMS.HeaderText = "ICMS ST";
            this.ValorSTICMS.MinimumWidth = 6;
            this.ValorSTICMS.Name = "ValorSTICMS";
            this.ValorSTICMS.ReadOnly = true;
            this.ValorSTICMS.ToolTipText = "Valor ICMS ST";
            this.ValorSTICMS.Width = 68;
            // 
            // ValorBCPIS
            // 
            this.ValorBCPIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorBCPIS.DataPropertyName = "ValorBCPIS";
            this.ValorBCPIS.ExportarParaExcel = true;
            this.ValorBCPIS.HeaderText = "BC PIS";
            this.ValorBCPIS.MinimumWidth = 6;
            this.ValorBCPIS.Name = "ValorBCPIS";
            this.ValorBCPIS.ReadOnly = true;
            this.ValorBCPIS.Width = 60;
            // 
            // ValorPIS
            // 
            this.ValorPIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorPIS.DataPropertyName = "ValorPIS";
            this.ValorPIS.ExportarParaExcel = true;
            this.ValorPIS.HeaderText = "PIS";
            this.ValorPIS.MinimumWidth = 6;
            this.ValorPIS.Name = "ValorPIS";
            this.ValorPIS.ReadOnly = true;
            this.ValorPIS.ToolTipText = "Valor PIS";
            this.ValorPIS.Width = 45;
            // 
            // ValorBCCOFINS
            // 
            this.ValorBCCOFINS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorBCCOFINS.DataPropertyName = "ValorBCCOFINS";
            this.ValorBCCOFINS.ExportarParaExcel = true;
            this.ValorBCCOFINS.HeaderText = "BC COFINS";
            this.ValorBCCOFINS.MinimumWidth = 6;
            this.ValorBCCOFINS.Name = "ValorBCCOFINS";
            this.ValorBCCOFINS.ReadOnly = true;
            this.ValorBCCOFINS.Width = 81;
            // 
            // ValorCOFINS
            // 
            this.ValorCOFINS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorCOFINS.DataPropertyName = "ValorCOFINS";
            this.ValorCOFINS.ExportarParaExcel = true;
            this.ValorCOFINS.HeaderText = "COFINS";
            this.ValorCOFINS.MinimumWidth = 6;
            this.ValorCOFINS.Name = "ValorCOFINS";
            this.ValorCOFINS.ReadOnly = true;
            this.ValorCOFINS.ToolTipText = "Valor COFINS";
            this.ValorCOFINS.Width = 66;
            // 
            // tbpDadosNFe
            // 
            this.tbpDadosNFe.AutoState_User = true;
            this.tbpDadosNFe.BackColor = System.Drawing.Color.Transparent;
            this.tbpDadosNFe.Controls.Add(this.gbxDestinatario);
            this.tbpDadosNFe.Controls.Add(this.groupBoxDefault3);
            this.tbpDadosNFe.Controls.Add(this.gbxDadosNFe);
            this.tbpDadosNFe.EnabledAnteriorBusca = false;
            this.tbpDadosNFe.Location = new System.Drawing.Point(4, 22);
            this.tbpDadosNFe.Name = "tbpDadosNFe";
            this.tbpDadosNFe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDadosNFe.Size = new System.Drawing.Size(865, 257);
            this.tbpDadosNFe.TabIndex = 0;
            this.tbpDadosNFe.Text = "Dados da NF-e";
            this.tbpDadosNFe.UseVisualStyleBackColor = true;
            // 
            // gbxDestinatario
            // 
            this.gbxDestinatario.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxDestinatario.AutoState_User = false;
            this.gbxDestinatario.BackColor = System.Drawing.Color.Transparent;
            this.gbxDestinatario.Controls.Add(this.btnLimparDestinatario);
            this.gbxDestinatario.Controls.Add(this.btnVisualizarDestinatario);
            this.gbxDestinatario.Controls.Add(this.btnBuscarDestinatario);
            this.gbxDestinatario.Controls.Add(this.txtRazaoSocialDestinatario);
            this.gbxDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "TipoDestinatario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxDestinatario.EnabledAnteriorBusca = false;
            this.gbxDestinatario.Location = new System.Drawing.Point(6, 2);
            this.gbxDestinatario.Name = "gbxDestinatario";
            this.gbxDestinatario.Size = new System.Drawing.Size(507, 42);
            this.gbxDestinatario.TabIndex = 0;
            this.gbxDestinatario.TabStop = false;
            this.gbxDestinatario.Text = "Destinatário:";
            // 
            // txtRazaoSocialDestinatario
            // 
            this.txtRazaoSocialDestinatario.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtRazaoSocialDestinatario.AutoState_User = false;
            this.txtRazaoSocialDestinatario.BackColor = System.Drawing.SystemColors.Control;
            this.txtRazaoSocialDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "NomeDisplayDestinatario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtRazaoSocialDestinatario.EnabledAnteriorBusca = false;
            this.txtRazaoSocialDestinatario.Location = new System.Drawing.Point(6, 13);
            this.txtRazaoSocialDestinatario.Name = "txtRazaoSocialDestinatario";
            this.txtRazaoSocialDestinatario.ReadOnly = true;
            this.txtRazaoSocialDestinatario.Size = new System.Drawing.Size(304, 20);
            this.txtRazaoSocialDestinatario.TabIndex = 0;
            this.txtRazaoSocialDestinatario.TabStop = false;
            this.txtRazaoSocialDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtRazaoSocialDestinatario.ValorPadrao_User = "0";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.btnLimparEnderecoEntrega);
            this.groupBoxDefault3.Controls.Add(this.btnInformarEnderecoEntrega);
            this.groupBoxDefault3.Controls.Add(this.txtEnderecoEntrega);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(519, 2);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(340, 42);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Endereço de entrega:";
            // 
            // txtEnderecoEntrega
            // 
            this.txtEnderecoEntrega.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtEnderecoEntrega.AutoState_User = false;
            this.txtEnderecoEntrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtEnderecoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "EnderecoEntregaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtEnderecoEntrega.EnabledAnteriorBusca = false;
            this.txtEnderecoEntrega.Location = new System.Drawing.Point(7, 13);
            this.txtEnderecoEntrega.Name = "txtEnderecoEntrega";
            this.txtEnderecoEntrega.ReadOnly = true;
            this.txtEnderecoEntrega.Size = new System.Drawing.Size(198, 20);
            this.txtEnderecoEntrega.TabIndex = 0;
            this.txtEnderecoEntrega.TabStop = false;
            this.txtEnderecoEntrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtEnderecoEntrega.ValorPadrao_User = "0";
        }
    }
}
