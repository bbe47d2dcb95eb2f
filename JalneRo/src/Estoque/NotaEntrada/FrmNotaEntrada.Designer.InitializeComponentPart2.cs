namespace JalneRo.Estoque.NotaEntrada
{
    partial class FrmNotaEntrada
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNomeFantasiaDestinatario.EnabledAnteriorBusca = false;
            this.txtNomeFantasiaDestinatario.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeFantasiaDestinatario.Location = new System.Drawing.Point(399, 32);
            this.txtNomeFantasiaDestinatario.Name = "txtNomeFantasiaDestinatario";
            this.txtNomeFantasiaDestinatario.ReadOnly = true;
            this.txtNomeFantasiaDestinatario.Size = new System.Drawing.Size(495, 20);
            this.txtNomeFantasiaDestinatario.TabIndex = 9;
            this.txtNomeFantasiaDestinatario.TabStop = false;
            this.txtNomeFantasiaDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NomePessoa;
            this.txtNomeFantasiaDestinatario.ValorPadrao_User = "0";
            // 
            // txtRazaoSocialDestinatario
            // 
            this.txtRazaoSocialDestinatario.AutoState_User = false;
            this.txtRazaoSocialDestinatario.BackColor = System.Drawing.SystemColors.Control;
            this.txtRazaoSocialDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "RazaoSocialEmitente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtRazaoSocialDestinatario.EnabledAnteriorBusca = false;
            this.txtRazaoSocialDestinatario.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRazaoSocialDestinatario.Location = new System.Drawing.Point(12, 32);
            this.txtRazaoSocialDestinatario.Name = "txtRazaoSocialDestinatario";
            this.txtRazaoSocialDestinatario.ReadOnly = true;
            this.txtRazaoSocialDestinatario.Size = new System.Drawing.Size(381, 20);
            this.txtRazaoSocialDestinatario.TabIndex = 8;
            this.txtRazaoSocialDestinatario.TabStop = false;
            this.txtRazaoSocialDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NomePessoa;
            this.txtRazaoSocialDestinatario.ValorPadrao_User = "0";
            // 
            // mskCpfCnpjDestinatario
            // 
            this.mskCpfCnpjDestinatario.AutoState_User = false;
            this.mskCpfCnpjDestinatario.BackColor = System.Drawing.SystemColors.Control;
            this.mskCpfCnpjDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNotaEntrada, "CpfCnpjEmitente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.mskCpfCnpjDestinatario.EnabledAnteriorBusca = false;
            this.mskCpfCnpjDestinatario.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mskCpfCnpjDestinatario.Location = new System.Drawing.Point(118, 69);
            this.mskCpfCnpjDestinatario.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpjDestinatario.Name = "mskCpfCnpjDestinatario";
            this.mskCpfCnpjDestinatario.ReadOnly = true;
            this.mskCpfCnpjDestinatario.Size = new System.Drawing.Size(126, 20);
            this.mskCpfCnpjDestinatario.TabIndex = 7;
            this.mskCpfCnpjDestinatario.TabStop = false;
            this.mskCpfCnpjDestinatario.TextSemMascara_User = "";
            // 
            // txtCodigoDestinatario
            // 
            this.txtCodigoDestinatario.AutoState_User = false;
            this.txtCodigoDestinatario.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "CodigoEmitente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigoDestinatario.EnabledAnteriorBusca = false;
            this.txtCodigoDestinatario.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodigoDestinatario.Location = new System.Drawing.Point(12, 69);
            this.txtCodigoDestinatario.Name = "txtCodigoDestinatario";
            this.txtCodigoDestinatario.ReadOnly = true;
            this.txtCodigoDestinatario.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoDestinatario.TabIndex = 6;
            this.txtCodigoDestinatario.TabStop = false;
            this.txtCodigoDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NomePessoa;
            this.txtCodigoDestinatario.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(11, 18);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(71, 13);
            this.labelDefault22.TabIndex = 4;
            this.labelDefault22.Text = "Razão social:";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(398, 18);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(78, 13);
            this.labelDefault21.TabIndex = 3;
            this.labelDefault21.Text = "Nome fantasia:";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(117, 55);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(62, 13);
            this.labelDefault20.TabIndex = 2;
            this.labelDefault20.Text = "CPF/CNPJ:";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(11, 55);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(43, 13);
            this.labelDefault19.TabIndex = 1;
            this.labelDefault19.Text = "Código:";
            // 
            // btnCadastrarEmitente
            // 
            this.btnCadastrarEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadastrarEmitente.AutoState_User = true;
            this.btnCadastrarEmitente.EnabledAnteriorBusca = false;
            this.btnCadastrarEmitente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastrarEmitente.Image = global::JalneRo.Properties.Resources.add;
            this.btnCadastrarEmitente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastrarEmitente.Location = new System.Drawing.Point(761, 67);
            this.btnCadastrarEmitente.Name = "btnCadastrarEmitente";
            this.btnCadastrarEmitente.Size = new System.Drawing.Size(134, 24);
            this.btnCadastrarEmitente.TabIndex = 10;
            this.btnCadastrarEmitente.Text = "Cadastrar fornecedor     ";
            this.btnCadastrarEmitente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCadastrarEmitente.UseVisualStyleBackColor = true;
            this.btnCadastrarEmitente.Visible = false;
            this.btnCadastrarEmitente.Click += new System.EventHandler(this.btnCadastrarFornecedor_Click);
            // 
            // tbpItens
            // 
            this.tbpItens.AutoState_User = true;
            this.tbpItens.BackColor = System.Drawing.Color.Transparent;
            this.tbpItens.Controls.Add(this.chkSelectAllProdutos);
            this.tbpItens.Controls.Add(this.labelDefault18);
            this.tbpItens.Controls.Add(this.dtgProdutos);
            this.tbpItens.EnabledAnteriorBusca = false;
            this.tbpItens.Location = new System.Drawing.Point(4, 22);
            this.tbpItens.Name = "tbpItens";
            this.tbpItens.Padding = new System.Windows.Forms.Padding(3);
            this.tbpItens.Size = new System.Drawing.Size(919, 216);
            this.tbpItens.TabIndex = 1;
            this.tbpItens.Text = "Produtos";
            this.tbpItens.UseVisualStyleBackColor = true;
            // 
            // chkSelectAllProdutos
            // 
            this.chkSelectAllProdutos.AutoSize = true;
            this.chkSelectAllProdutos.AutoState_User = true;
            this.chkSelectAllProdutos.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAllProdutos.ContextMenuStrip = this.cmsSelectAllProdutosOpcoes;
            this.chkSelectAllProdutos.EnabledAnteriorBusca = false;
            this.chkSelectAllProdutos.Location = new System.Drawing.Point(13, 10);
            this.chkSelectAllProdutos.Name = "chkSelectAllProdutos";
            this.chkSelectAllProdutos.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllProdutos.TabIndex = 1;
            this.chkSelectAllProdutos.TabStop = false;
            this.toolTipDefault1.SetToolTip(this.chkSelectAllProdutos, "Clique direito do mouse para mais opções de seleção");
            this.chkSelectAllProdutos.UseVisualStyleBackColor = false;
            this.chkSelectAllProdutos.CheckedChanged += new System.EventHandler(this.chkSelectAllProdutos_CheckedChanged);
            // 
            // cmsSelectAllProdutosOpcoes
            // 
            this.cmsSelectAllProdutosOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSelecionarSomenteNaoRelacionados});
            this.cmsSelectAllProdutosOpcoes.Name = "cmsSelectAllProdutosOpcoes";
            this.cmsSelectAllProdutosOpcoes.Size = new System.Drawing.Size(271, 54);
            // 
            // tsmSelecionarSomenteNaoRelacionados
            // 
            this.tsmSelecionarSomenteNaoRelacionados.Name = "tsmSelecionarSomenteNaoRelacionados";
            this.tsmSelecionarSomenteNaoRelacionados.Size = new System.Drawing.Size(270, 22);
            this.tsmSelecionarSomenteNaoRelacionados.Text = "Selecionar somente não relacionados";
            this.tsmSelecionarSomenteNaoRelacionados.Click += new System.EventHandler(this.tsmSelecionarSomenteNaoRelacionados_Click);
            // 
            // labelDefault18
            // 
            this.labelDefault18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault18.Location = new System.Drawing.Point(6, 200);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(779, 13);
            this.labelDefault18.TabIndex = 1;
            this.labelDefault18.Text = "* Qtd Prod.: Quantidade de produtos para uma unidade da nota fiscal. Para produtos" +
    " vendidos por unidade e recebidos em caixa, informar qtd de produtos na caixa.";
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = true;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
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
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.ordemSeqDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.CodigoProduto,
            this.descricaoDataGridViewTextBoxColumn,
            this.DescricaoProduto,
            this.CodBarrasACadastrar,
            this.unidadeDataGridViewTextBoxColumn,
            this.nCMDataGridViewTextBoxColumn,
            this.CodSitTribICMS,
            this.cFOPDescricaoDataGridViewTextBoxColumn,
            this.PrecoVendaProduto,
            this.qtdDataGridViewTextBoxColumn,
            this.ValorBrutoUnitario,
            this.descontoPercentagemDataGridViewTextBoxColumn,
            this.ValorLiquidoTotal,
            this.QtdProduto,
            this.ValorDiferencialAliquotaIcms,
            this.ValorDespesaICMSST,
            this.valorDespesaFcpStColumn,
            this.ValorSTICMS,
            this.ValorFrete,
            this.ValorSeguro,
            this.ValorOutrasDespesas});
            this.dtgProdutos.ContextMenuStrip = this.cmsItens;
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(6, 6);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.RowHeadersVisible = false;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(905, 191);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 0;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.UpdateItem_User += new System.EventHandler(this.dtgProdutos_UpdateItem_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            this.dtgProdutos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellContentClick);
            this.dtgProdutos.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellContentDoubleClick);
            this.dtgProdutos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellValueChanged);
            this.dtgProdutos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgProdutos_DataBindingComplete);
            this.dtgProdutos.Sorted += new System.EventHandler(this.dtgProdutos_Sorted);
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.Frozen = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.ReadOnly = true;
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.Width = 25;
            // 
            // ordemSeqDataGridViewTextBoxColumn
            // 
            this.ordemSeqDataGridViewTextBoxColumn.DataPropertyName = "OrdemSeq";
            this.ordemSeqDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ordemSeqDataGridViewTextBoxColumn.HeaderText = "Item";
            this.ordemSeqDataGridViewTextBoxColumn.Name = "ordemSeqDataGridViewTextBoxColumn";
            this.ordemSeqDataGridViewTextBoxColumn.ReadOnly = true;
            this.ordemSeqDataGridViewTextBoxColumn.ToolTipText = "Posição do item na lista";
            this.ordemSeqDataGridViewTextBoxColumn.Width = 34;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Cód. fornec.";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.ToolTipText = "Código do produto usado pelo fornecedor";
            this.codigoDataGridViewTextBoxColumn.Visible = false;
            this.codigoDataGridViewTextBoxColumn.Width = 92;
            // 
            // CodigoProduto
            // 
            this.CodigoProduto.DataPropertyName = "CodigoProduto";
            this.CodigoProduto.ExportarParaExcel = true;
            this.CodigoProduto.HeaderText = "Código";
            this.CodigoProduto.Name = "CodigoProduto";
            this.CodigoProduto.ReadOnly = true;
            this.CodigoProduto.ToolTipText = "Código do produto";
            this.CodigoProduto.Width = 69;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição fornec.";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.ToolTipText = "Descrição do item usada pelo fornecedor";
            this.descricaoDataGridViewTextBoxColumn.Visible = false;
            this.descricaoDataGridViewTextBoxColumn.Width = 155;
            // 
            // DescricaoProduto
            // 
            this.DescricaoProduto.DataPropertyName = "DescricaoProduto";
            this.DescricaoProduto.ExportarParaExcel = true;
            this.DescricaoProduto.HeaderText = "Descrição";
            this.DescricaoProduto.Name = "DescricaoProduto";
            this.DescricaoProduto.ReadOnly = true;
            this.DescricaoProduto.ToolTipText = "Descrição do produto";
            this.DescricaoProduto.Width = 155;
            // 
            // CodBarrasACadastrar
            // 
            this.CodBarrasACadastrar.DataPropertyName = "CodBarrasACadastrar";
            this.CodBarrasACadastrar.ExportarParaExcel = true;
            this.CodBarrasACadastrar.HeaderText = "Código de barras";
            this.CodBarrasACadastrar.Name = "CodBarrasACadastrar";
            this.CodBarrasACadastrar.ReadOnly = true;
            this.CodBarrasACadastrar.ToolTipText = "Código de barras a ser cadastrado no produto";
            this.CodBarrasACadastrar.Width = 110;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade usada pelo fornecedor";
            this.unidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // nCMDataGridViewTextBoxColumn
            // 
            this.nCMDataGridViewTextBoxColumn.DataPropertyName = "NCM";
            this.nCMDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nCMDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.nCMDataGridViewTextBoxColumn.Name = "nCMDataGridViewTextBoxColumn";
            this.nCMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nCMDataGridViewTextBoxColumn.ToolTipText = "Nomenclatura Comum do Mercosul";
            this.nCMDataGridViewTextBoxColumn.Width = 56;
            // 
            // CodSitTribICMS
            // 
            this.CodSitTribICMS.DataPropertyName = "CodSitTribICMS";
            this.CodSitTribICMS.ExportarParaExcel = true;
            this.CodSitTribICMS.HeaderText = "CST";
            this.CodSitTribICMS.Name = "CodSitTribICMS";
            this.CodSitTribICMS.ReadOnly = true;
            this.CodSitTribICMS.ToolTipText = "Código da Situação Tributária de ICMS";
            this.CodSitTribICMS.Width = 33;
            // 
            // cFOPDescricaoDataGridViewTextBoxColumn
            // 
            this.cFOPDescricaoDataGridViewTextBoxColumn.DataPropertyName = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.Name = "cFOPDescricaoDataGridViewTextBoxColumn";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.ToolTipText = "Código Fiscal de Operações e Prestações";
            this.cFOPDescricaoDataGridViewTextBoxColumn.Width = 40;
            // 
            // PrecoVendaProduto
            // 
            this.PrecoVendaProduto.DataPropertyName = "PrecoVendaProduto";
            this.PrecoVendaProduto.ExportarParaExcel = true;
            this.PrecoVendaProduto.HeaderText = "Preço venda";
            this.PrecoVendaProduto.Name = "PrecoVendaProduto";
            this.PrecoVendaProduto.ReadOnly = true;
            this.PrecoVendaProduto.Visible = false;
            this.PrecoVendaProduto.Width = 80;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "QtdNF";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numerico3Decimais;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd. NF";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade da nota fiscal";
            this.qtdDataGridViewTextBoxColumn.Width = 65;
            // 
            // ValorBrutoUnitario
            // 
            this.ValorBrutoUnitario.DataPropertyName = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ExportarParaExcel = true;
            this.ValorBrutoUnitario.HeaderText = "Unit. R$";
            this.ValorBrutoUnitario.Name = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ReadOnly = true;
            this.ValorBrutoUnitario.ToolTipText = "Valor bruto unitário";
            this.ValorBrutoUnitario.Width = 71;
            // 
            // descontoPercentagemDataGridViewTextBoxColumn
            // 
            this.descontoPercentagemDataGridViewTextBoxColumn.DataPropertyName = "DescontoPercentagem";
            this.descontoPercentagemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.HeaderText = "(-) %";
            this.descontoPercentagemDataGridViewTextBoxColumn.Name = "descontoPercentagemDataGridViewTextBoxColumn";
            this.descontoPercentagemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.ToolTipText = "Desconto";
            this.descontoPercentagemDataGridViewTextBoxColumn.Width = 52;
            // 
            // ValorLiquidoTotal
            // 
            this.ValorLiquidoTotal.DataPropertyName = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ExportarParaExcel = true;
            this.ValorLiquidoTotal.HeaderText = "Total R$";
            this.ValorLiquidoTotal.Name = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ReadOnly = true;
            this.ValorLiquidoTotal.ToolTipText = "Valor Total";
            this.ValorLiquidoTotal.Width = 73;
            // 
            // QtdProduto
            // 
            this.QtdProduto.DataPropertyName = "QtdProduto";
            this.QtdProduto.ExportarParaExcel = true;
            this.QtdProduto.HeaderText = "Qtd prod.";
            this.QtdProduto.Name = "QtdProduto";
            this.QtdProduto.ReadOnly = true;
            this.QtdProduto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QtdProduto.ToolTipText = "Quantidade de produtos para uma unidade da nota fiscal.";
            this.QtdProduto.Width = 58;
            // 
            // ValorDiferencialAliquotaIcms
            // 
            this.ValorDiferencialAliquotaIcms.DataPropertyName = "ValorDiferencialAliquotaIcms";
            this.ValorDiferencialAliquotaIcms.ExportarParaExcel = true;
            this.ValorDiferencialAliquotaIcms.HeaderText = "ICMS dif. R$";
            this.ValorDiferencialAliquotaIcms.Name = "ValorDiferencialAliquotaIcms";
            this.ValorDiferencialAliquotaIcms.ReadOnly = true;
            this.ValorDiferencialAliquotaIcms.ToolTipText = "Valor do diferencial de alíquota";
            this.ValorDiferencialAliquotaIcms.Width = 95;
            // 
            // ValorDespesaICMSST
            // 
            this.ValorDespesaICMSST.DataPropertyName = "ValorDespesaICMSST";
            this.ValorDespesaICMSST.ExportarParaExcel = true;
            this.ValorDespesaICMSST.HeaderText = "Desp. ICMS ST";
            this.ValorDespesaICMSST.Name = "ValorDespesaICMSST";
            this.ValorDespesaICMSST.ReadOnly = true;
            this.ValorDespesaICMSST.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValorDespesaICMSST.Width = 110;
            // 
            // valorDespesaFcpStColumn
            // 
            this.valorDespesaFcpStColumn.DataPropertyName = "ValorDespesaFcpSt";
            this.valorDespesaFcpStColumn.ExportarParaExcel = true;
            this.valorDespesaFcpStColumn.HeaderText = "Desp. FCP ST";
            this.valorDespesaFcpStColumn.Name = "valorDespesaFcpStColumn";
            this.valorDespesaFcpStColumn.ReadOnly = true;
            // 
            // ValorSTICMS
            // 
            this.ValorSTICMS.DataPropertyName = "ValorSTICMS";
            this.ValorSTICMS.ExportarParaExcel = true;
            this.ValorSTICMS.HeaderText = "S.T. R$";
            this.ValorSTICMS.Name = "ValorSTICMS";
            this.ValorSTICMS.ReadOnly = true;
            this.ValorSTICMS.Visible = false;
            this.ValorSTICMS.Width = 70;
            // 
            // ValorFrete
            // 
            this.ValorFrete.DataPropertyName = "ValorFrete";
            this.ValorFrete.ExportarParaExcel = true;
            this.ValorFrete.HeaderText = "Frete R$";
            this.ValorFrete.Name = "ValorFrete";
            this.ValorFrete.ReadOnly = true;
            this.ValorFrete.Visible = false;
            this.ValorFrete.Width = 70;
            // 
            // ValorSeguro
            // 
            this.ValorSeguro.DataPropertyName = "ValorSeguro";
            this.ValorSeguro.ExportarParaExcel = true;
            this.ValorSeguro.HeaderText = "Seguro R$";
            this.ValorSeguro.Name = "ValorSeguro";
            this.ValorSeguro.ReadOnly = true;
            this.ValorSeguro.Visible = false;
            this.ValorSeguro.Width = 75;
            // 
            // ValorOutrasDespesas
            // 
            this.ValorOutrasDespesas.DataPropertyName = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ExportarParaExcel = true;
            this.ValorOutrasDespesas.HeaderText = "Outras desp. R$";
            this.ValorOutrasDespesas.Name = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ReadOnly = true;
            this.ValorOutrasDespesas.Visible = false;
            this.ValorOutrasDespesas.Width = 97;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarItem,
            this.tsmAplicarCfop,
            this.tsmAplicarDesconto,
            this.toolStripSeparatorDefault1,
            this.tsmRelacProdFornec,
            this.tsmEspecificarItens,
            this.toolStripSeparatorDefault4,
            this.toolStripMenuItemDefault1});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(280, 176);
            this.cmsItens.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItens_Opening);
            // 
            // tsmVisualizarItem
            // 
            this.tsmVisualizarItem.Name = "tsmVisualizarItem";
            this.tsmVisualizarItem.Size = new System.Drawing.Size(279, 22);
            this.tsmVisualizarItem.Text = "Visualizar item";
            this.tsmVisualizarItem.Click += new System.EventHandler(this.tsmVisualizarItem_Click);
            // 
            // tsmAplicarCfop
            // 
            this.tsmAplicarCfop.Name = "tsmAplicarCfop";
            this.tsmAplicarCfop.Size = new System.Drawing.Size(279, 22);
            this.tsmAplicarCfop.Text = "Aplicar CFOP \'0000\' para todos os itens";
            this.tsmAplicarCfop.Click += new System.EventHandler(this.tsmAplicarCfop_Click);
            // 
            // tsmAplicarDesconto
            // 
            this.tsmAplicarDesconto.Name = "tsmAplicarDesconto";
            this.tsmAplicarDesconto.Size = new System.Drawing.Size(279, 22);
            this.tsmAplicarDesconto.Text = "Aplicar desconto 0% a todos os itens";
            this.tsmAplicarDesconto.Click += new System.EventHandler(this.tsmAplicarDesconto_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(276, 6);
            // 
            // tsmRelacProdFornec
            // 
            this.tsmRelacProdFornec.Name = "tsmRelacProdFornec";
            this.tsmRelacProdFornec.Size = new System.Drawing.Size(279, 22);
            this.tsmRelacProdFornec.Text = "Relacionar produto de fornecedor";
            this.tsmRelacProdFornec.Click += new System.EventHandler(this.tsmRelacProdFornec_Click);
            // 
            // tsmEspecificarItens
            // 
            this.tsmEspecificarItens.Name = "tsmEspecificarItens";
            this.tsmEspecificarItens.Size = new System.Drawing.Size(279, 22);
            this.tsmEspecificarItens.Text = "Especificar Itens";
            this.tsmEspecificarItens.Click += new System.EventHandler(this.tsmEspecificarItens_Click);
            // 
            // toolStripSeparatorDefault4
            // 
            this.toolStripSeparatorDefault4.Name = "toolStripSeparatorDefault4";
            this.toolStripSeparatorDefault4.Size = new System.Drawing.Size(276, 6);
            // 
            // toolStripMenuItemDefault1
            // 
            this.toolStripMenuItemDefault1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColunaSomenteCadastro,
            this.tsmColunaSomenteFornecedor,
            this.tsmColunaTodas,
            this.toolStripSeparatorDefault2,
            this.tsmColunaCodCadastrado,
            this.tsmColunaCodFornec,
            this.tsmColunaDescricaoCad,
            this.tsmColunaDescricaoFornec,
            this.toolStripSeparatorDefault3,
            this.tsmColunaValorST,
            this.tsmColunaValorFrete,
            this.tsmColunaValorSeguro,
            this.tsmColunaValorOutrasDespesas,
            this.tsmColunaPrecoVenda,
            this.tsmColunaCodBarrasACadastrar});
            this.toolStripMenuItemDefault1.Name = "toolStripMenuItemDefault1";
            this.toolStripMenuItemDefault1.Size = new System.Drawing.Size(279, 22);
            this.toolStripMenuItemDefault1.Text = "Colunas";
            // 
            // tsmColunaSomenteCadastro
            // 
            this.tsmColunaSomenteCadastro.Checked = true;
            this.tsmColunaSomenteCadastro.CheckOnClick = true;
            this.tsmColunaSomenteCadastro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaSomenteCadastro.Name = "tsmColunaSomenteCadastro";
            this.tsmColunaSomenteCadastro.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaSomenteCadastro.Text = "Somente cadastro";
            this.tsmColunaSomenteCadastro.Click += new System.EventHandler(this.tsmColunaSomenteCadastro_Click);
            // 
            // tsmColunaSomenteFornecedor
            // 
            this.tsmColunaSomenteFornecedor.CheckOnClick = true;
            this.tsmColunaSomenteFornecedor.Name = "tsmColunaSomenteFornecedor";
            this.tsmColunaSomenteFornecedor.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaSomenteFornecedor.Text = "Somente fornecedor";
            this.tsmColunaSomenteFornecedor.Click += new System.EventHandler(this.tsmColunaSomenteFornecedor_Click);
            // 
            // tsmColunaTodas
            // 
            this.tsmColunaTodas.CheckOnClick = true;
            this.tsmColunaTodas.Name = "tsmColunaTodas";
            this.tsmColunaTodas.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaTodas.Text = "Todas";
            this.tsmColunaTodas.Click += new System.EventHandler(this.tsmColunaTodas_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(183, 6);
            // 
            // tsmColunaCodCadastrado
            // 
            this.tsmColunaCodCadastrado.Checked = true;
            this.tsmColunaCodCadastrado.CheckOnClick = true;
            this.tsmColunaCodCadastrado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaCodCadastrado.Name = "tsmColunaCodCadastrado";
            this.tsmColunaCodCadastrado.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaCodCadastrado.Text = "Código cadastrado";
            this.tsmColunaCodCadastrado.Click += new System.EventHandler(this.tsmColunaCodCadastrado_Click);
            // 
            // tsmColunaCodFornec
            // 
            this.tsmColunaCodFornec.CheckOnClick = true;
            this.tsmColunaCodFornec.Name = "tsmColunaCodFornec";
            this.tsmColunaCodFornec.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaCodFornec.Text = "Código fornecedor";
            this.tsmColunaCodFornec.Click += new System.EventHandler(this.tsmColunaCodFornec_Click);
            // 
            // tsmColunaDescricaoCad
            // 
            this.tsmColunaDescricaoCad.Checked = true;
            this.tsmColunaDescricaoCad.CheckOnClick = true;
            this.tsmColunaDescricaoCad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaDescricaoCad.Name = "tsmColunaDescricaoCad";
            this.tsmColunaDescricaoCad.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaDescricaoCad.Text = "Descrição cadastrada";
            this.tsmColunaDescricaoCad.Click += new System.EventHandler(this.tsmColunaDescricaoCad_Click);
            // 
            // tsmColunaDescricaoFornec
            // 
            this.tsmColunaDescricaoFornec.CheckOnClick = true;
            this.tsmColunaDescricaoFornec.Name = "tsmColunaDescricaoFornec";
            this.tsmColunaDescricaoFornec.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaDescricaoFornec.Text = "Descrição fornecedor";
            this.tsmColunaDescricaoFornec.Click += new System.EventHandler(this.tsmColunaDescricaoFornec_Click);
            // 
            // toolStripSeparatorDefault3
            // 
            this.toolStripSeparatorDefault3.Name = "toolStripSeparatorDefault3";
            this.toolStripSeparatorDefault3.Size = new System.Drawing.Size(183, 6);
            // 
            // tsmColunaValorST
            // 
            this.tsmColunaValorST.CheckOnClick = true;
            this.tsmColunaValorST.Name = "tsmColunaValorST";
            this.tsmColunaValorST.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaValorST.Text = "Valor ST";
            this.tsmColunaValorST.ToolTipText = "Valor da substituição tributária";
            this.tsmColunaValorST.Click += new System.EventHandler(this.tsmColunaValorST_Click);
            // 
            // tsmColunaValorFrete
            // 
            this.tsmColunaValorFrete.CheckOnClick = true;
            this.tsmColunaValorFrete.Name = "tsmColunaValorFrete";
            this.tsmColunaValorFrete.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaValorFrete.Text = "Frete";
            this.tsmColunaValorFrete.Click += new System.EventHandler(this.tsmColunaValorFrete_Click);
            // 
            // tsmColunaValorSeguro
            // 
            this.tsmColunaValorSeguro.CheckOnClick = true;
            this.tsmColunaValorSeguro.Name = "tsmColunaValorSeguro";
            this.tsmColunaValorSeguro.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaValorSeguro.Text = "Seguro";
            this.tsmColunaValorSeguro.Click += new System.EventHandler(this.tsmColunaValorSeguro_Click);
            // 
            // tsmColunaValorOutrasDespesas
            // 
            this.tsmColunaValorOutrasDespesas.CheckOnClick = true;
            this.tsmColunaValorOutrasDespesas.Name = "tsmColunaValorOutrasDespesas";
            this.tsmColunaValorOutrasDespesas.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaValorOutrasDespesas.Text = "Outras Despesas";
            this.tsmColunaValorOutrasDespesas.Click += new System.EventHandler(this.tsmColunaValorOutrasDespesas_Click);
            // 
            // tsmColunaPrecoVenda
            // 
            this.tsmColunaPrecoVenda.CheckOnClick = true;
            this.tsmColunaPrecoVenda.Name = "tsmColunaPrecoVenda";
            this.tsmColunaPrecoVenda.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaPrecoVenda.Text = "Preço de venda";
            this.tsmColunaPrecoVenda.Click += new System.EventHandler(this.tsmColunaPrecoVenda_Click);
            // 
            // tsmColunaCodBarrasACadastrar
            // 
            this.tsmColunaCodBarrasACadastrar.CheckOnClick = true;
            this.tsmColunaCodBarrasACadastrar.Name = "tsmColunaCodBarrasACadastrar";
            this.tsmColunaCodBarrasACadastrar.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaCodBarrasACadastrar.Text = "Código de barras";
            this.tsmColunaCodBarrasACadastrar.Click += new System.EventHandler(this.tsmColunaCodBarrasACadastrar_Click);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsNotaEntrada;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // tbpTransporte
            // 
            this.tbpTransporte.AutoState_User = true;
            this.tbpTransporte.BackColor = System.Drawing.Color.Transparent;
            this.tbpTransporte.Controls.Add(this.gbxModalidadeFrete);
            this.tbpTransporte.Controls.Add(this.gbxVolumes);
            this.tbpTransporte.Controls.Add(this.gbxTransportadora);
            this.tbpTransporte.Controls.Add(this.pnlVeiculo);
            this.tbpTransporte.EnabledAnteriorBusca = false;
            this.tbpTransporte.Location = new System.Drawing.Point(4, 22);
            this.tbpTransporte.Name = "tbpTransporte";
            this.tbpTransporte.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTransporte.Size = new System.Drawing.Size(919, 216);
            this.tbpTransporte.TabIndex = 2;
            this.tbpTransporte.Text = "Transporte";
            this.tbpTransporte.UseVisualStyleBackColor = true;
            // 
            // gbxModalidadeFrete
            // 
            this.gbxModalidadeFrete.AutoState_User = true;
            this.gbxModalidadeFrete.BackColor = System.Drawing.Color.Transparent;
            this.gbxModalidadeFrete.Controls.Add(this.cmbModalidadeFrete);
            this.gbxModalidadeFrete.EnabledAnteriorBusca = false;
            this.gbxModalidadeFrete.Location = new System.Drawing.Point(6, 6);
            this.gbxModalidadeFrete.Name = "gbxModalidadeFrete";
            this.gbxModalidadeFrete.Size = new System.Drawing.Size(259, 56);
            this.gbxModalidadeFrete.TabIndex = 0;
            this.gbxModalidadeFrete.TabStop = false;
            this.gbxModalidadeFrete.Text = "Modalidade do frete:";
            // 
            // cmbModalidadeFrete
            // 
            this.cmbModalidadeFrete.AutoState_User = true;
            this.cmbModalidadeFrete.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModalidadeFrete.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNotaEntrada, "ModalidadeFreteTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModalidadeFrete.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeFrete.EnabledAnteriorBusca = false;
            this.cmbModalidadeFrete.FormattingEnabled = true;
            this.cmbModalidadeFrete.Location = new System.Drawing.Point(7, 21);
            this.cmbModalidadeFrete.Name = "cmbModalidadeFrete";
            this.cmbModalidadeFrete.ReadOnly_User = true;
            this.cmbModalidadeFrete.Size = new System.Drawing.Size(243, 21);
            this.cmbModalidadeFrete.TabIndex = 0;
            // 
            // gbxVolumes
            // 
            this.gbxVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVolumes.AutoState_User = true;
            this.gbxVolumes.BackColor = System.Drawing.Color.Transparent;
            this.gbxVolumes.Controls.Add(this.dtgVolumes);
            this.gbxVolumes.EnabledAnteriorBusca = false;
            this.gbxVolumes.Location = new System.Drawing.Point(271, 6);
            this.gbxVolumes.Name = "gbxVolumes";
            this.gbxVolumes.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxVolumes.Size = new System.Drawing.Size(640, 204);
            this.gbxVolumes.TabIndex = 3;
            this.gbxVolumes.TabStop = false;
            this.gbxVolumes.Text = "Volumes:";
            // 
            // dtgVolumes
            // 
            this.dtgVolumes.AllowUserToAddRows = false;
            this.dtgVolumes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgVolumes.AllowUserToResizeRows = false;
            this.dtgVolumes.AutoGenerateColumns = false;
            this.dtgVolumes.AutoState_User = true;
            this.dtgVolumes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgVolumes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgVolumes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVolumes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgVolumes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVolumes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.especieDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.numeracaoDataGridViewTextBoxColumn,
            this.pesoLiqDataGridViewTextBoxColumn,
            this.pesoBrutoDataGridViewTextBoxColumn});
            this.dtgVolumes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgVolumes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgVolumes.DataSource = this.bdsVolumes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVolumes.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgVolumes.EnabledAnteriorBusca = false;
            this.dtgVolumes.Location = new System.Drawing.Point(7, 15);
            this.dtgVolumes.Name = "dtgVolumes";
            this.dtgVolumes.ReadOnly = true;
            this.dtgVolumes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVolumes.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgVolumes.RowHeadersWidth = 25;
            this.dtgVolumes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgVolumes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        }
    }
}
