namespace JalneRo.Estoque.NotaEntrada
{

    partial class FrmNotaEntrada
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgVolumes.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtgVolumes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVolumes.Size = new System.Drawing.Size(626, 182);
            this.dtgVolumes.StandardTab = true;
            this.dtgVolumes.TabIndex = 0;
            this.dtgVolumes.AddNewItem_User += new System.EventHandler(this.dtgVolumes_AddNewItem_User);
            this.dtgVolumes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgVolumes_RowRemoving_User);
            // 
            // especieDataGridViewTextBoxColumn
            // 
            this.especieDataGridViewTextBoxColumn.DataPropertyName = "Especie";
            this.especieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.especieDataGridViewTextBoxColumn.HeaderText = "Espécie";
            this.especieDataGridViewTextBoxColumn.Name = "especieDataGridViewTextBoxColumn";
            this.especieDataGridViewTextBoxColumn.ReadOnly = true;
            this.especieDataGridViewTextBoxColumn.Width = 90;
            //
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "Marca";
            this.marcaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            this.marcaDataGridViewTextBoxColumn.Width = 85;
            // 
            // numeracaoDataGridViewTextBoxColumn
            // 
            this.numeracaoDataGridViewTextBoxColumn.DataPropertyName = "Numeracao";
            this.numeracaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeracaoDataGridViewTextBoxColumn.HeaderText = "Num.";
            this.numeracaoDataGridViewTextBoxColumn.Name = "numeracaoDataGridViewTextBoxColumn";
            this.numeracaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeracaoDataGridViewTextBoxColumn.ToolTipText = "Numeração";
            this.numeracaoDataGridViewTextBoxColumn.Width = 70;
            // 
            // pesoLiqDataGridViewTextBoxColumn
            // 
            this.pesoLiqDataGridViewTextBoxColumn.DataPropertyName = "PesoLiq";
            this.pesoLiqDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pesoLiqDataGridViewTextBoxColumn.HeaderText = "P. líq.";
            this.pesoLiqDataGridViewTextBoxColumn.Name = "pesoLiqDataGridViewTextBoxColumn";
            this.pesoLiqDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoLiqDataGridViewTextBoxColumn.ToolTipText = "Peso líquido em Kg";
            this.pesoLiqDataGridViewTextBoxColumn.Width = 75;
            // 
            // pesoBrutoDataGridViewTextBoxColumn
            // 
            this.pesoBrutoDataGridViewTextBoxColumn.DataPropertyName = "PesoBruto";
            this.pesoBrutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pesoBrutoDataGridViewTextBoxColumn.HeaderText = "P. bruto";
            this.pesoBrutoDataGridViewTextBoxColumn.Name = "pesoBrutoDataGridViewTextBoxColumn";
            this.pesoBrutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.pesoBrutoDataGridViewTextBoxColumn.ToolTipText = "Peso bruto em Kg";
            this.pesoBrutoDataGridViewTextBoxColumn.Width = 75;
            // 
            // bdsVolumes
            // 
            this.bdsVolumes.DataMember = "VolumesTransporte";
            this.bdsVolumes.DataSource = this.bdsNotaEntrada;
            this.bdsVolumes.SupportsSorting_User = true;
            // 
            // gbxTransportadora
            // 
            this.gbxTransportadora.AutoState_User = false;
            this.gbxTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.gbxTransportadora.Controls.Add(this.txtNomeTransportadora);
            this.gbxTransportadora.Controls.Add(this.btnCadastrarTransportadora);
            this.gbxTransportadora.Controls.Add(this.uscBuscaTransportadora);
            this.gbxTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemFrete", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxTransportadora.EnabledAnteriorBusca = false;
            this.gbxTransportadora.Location = new System.Drawing.Point(6, 68);
            this.gbxTransportadora.Name = "gbxTransportadora";
            this.gbxTransportadora.Size = new System.Drawing.Size(259, 54);
            this.gbxTransportadora.TabIndex = 1;
            this.gbxTransportadora.TabStop = false;
            this.gbxTransportadora.Text = "Transportadora:";
            // 
            // txtNomeTransportadora
            // 
            this.txtNomeTransportadora.AutoState_User = false;
            this.txtNomeTransportadora.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "RazaoSocialTransportadora", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNomeTransportadora.EnabledAnteriorBusca = false;
            this.txtNomeTransportadora.Location = new System.Drawing.Point(8, 34);
            this.txtNomeTransportadora.Name = "txtNomeTransportadora";
            this.txtNomeTransportadora.ReadOnly = true;
            this.txtNomeTransportadora.Size = new System.Drawing.Size(216, 20);
            this.txtNomeTransportadora.TabIndex = 2;
            this.txtNomeTransportadora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeTransportadora.ValorPadrao_User = "0";
            this.txtNomeTransportadora.Visible = false;
            // 
            // btnCadastrarTransportadora
            // 
            this.btnCadastrarTransportadora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadastrarTransportadora.AutoState_User = true;
            this.btnCadastrarTransportadora.EnabledAnteriorBusca = false;
            this.btnCadastrarTransportadora.Image = global::JalneRo.Properties.Resources.add;
            this.btnCadastrarTransportadora.Location = new System.Drawing.Point(226, 32);
            this.btnCadastrarTransportadora.Name = "btnCadastrarTransportadora";
            this.btnCadastrarTransportadora.Size = new System.Drawing.Size(26, 24);
            this.btnCadastrarTransportadora.TabIndex = 3;
            this.toolTipDefault1.SetToolTip(this.btnCadastrarTransportadora, "Cadastrar transportadora");
            this.btnCadastrarTransportadora.UseVisualStyleBackColor = true;
            this.btnCadastrarTransportadora.Visible = false;
            this.btnCadastrarTransportadora.Click += new System.EventHandler(this.btnCadastrarTransportadora_Click);
            // 
            // uscBuscaTransportadora
            // 
            this.uscBuscaTransportadora.AutoState_User = true;
            this.uscBuscaTransportadora.BackColor = System.Drawing.SystemColors.Control;
            this.uscBuscaTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "RazaoSocialTransportadora", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaTransportadora.EnabledAnteriorBusca = false;
            this.uscBuscaTransportadora.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaTransportadora.FrmModeloBusca = this.frmTransportadoraBusca;
            this.uscBuscaTransportadora.Location = new System.Drawing.Point(7, 20);
            this.uscBuscaTransportadora.MostrarBotao = true;
            this.uscBuscaTransportadora.Name = "uscBuscaTransportadora";
            this.uscBuscaTransportadora.ReadOnly_User = true;
            this.uscBuscaTransportadora.Size = new System.Drawing.Size(246, 22);
            this.uscBuscaTransportadora.TabIndex = 1;
            this.uscBuscaTransportadora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaTransportadora.Visualizar_User += new System.EventHandler(this.uscBuscaTransportadora_Visualizar_User);
            this.uscBuscaTransportadora.Limpar_User += new System.EventHandler(this.uscBuscaTransportadora_Limpar_User);
            // 
            // frmTransportadoraBusca
            // 
            this.frmTransportadoraBusca.AbreFiltrado_User = true;
            this.frmTransportadoraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.ClientSize = new System.Drawing.Size(563, 347);
            this.frmTransportadoraBusca.FiltroCodigo = "";
            this.frmTransportadoraBusca.FrmModeloBusca = null;
            this.frmTransportadoraBusca.FrmOwner = null;
            this.frmTransportadoraBusca.HelpKeyword_User = null;
            this.frmTransportadoraBusca.KeyPreview = true;
            this.frmTransportadoraBusca.Location = new System.Drawing.Point(393, 171);
            this.frmTransportadoraBusca.MinimizeBox = false;
            this.frmTransportadoraBusca.MinimumSize = new System.Drawing.Size(579, 383);
            this.frmTransportadoraBusca.Name = "frmTransportadoraBusca";
            this.frmTransportadoraBusca.ShowIcon = false;
            this.frmTransportadoraBusca.ShowInTaskbar = false;
            this.frmTransportadoraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTransportadoraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTransportadoraBusca.Text = "Buscar transportadora";
            this.frmTransportadoraBusca.Visible = false;
            this.frmTransportadoraBusca.btnInAltClick_user += new System.EventHandler(this.FrmTransportadoraBusca_btnInAltClick_user);
            // 
            // pnlVeiculo
            // 
            this.pnlVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlVeiculo.AutoState_User = false;
            this.pnlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.pnlVeiculo.Controls.Add(this.chkInformarVeiculo);
            this.pnlVeiculo.Controls.Add(this.gbxVeiculo);
            this.pnlVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemFrete", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlVeiculo.EnabledAnteriorBusca = false;
            this.pnlVeiculo.Location = new System.Drawing.Point(2, 128);
            this.pnlVeiculo.Name = "pnlVeiculo";
            this.pnlVeiculo.Size = new System.Drawing.Size(266, 85);
            this.pnlVeiculo.TabIndex = 2;
            // 
            // chkInformarVeiculo
            // 
            this.chkInformarVeiculo.AutoSize = true;
            this.chkInformarVeiculo.AutoState_User = true;
            this.chkInformarVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNotaEntrada, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.gbxVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxVeiculo.EnabledAnteriorBusca = false;
            this.gbxVeiculo.Location = new System.Drawing.Point(4, 2);
            this.gbxVeiculo.Name = "gbxVeiculo";
            this.gbxVeiculo.Size = new System.Drawing.Size(259, 80);
            this.gbxVeiculo.TabIndex = 1;
            this.gbxVeiculo.TabStop = false;
            // 
            // cmbUf
            // 
            this.cmbUf.AutoState_User = true;
            this.cmbUf.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsNotaEntrada, "SiglaEstadoTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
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
            this.cmbUf.Location = new System.Drawing.Point(205, 45);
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
            this.txtRntc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "RNTCTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRntc.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtRntc.EnabledAnteriorBusca = false;
            this.txtRntc.Location = new System.Drawing.Point(94, 46);
            this.txtRntc.Name = "txtRntc";
            this.txtRntc.ReadOnly = true;
            this.txtRntc.Size = new System.Drawing.Size(105, 20);
            this.txtRntc.TabIndex = 1;
            this.txtRntc.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtRntc.ValorPadrao_User = "0";
            // 
            // mskPlaca
            // 
            this.mskPlaca.AutoState_User = true;
            this.mskPlaca.BackColor = System.Drawing.SystemColors.Control;
            this.mskPlaca.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNotaEntrada, "PlacaVeiculoTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemVeiculo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.mskPlaca.EnabledAnteriorBusca = false;
            this.mskPlaca.Location = new System.Drawing.Point(7, 46);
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
            this.labelDefault34.Location = new System.Drawing.Point(205, 32);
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
            this.labelDefault33.Location = new System.Drawing.Point(93, 32);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(40, 13);
            this.labelDefault33.TabIndex = 1;
            this.labelDefault33.Text = "RNTC:";
            // 
            // labelDefault32
            // 
            this.labelDefault32.AutoSize = true;
            this.labelDefault32.AutoState_User = true;
            this.labelDefault32.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault32.EnabledAnteriorBusca = false;
            this.labelDefault32.Location = new System.Drawing.Point(6, 32);
            this.labelDefault32.Name = "labelDefault32";
            this.labelDefault32.Size = new System.Drawing.Size(37, 13);
            this.labelDefault32.TabIndex = 0;
            this.labelDefault32.Text = "Placa:";
            // 
            // tbpCobranca
            // 
            this.tbpCobranca.AutoState_User = true;
            this.tbpCobranca.BackColor = System.Drawing.Color.Transparent;
            this.tbpCobranca.Controls.Add(this.gbxDuplicatas);
            this.tbpCobranca.Controls.Add(this.gbxFatura);
            this.tbpCobranca.EnabledAnteriorBusca = false;
            this.tbpCobranca.Location = new System.Drawing.Point(4, 22);
            this.tbpCobranca.Name = "tbpCobranca";
            this.tbpCobranca.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCobranca.Size = new System.Drawing.Size(919, 216);
            this.tbpCobranca.TabIndex = 3;
            this.tbpCobranca.Text = "Cobrança";
            this.tbpCobranca.UseVisualStyleBackColor = true;
            // 
            // gbxDuplicatas
            // 
            this.gbxDuplicatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDuplicatas.AutoState_User = true;
            this.gbxDuplicatas.BackColor = System.Drawing.Color.Transparent;
            this.gbxDuplicatas.Controls.Add(this.dtgDuplicatas);
            this.gbxDuplicatas.EnabledAnteriorBusca = false;
            this.gbxDuplicatas.Location = new System.Drawing.Point(342, 6);
            this.gbxDuplicatas.Name = "gbxDuplicatas";
            this.gbxDuplicatas.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxDuplicatas.Size = new System.Drawing.Size(569, 204);
            this.gbxDuplicatas.TabIndex = 1;
            this.gbxDuplicatas.TabStop = false;
            this.gbxDuplicatas.Text = "Duplicatas:";
            // 
            // dtgDuplicatas
            // 
            this.dtgDuplicatas.AllowUserToAddRows = false;
            this.dtgDuplicatas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDuplicatas.AllowUserToResizeRows = false;
            this.dtgDuplicatas.AutoGenerateColumns = false;
            this.dtgDuplicatas.AutoState_User = true;
            this.dtgDuplicatas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDuplicatas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDuplicatas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDuplicatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDuplicatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDuplicatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nroDuplicataDataGridViewTextBoxColumn,
            this.dtVencDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dtgDuplicatas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDuplicatas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDuplicatas.DataSource = this.bdsDuplicatas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDuplicatas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDuplicatas.EnabledAnteriorBusca = false;
            this.dtgDuplicatas.Location = new System.Drawing.Point(7, 15);
            this.dtgDuplicatas.Name = "dtgDuplicatas";
            this.dtgDuplicatas.ReadOnly = true;
            this.dtgDuplicatas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDuplicatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgDuplicatas.RowHeadersWidth = 25;
            this.dtgDuplicatas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDuplicatas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDuplicatas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDuplicatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDuplicatas.Size = new System.Drawing.Size(555, 182);
            this.dtgDuplicatas.StandardTab = true;
            this.dtgDuplicatas.TabIndex = 0;
            this.dtgDuplicatas.AddNewItem_User += new System.EventHandler(this.dtgDuplicatas_AddNewItem_User);
            this.dtgDuplicatas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDuplicatas_RowRemoving_User);
            // 
            // nroDuplicataDataGridViewTextBoxColumn
            // 
            this.nroDuplicataDataGridViewTextBoxColumn.DataPropertyName = "NroDuplicata";
            this.nroDuplicataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nroDuplicataDataGridViewTextBoxColumn.HeaderText = "Número";
            this.nroDuplicataDataGridViewTextBoxColumn.Name = "nroDuplicataDataGridViewTextBoxColumn";
            this.nroDuplicataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtVencDataGridViewTextBoxColumn
            // 
            this.dtVencDataGridViewTextBoxColumn.DataPropertyName = "DtVenc";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dtVencDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtVencDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dtVencDataGridViewTextBoxColumn.HeaderText = "Dt. venc.";
            this.dtVencDataGridViewTextBoxColumn.Name = "dtVencDataGridViewTextBoxColumn";
            this.dtVencDataGridViewTextBoxColumn.ReadOnly = true;
            this.dtVencDataGridViewTextBoxColumn.ToolTipText = "Data de vencimento";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsDuplicatas
            // 
            this.bdsDuplicatas.AllowNew = false;
            this.bdsDuplicatas.DataMember = "DuplicatasCobranca";
            this.bdsDuplicatas.DataSource = this.bdsNotaEntrada;
            this.bdsDuplicatas.SupportsSorting_User = true;
            // 
            // gbxFatura
            // 
            this.gbxFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxFatura.AutoState_User = true;
            this.gbxFatura.BackColor = System.Drawing.Color.Transparent;
            this.gbxFatura.Controls.Add(this.txtValorLiquidoCobranca);
            this.gbxFatura.Controls.Add(this.txtValorDescontoCobranca);
            this.gbxFatura.Controls.Add(this.txtValorOriginalCobranca);
            this.gbxFatura.Controls.Add(this.txtNumeroCobranca);
            this.gbxFatura.Controls.Add(this.labelDefault38);
            this.gbxFatura.Controls.Add(this.labelDefault37);
            this.gbxFatura.Controls.Add(this.labelDefault36);
            this.gbxFatura.Controls.Add(this.labelDefault35);
            this.gbxFatura.EnabledAnteriorBusca = false;
            this.gbxFatura.Location = new System.Drawing.Point(6, 6);
            this.gbxFatura.Name = "gbxFatura";
            this.gbxFatura.Size = new System.Drawing.Size(330, 204);
            this.gbxFatura.TabIndex = 0;
            this.gbxFatura.TabStop = false;
            this.gbxFatura.Text = "Fatura:";
            // 
            // txtValorLiquidoCobranca
            // 
            this.txtValorLiquidoCobranca.AutoState_User = true;
            this.txtValorLiquidoCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorLiquidoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorLiquidoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorLiquidoCobranca.EnabledAnteriorBusca = false;
            this.txtValorLiquidoCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtValorLiquidoCobranca.Location = new System.Drawing.Point(220, 86);
            this.txtValorLiquidoCobranca.Name = "txtValorLiquidoCobranca";
            this.txtValorLiquidoCobranca.ReadOnly = true;
            this.txtValorLiquidoCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorLiquidoCobranca.TabIndex = 3;
            this.txtValorLiquidoCobranca.Text = "0";
            this.txtValorLiquidoCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorLiquidoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Double;
            this.txtValorLiquidoCobranca.ValorPadrao_User = "0";
            // 
            // txtValorDescontoCobranca
            // 
            this.txtValorDescontoCobranca.AutoState_User = true;
            this.txtValorDescontoCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorDescontoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorDescontoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorDescontoCobranca.EnabledAnteriorBusca = false;
            this.txtValorDescontoCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtValorDescontoCobranca.Location = new System.Drawing.Point(117, 86);
            this.txtValorDescontoCobranca.Name = "txtValorDescontoCobranca";
            this.txtValorDescontoCobranca.ReadOnly = true;
            this.txtValorDescontoCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorDescontoCobranca.TabIndex = 2;
            this.txtValorDescontoCobranca.Text = "0";
            this.txtValorDescontoCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDescontoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Double;
            this.txtValorDescontoCobranca.ValorPadrao_User = "0";
            // 
            // txtValorOriginalCobranca
            // 
            this.txtValorOriginalCobranca.AutoState_User = true;
            this.txtValorOriginalCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorOriginalCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorOriginalCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOriginalCobranca.EnabledAnteriorBusca = false;
            this.txtValorOriginalCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtValorOriginalCobranca.Location = new System.Drawing.Point(14, 86);
            this.txtValorOriginalCobranca.Name = "txtValorOriginalCobranca";
            this.txtValorOriginalCobranca.ReadOnly = true;
            this.txtValorOriginalCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorOriginalCobranca.TabIndex = 1;
            this.txtValorOriginalCobranca.Text = "0";
            this.txtValorOriginalCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOriginalCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Double;
            this.txtValorOriginalCobranca.ValorPadrao_User = "0";
            // 
            // txtNumeroCobranca
            // 
            this.txtNumeroCobranca.AutoState_User = true;
            this.txtNumeroCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "NumeroFaturaCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroCobranca.EnabledAnteriorBusca = false;
            this.txtNumeroCobranca.Location = new System.Drawing.Point(14, 47);
            this.txtNumeroCobranca.Name = "txtNumeroCobranca";
            this.txtNumeroCobranca.ReadOnly = true;
            this.txtNumeroCobranca.Size = new System.Drawing.Size(200, 20);
            this.txtNumeroCobranca.TabIndex = 0;
            this.txtNumeroCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroCobranca.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(219, 72);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(86, 13);
            this.labelDefault38.TabIndex = 3;
            this.labelDefault38.Text = "Valor líquido R$:";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(116, 72);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(73, 13);
            this.labelDefault37.TabIndex = 2;
            this.labelDefault37.Text = "Desconto R$:";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(13, 72);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(87, 13);
            this.labelDefault36.TabIndex = 1;
            this.labelDefault36.Text = "Valor original R$:";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(13, 33);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(47, 13);
            this.labelDefault35.TabIndex = 0;
            this.labelDefault35.Text = "Número:";
            // 
            // tbpInformacoesAdicionais
            // 
            this.tbpInformacoesAdicionais.AutoState_User = true;
            this.tbpInformacoesAdicionais.BackColor = System.Drawing.Color.Transparent;
            this.tbpInformacoesAdicionais.Controls.Add(this.gbxProcessosReferenciados);
            this.tbpInformacoesAdicionais.Controls.Add(this.gbxObsContribuinte);
            this.tbpInformacoesAdicionais.Controls.Add(this.gbxInformacoesComplementares);
            this.tbpInformacoesAdicionais.EnabledAnteriorBusca = false;
            this.tbpInformacoesAdicionais.Location = new System.Drawing.Point(4, 22);
            this.tbpInformacoesAdicionais.Name = "tbpInformacoesAdicionais";
            this.tbpInformacoesAdicionais.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInformacoesAdicionais.Size = new System.Drawing.Size(919, 216);
            this.tbpInformacoesAdicionais.TabIndex = 4;
            this.tbpInformacoesAdicionais.Text = "Informações adicionais";
            this.tbpInformacoesAdicionais.UseVisualStyleBackColor = true;
            // 
            // gbxProcessosReferenciados
            // 
            this.gbxProcessosReferenciados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxProcessosReferenciados.AutoState_User = true;
            this.gbxProcessosReferenciados.BackColor = System.Drawing.Color.Transparent;
            this.gbxProcessosReferenciados.Controls.Add(this.dtgProcessosReferenciados);
            this.gbxProcessosReferenciados.EnabledAnteriorBusca = false;
            this.gbxProcessosReferenciados.Location = new System.Drawing.Point(408, 114);
            this.gbxProcessosReferenciados.Name = "gbxProcessosReferenciados";
            this.gbxProcessosReferenciados.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxProcessosReferenciados.Size = new System.Drawing.Size(503, 96);
            this.gbxProcessosReferenciados.TabIndex = 2;
            this.gbxProcessosReferenciados.TabStop = false;
            this.gbxProcessosReferenciados.Text = "Processos referenciados:";
            // 
            // dtgProcessosReferenciados
            // 
            this.dtgProcessosReferenciados.AllowUserToAddRows = false;
            this.dtgProcessosReferenciados.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProcessosReferenciados.AllowUserToResizeRows = false;
            this.dtgProcessosReferenciados.AutoGenerateColumns = false;
            this.dtgProcessosReferenciados.AutoState_User = true;
            this.dtgProcessosReferenciados.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProcessosReferenciados.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProcessosReferenciados.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProcessosReferenciados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgProcessosReferenciados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProcessosReferenciados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processoDataGridViewTextBoxColumn,
            this.origemDescricaoDataGridViewTextBoxColumn});
            this.dtgProcessosReferenciados.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProcessosReferenciados.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProcessosReferenciados.DataSource = this.bdsProcessosReferenciados;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProcessosReferenciados.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgProcessosReferenciados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgProcessosReferenciados.EnabledAnteriorBusca = false;
            this.dtgProcessosReferenciados.Location = new System.Drawing.Point(7, 15);
            this.dtgProcessosReferenciados.Name = "dtgProcessosReferenciados";
            this.dtgProcessosReferenciados.ReadOnly = true;
            this.dtgProcessosReferenciados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProcessosReferenciados.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgProcessosReferenciados.RowHeadersWidth = 25;
            this.dtgProcessosReferenciados.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProcessosReferenciados.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProcessosReferenciados.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProcessosReferenciados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProcessosReferenciados.Size = new System.Drawing.Size(489, 74);
            this.dtgProcessosReferenciados.StandardTab = true;
            this.dtgProcessosReferenciados.TabIndex = 0;
            this.dtgProcessosReferenciados.AddNewItem_User += new System.EventHandler(this.dtgProcessosReferenciados_AddNewItem_User);
            this.dtgProcessosReferenciados.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProcessosReferenciados_RowRemoving_User);
            // 
            // processoDataGridViewTextBoxColumn
            // 
            this.processoDataGridViewTextBoxColumn.DataPropertyName = "Processo";
            this.processoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.processoDataGridViewTextBoxColumn.HeaderText = "Processo";
            this.processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
            this.processoDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoDataGridViewTextBoxColumn.Width = 140;
            // 
            // origemDescricaoDataGridViewTextBoxColumn
            // 
            this.origemDescricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.origemDescricaoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoOrigem";
            this.origemDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.origemDescricaoDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDescricaoDataGridViewTextBoxColumn.Name = "origemDescricaoDataGridViewTextBoxColumn";
            this.origemDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsProcessosReferenciados
            // 
            this.bdsProcessosReferenciados.DataMember = "ProcessosReferenciados";
            this.bdsProcessosReferenciados.DataSource = this.bdsNotaEntrada;
            this.bdsProcessosReferenciados.SupportsSorting_User = true;
            // 
            // gbxObsContribuinte
            // 
            this.gbxObsContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxObsContribuinte.AutoState_User = true;
            this.gbxObsContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.gbxObsContribuinte.Controls.Add(this.dtgObsContribuinte);
            this.gbxObsContribuinte.EnabledAnteriorBusca = false;
            this.gbxObsContribuinte.Location = new System.Drawing.Point(408, 6);
            this.gbxObsContribuinte.Name = "gbxObsContribuinte";
            this.gbxObsContribuinte.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxObsContribuinte.Size = new System.Drawing.Size(503, 102);
            this.gbxObsContribuinte.TabIndex = 1;
            this.gbxObsContribuinte.TabStop = false;
            this.gbxObsContribuinte.Text = "Observações do contribuinte:";
            // 
            // dtgObsContribuinte
            // 
            this.dtgObsContribuinte.AllowUserToAddRows = false;
            this.dtgObsContribuinte.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgObsContribuinte.AllowUserToResizeRows = false;
            this.dtgObsContribuinte.AutoGenerateColumns = false;
            this.dtgObsContribuinte.AutoState_User = true;
            this.dtgObsContribuinte.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgObsContribuinte.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgObsContribuinte.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgObsContribuinte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtgObsContribuinte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgObsContribuinte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.campoDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn});
            this.dtgObsContribuinte.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgObsContribuinte.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgObsContribuinte.DataSource = this.bdsObsContribuinte;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgObsContribuinte.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtgObsContribuinte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgObsContribuinte.EnabledAnteriorBusca = false;
            this.dtgObsContribuinte.Location = new System.Drawing.Point(7, 15);
            this.dtgObsContribuinte.Name = "dtgObsContribuinte";
            this.dtgObsContribuinte.ReadOnly = true;
            this.dtgObsContribuinte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgObsContribuinte.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtgObsContribuinte.RowHeadersWidth = 25;
            this.dtgObsContribuinte.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgObsContribuinte.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgObsContribuinte.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgObsContribuinte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgObsContribuinte.Size = new System.Drawing.Size(489, 80);
            this.dtgObsContribuinte.StandardTab = true;
            this.dtgObsContribuinte.TabIndex = 0;
            this.dtgObsContribuinte.AddNewItem_User += new System.EventHandler(this.dtgObsContribuinte_AddNewItem_User);
            this.dtgObsContribuinte.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgObsContribuinte_RowRemoving_User);
            // 
            // campoDataGridViewTextBoxColumn
            // 
            this.campoDataGridViewTextBoxColumn.DataPropertyName = "Campo";
            this.campoDataGridViewTextBoxColumn.ExportarParaExcel = true;
        }
    }
}
