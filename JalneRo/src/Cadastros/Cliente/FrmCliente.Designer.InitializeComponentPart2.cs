namespace JalneRo.Cadastros.Cliente
{
    partial class FrmCliente
    {
        /// <summary>
        /// Metodo para gerenciamento do desenho do formulário(Designer).
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDefault47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(13, 58);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(60, 13);
            this.labelDefault47.TabIndex = 67;
            this.labelDefault47.Text = "Insc. Mun.:";
            this.ttpCliente.SetToolTip(this.labelDefault47, "Inscrição Municipal(IM)");
            this.labelDefault48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(16, 58);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(60, 13);
            this.labelDefault48.TabIndex = 69;
            this.labelDefault48.Text = "Insc. Mun.:";
            this.ttpCliente.SetToolTip(this.labelDefault48, "Inscrição Municipal(IM)");
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault4.Controls.Add(this.btnImprimir);
            this.groupBoxDefault4.Controls.Add(this.chkExibirValorComJuros);
            this.groupBoxDefault4.Controls.Add(this.dtgFinanceiro);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(576, 312);
            this.groupBoxDefault4.TabIndex = 1;
            this.groupBoxDefault4.TabStop = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoState_User = false;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(6, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(149, 23);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Versão para impressão...";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.tsmImprimir_Click);
            // 
            // chkExibirValorComJuros
            // 
            this.chkExibirValorComJuros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExibirValorComJuros.AutoSize = true;
            this.chkExibirValorComJuros.AutoState_User = false;
            this.chkExibirValorComJuros.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirValorComJuros.EnabledAnteriorBusca = false;
            this.chkExibirValorComJuros.Location = new System.Drawing.Point(444, 15);
            this.chkExibirValorComJuros.Name = "chkExibirValorComJuros";
            this.chkExibirValorComJuros.Size = new System.Drawing.Size(125, 17);
            this.chkExibirValorComJuros.TabIndex = 1;
            this.chkExibirValorComJuros.Text = "Exibir valor com juros";
            this.chkExibirValorComJuros.UseVisualStyleBackColor = false;
            this.chkExibirValorComJuros.CheckedChanged += new System.EventHandler(this.chkExibirValorComJuros_CheckedChanged);
            // 
            // dtgFinanceiro
            // 
            this.dtgFinanceiro.AllowUserToAddRows = false;
            this.dtgFinanceiro.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgFinanceiro.AllowUserToResizeRows = false;
            this.dtgFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFinanceiro.AutoGenerateColumns = false;
            this.dtgFinanceiro.AutoState_User = false;
            this.dtgFinanceiro.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgFinanceiro.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgFinanceiro.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn,
            this.ValorComMultaEJuros,
            this.vencimentoDataGridViewTextBoxColumn,
            this.emissaoDataGridViewTextBoxColumn,
            this.descricaoDestinoDataGridViewTextBoxColumn,
            this.fonteDescDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn});
            this.dtgFinanceiro.ContextMenuStrip = this.cmsFinanceiro;
            this.dtgFinanceiro.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgFinanceiro.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgFinanceiro.DataSource = this.bdsClienteFinanceiro;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFinanceiro.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtgFinanceiro.EnabledAnteriorBusca = true;
            this.dtgFinanceiro.Location = new System.Drawing.Point(6, 38);
            this.dtgFinanceiro.Name = "dtgFinanceiro";
            this.dtgFinanceiro.ReadOnly = true;
            this.dtgFinanceiro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgFinanceiro.RowHeadersWidth = 25;
            this.dtgFinanceiro.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgFinanceiro.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgFinanceiro.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgFinanceiro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgFinanceiro.Size = new System.Drawing.Size(563, 268);
            this.dtgFinanceiro.StandardTab = true;
            this.dtgFinanceiro.TabIndex = 2;
            this.dtgFinanceiro.AddNewItem_User += new System.EventHandler(this.dtgFinanceiro_AddNewItem_User);
            this.dtgFinanceiro.UpdateItem_User += new System.EventHandler(this.dtgFinanceiro_UpdateItem_User);
            this.dtgFinanceiro.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgFinanceiro_RowRemoving_User);
            this.dtgFinanceiro.Sorted += new System.EventHandler(this.dtgFinanceiro_Sorted);
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.ToolTipText = "Valor do lançamento financeiro";
            this.valorDataGridViewTextBoxColumn.Visible = false;
            // 
            // ValorComMultaEJuros
            // 
            this.ValorComMultaEJuros.DataPropertyName = "ValorComMultaEJuros";
            this.ValorComMultaEJuros.ExportarParaExcel = true;
            this.ValorComMultaEJuros.HeaderText = "Valor R$";
            this.ValorComMultaEJuros.Name = "ValorComMultaEJuros";
            this.ValorComMultaEJuros.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vencimentoDataGridViewTextBoxColumn.ToolTipText = "Vencimento";
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "Emissao";
            this.emissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.emissaoDataGridViewTextBoxColumn.ToolTipText = "Emissão";
            // 
            // descricaoDestinoDataGridViewTextBoxColumn
            // 
            this.descricaoDestinoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoDestino";
            this.descricaoDestinoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDestinoDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.descricaoDestinoDataGridViewTextBoxColumn.Name = "descricaoDestinoDataGridViewTextBoxColumn";
            this.descricaoDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDestinoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoDestinoDataGridViewTextBoxColumn.ToolTipText = "Conta do plano de contas do lançamento";
            this.descricaoDestinoDataGridViewTextBoxColumn.Width = 220;
            // 
            // fonteDescDataGridViewTextBoxColumn
            // 
            this.fonteDescDataGridViewTextBoxColumn.DataPropertyName = "FonteDesc";
            this.fonteDescDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.fonteDescDataGridViewTextBoxColumn.HeaderText = "Descrição Fonte";
            this.fonteDescDataGridViewTextBoxColumn.Name = "fonteDescDataGridViewTextBoxColumn";
            this.fonteDescDataGridViewTextBoxColumn.ReadOnly = true;
            this.fonteDescDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fonteDescDataGridViewTextBoxColumn.ToolTipText = "Descrição da fonte do lançamento financeiro";
            this.fonteDescDataGridViewTextBoxColumn.Width = 220;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.documentoDataGridViewTextBoxColumn.ToolTipText = "Documento do lançamento financeiro";
            // 
            // cmsFinanceiro
            // 
            this.cmsFinanceiro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFinanceiroAtualizar,
            this.tsmDetalhado,
            this.toolStripSeparator1,
            this.tsmGerarCarne,
            this.tsmGerenciamentoCarne,
            this.tsmExtratoFinanceiro,
            this.tsmImprimir});
            this.cmsFinanceiro.Name = "cmsFinanceiro";
            this.cmsFinanceiro.Size = new System.Drawing.Size(206, 170);
            // 
            // tsmFinanceiroAtualizar
            // 
            this.tsmFinanceiroAtualizar.Name = "tsmFinanceiroAtualizar";
            this.tsmFinanceiroAtualizar.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroAtualizar.Text = "Atualizar";
            this.tsmFinanceiroAtualizar.Click += new System.EventHandler(this.FrmLancamento_OnSalvedOrUpdated);
            // 
            // tsmDetalhado
            // 
            this.tsmDetalhado.Name = "tsmDetalhado";
            this.tsmDetalhado.Size = new System.Drawing.Size(205, 22);
            this.tsmDetalhado.Text = "Detalhado";
            this.tsmDetalhado.Click += new System.EventHandler(this.tsmDetalhado_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmGerarCarne
            // 
            this.tsmGerarCarne.Name = "tsmGerarCarne";
            this.tsmGerarCarne.Size = new System.Drawing.Size(205, 22);
            this.tsmGerarCarne.Text = "Gerar &Carnê";
            this.tsmGerarCarne.Click += new System.EventHandler(this.tsmGerarCarne_Click);
            // 
            // tsmGerenciamentoCarne
            // 
            this.tsmGerenciamentoCarne.Name = "tsmGerenciamentoCarne";
            this.tsmGerenciamentoCarne.Size = new System.Drawing.Size(205, 22);
            this.tsmGerenciamentoCarne.Text = "&Gerenciamento de Carnê";
            this.tsmGerenciamentoCarne.Click += new System.EventHandler(this.tsmGerenciamentoCarne_Click);
            // 
            // tsmExtratoFinanceiro
            // 
            this.tsmExtratoFinanceiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExtSimples,
            this.tsmExtCompleto});
            this.tsmExtratoFinanceiro.Name = "tsmExtratoFinanceiro";
            this.tsmExtratoFinanceiro.Size = new System.Drawing.Size(205, 22);
            this.tsmExtratoFinanceiro.Text = "&Extrato Financeiro";
            // 
            // tsmExtSimples
            // 
            this.tsmExtSimples.Name = "tsmExtSimples";
            this.tsmExtSimples.Size = new System.Drawing.Size(127, 22);
            this.tsmExtSimples.Text = "Simples";
            this.tsmExtSimples.Click += new System.EventHandler(this.tsmExtSimples_Click);
            // 
            // tsmExtCompleto
            // 
            this.tsmExtCompleto.Name = "tsmExtCompleto";
            this.tsmExtCompleto.Size = new System.Drawing.Size(127, 22);
            this.tsmExtCompleto.Text = "Completo";
            this.tsmExtCompleto.Click += new System.EventHandler(this.tsmExtCompleto_Click);
            // 
            // tsmImprimir
            // 
            this.tsmImprimir.Name = "tsmImprimir";
            this.tsmImprimir.Size = new System.Drawing.Size(205, 22);
            this.tsmImprimir.Text = "Versão para Imprimir...";
            this.tsmImprimir.Click += new System.EventHandler(this.tsmImprimir_Click);
            // 
            // bdsClienteFinanceiro
            // 
            this.bdsClienteFinanceiro.DataMember = "CtaAtivas";
            this.bdsClienteFinanceiro.DataSource = this.bdsCliente;
            this.bdsClienteFinanceiro.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 473);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = this;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(488, 299);
            this.frmClienteBusca.MinimizeBox = false;
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(849, 512);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // frmCartaoFidelidadeBusca
            // 
            this.frmCartaoFidelidadeBusca.AbreFiltrado_User = true;
            this.frmCartaoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.ClientSize = new System.Drawing.Size(541, 296);
            this.frmCartaoFidelidadeBusca.FrmModeloBusca = null;
            this.frmCartaoFidelidadeBusca.FrmOwner = null;
            this.frmCartaoFidelidadeBusca.HelpKeyword_User = null;
            this.frmCartaoFidelidadeBusca.KeyPreview = true;
            this.frmCartaoFidelidadeBusca.Location = new System.Drawing.Point(441, 262);
            this.frmCartaoFidelidadeBusca.MinimizeBox = false;
            this.frmCartaoFidelidadeBusca.MinimumSize = new System.Drawing.Size(557, 335);
            this.frmCartaoFidelidadeBusca.Name = "frmCartaoFidelidadeBusca";
            this.frmCartaoFidelidadeBusca.ShowIcon = false;
            this.frmCartaoFidelidadeBusca.ShowInTaskbar = false;
            this.frmCartaoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCartaoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCartaoFidelidadeBusca.Text = "Buscar Cartão Fidelidade";
            this.frmCartaoFidelidadeBusca.Visible = false;
            this.frmCartaoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCartaoFidelidadeBusca_btnInAltClick_user);
            // 
            // bdsTabelaPreco
            // 
            this.bdsTabelaPreco.DataSource = typeof(JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco);
            this.bdsTabelaPreco.SupportsSorting_User = true;
            // 
            // frmCidadeBuscaEndereco
            // 
            this.frmCidadeBuscaEndereco.AbreFiltrado_User = true;
            this.frmCidadeBuscaEndereco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBuscaEndereco.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBuscaEndereco.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBuscaEndereco.FrmModeloBusca = null;
            this.frmCidadeBuscaEndereco.FrmOwner = null;
            this.frmCidadeBuscaEndereco.HelpKeyword_User = null;
            this.frmCidadeBuscaEndereco.KeyPreview = true;
            this.frmCidadeBuscaEndereco.Location = new System.Drawing.Point(608, 381);
            this.frmCidadeBuscaEndereco.MinimizeBox = false;
            this.frmCidadeBuscaEndereco.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBuscaEndereco.Name = "frmCidadeBuscaEndereco";
            this.frmCidadeBuscaEndereco.ShowIcon = false;
            this.frmCidadeBuscaEndereco.ShowInTaskbar = false;
            this.frmCidadeBuscaEndereco.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBuscaEndereco.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBuscaEndereco.Text = "Buscar cidade";
            this.frmCidadeBuscaEndereco.Visible = false;
            this.frmCidadeBuscaEndereco.btnInAltClick_user += new System.EventHandler(this.frmCidadeBuscaEndereco_btnInAltClick_user);
            // 
            // cmsParticipante
            // 
            this.cmsParticipante.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmParticipanteView});
            this.cmsParticipante.Name = "cmsParticipante";
            this.cmsParticipante.Size = new System.Drawing.Size(145, 54);
            // 
            // tsmParticipanteView
            // 
            this.tsmParticipanteView.Name = "tsmParticipanteView";
            this.tsmParticipanteView.ShortcutKeyDisplayString = "";
            this.tsmParticipanteView.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmParticipanteView.Size = new System.Drawing.Size(144, 22);
            this.tsmParticipanteView.Text = "Visualizar";
            this.tsmParticipanteView.Click += new System.EventHandler(this.tsmParticipanteView_Click);
            // 
            // bdsReceita
            // 
            this.bdsReceita.DataMember = "Receitas";
            this.bdsReceita.DataSource = this.bdsCliente;
            this.bdsReceita.SupportsSorting_User = true;
            // 
            // cmsOpcAnexo
            // 
            this.cmsOpcAnexo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAbrir,
            this.tsmSalvarComo});
            this.cmsOpcAnexo.Name = "cmsOpcAnexo";
            this.cmsOpcAnexo.Size = new System.Drawing.Size(154, 76);
            // 
            // tsmAbrir
            // 
            this.tsmAbrir.Name = "tsmAbrir";
            this.tsmAbrir.Size = new System.Drawing.Size(153, 22);
            this.tsmAbrir.Text = "&Abrir";
            this.tsmAbrir.Click += new System.EventHandler(this.tsmAbrir_Click);
            // 
            // tsmSalvarComo
            // 
            this.tsmSalvarComo.Name = "tsmSalvarComo";
            this.tsmSalvarComo.Size = new System.Drawing.Size(153, 22);
            this.tsmSalvarComo.Text = "&Salvar Como ...";
            this.tsmSalvarComo.Click += new System.EventHandler(this.tsmSalvarComo_Click);
            // 
            // bdsAnexos
            // 
            this.bdsAnexos.DataMember = "Anexos";
            this.bdsAnexos.DataSource = this.bdsCliente;
            this.bdsAnexos.SupportsSorting_User = true;
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewChange1.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault3,
            this.dataGridViewTextBoxColumnDefault4,
            this.dataGridViewTextBoxColumnDefault5,
            this.dataGridViewTextBoxColumnDefault6});
            this.dataGridViewChange1.ContextMenuStrip = this.cmsFinanceiro;
            this.dataGridViewChange1.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsClienteFinanceiro;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(9, 15);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(513, 153);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "Valor";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Valor R$";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault1.ToolTipText = "Valor do lançamento financeiro";
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "Vencimento";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault2.ToolTipText = "Vencimento";
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "Emissao";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Emissão";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault3.ToolTipText = "Emissão";
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "DescricaoDestino";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Conta";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault4.ToolTipText = "Conta do plano de contas do lançamento";
            this.dataGridViewTextBoxColumnDefault4.Width = 220;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "FonteDesc";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "Descrição Fonte";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault5.ToolTipText = "Descrição da fonte do lançamento financeiro";
            this.dataGridViewTextBoxColumnDefault5.Width = 220;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "Documento";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Documento";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault6.ToolTipText = "Documento do lançamento financeiro";
            // 
            // ttpCodigoCliente
            // 
            this.ttpCodigoCliente.ToolTipTitle = "Código do cliente";
            // 
            // tbpAnexos
            // 
            this.tbpAnexos.AutoState_User = true;
            this.tbpAnexos.BackColor = System.Drawing.Color.Transparent;
            this.tbpAnexos.Controls.Add(this.gbxAnexos);
            this.tbpAnexos.EnabledAnteriorBusca = false;
            this.tbpAnexos.Location = new System.Drawing.Point(4, 22);
            this.tbpAnexos.Name = "tbpAnexos";
            this.tbpAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAnexos.Size = new System.Drawing.Size(586, 324);
            this.tbpAnexos.TabIndex = 7;
            this.tbpAnexos.Text = "Anexos";
            this.tbpAnexos.UseVisualStyleBackColor = true;
            // 
            // gbxAnexos
            // 
            this.gbxAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAnexos.AutoState_User = true;
            this.gbxAnexos.Controls.Add(this.lstAnexos);
            this.gbxAnexos.EnabledAnteriorBusca = false;
            this.gbxAnexos.Location = new System.Drawing.Point(6, 6);
            this.gbxAnexos.Name = "gbxAnexos";
            this.gbxAnexos.Size = new System.Drawing.Size(576, 312);
            this.gbxAnexos.TabIndex = 0;
            this.gbxAnexos.TabStop = false;
            // 
            // lstAnexos
            // 
            this.lstAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAnexos.AutoState_User = true;
            this.lstAnexos.BackColor = System.Drawing.SystemColors.Control;
            this.lstAnexos.ContextMenuStrip = this.cmsOpcAnexo;
            this.lstAnexos.DataSource = this.bdsAnexos;
            this.lstAnexos.DisplayMember = "NomeArquivo";
            this.lstAnexos.EnabledAnteriorBusca = false;
            this.lstAnexos.FormattingEnabled = true;
            this.lstAnexos.HorizontalScrollbar = true;
            this.lstAnexos.IntegralHeight = false;
            this.lstAnexos.Location = new System.Drawing.Point(6, 13);
            this.lstAnexos.Name = "lstAnexos";
            this.lstAnexos.ReadOnly_User = true;
            this.lstAnexos.Size = new System.Drawing.Size(564, 292);
            this.lstAnexos.TabIndex = 0;
            this.lstAnexos.AddNewItem_User += new System.EventHandler(this.lstAnexos_AddNewItem_User);
            this.lstAnexos.DeleteItem_User += new System.EventHandler(this.lstAnexos_DeleteItem_User);
            // 
            // tbpReceitas
            // 
            this.tbpReceitas.AutoState_User = true;
            this.tbpReceitas.BackColor = System.Drawing.Color.Transparent;
            this.tbpReceitas.Controls.Add(this.userControlInAltDel1);
            this.tbpReceitas.Controls.Add(this.pnlReceitas);
            this.tbpReceitas.Controls.Add(this.lstReceitas);
            this.tbpReceitas.EnabledAnteriorBusca = false;
            this.tbpReceitas.Location = new System.Drawing.Point(4, 22);
            this.tbpReceitas.Name = "tbpReceitas";
            this.tbpReceitas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReceitas.Size = new System.Drawing.Size(586, 324);
            this.tbpReceitas.TabIndex = 5;
            this.tbpReceitas.Text = "Receitas";
            this.tbpReceitas.UseVisualStyleBackColor = true;
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(55, 294);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.lstReceitas;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 4;
            this.userControlInAltDel1.TabStop = false;
            // 
            // lstReceitas
            // 
            this.lstReceitas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstReceitas.AutoState_User = true;
            this.lstReceitas.BackColor = System.Drawing.SystemColors.Control;
            this.lstReceitas.DataSource = this.bdsReceita;
            this.lstReceitas.DisplayMember = "Data";
            this.lstReceitas.EnabledAnteriorBusca = false;
            this.lstReceitas.FormattingEnabled = true;
            this.lstReceitas.HorizontalScrollbar = true;
            this.lstReceitas.IntegralHeight = false;
            this.lstReceitas.Location = new System.Drawing.Point(9, 6);
            this.lstReceitas.Name = "lstReceitas";
            this.lstReceitas.ReadOnly_User = true;
            this.lstReceitas.Size = new System.Drawing.Size(130, 282);
            this.lstReceitas.TabIndex = 0;
            this.lstReceitas.AddNewItem_User += new System.EventHandler(this.lstReceitas_AddNewItem_User);
            this.lstReceitas.DeleteItem_User += new System.EventHandler(this.lstReceitas_DeleteItem_User);
            // 
            // pnlReceitas
            // 
            this.pnlReceitas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReceitas.AutoState_User = false;
            this.pnlReceitas.BackColor = System.Drawing.Color.Transparent;
            this.pnlReceitas.Controls.Add(this.labelDefault31);
            this.pnlReceitas.Controls.Add(this.labelDefault26);
            this.pnlReceitas.Controls.Add(this.labelDefault28);
            this.pnlReceitas.Controls.Add(this.labelDefault39);
            this.pnlReceitas.Controls.Add(this.labelDefault29);
            this.pnlReceitas.Controls.Add(this.dtpReceitaData);
            this.pnlReceitas.Controls.Add(this.labelDefault30);
            this.pnlReceitas.Controls.Add(this.txtMedico);
            this.pnlReceitas.Controls.Add(this.labelDefault27);
            this.pnlReceitas.Controls.Add(this.txtReceitaObs);
            this.pnlReceitas.Controls.Add(this.labelDefault32);
            this.pnlReceitas.Controls.Add(this.labelDefault38);
            this.pnlReceitas.Controls.Add(this.labelDefault21);
            this.pnlReceitas.Controls.Add(this.labelDefault37);
            this.pnlReceitas.Controls.Add(this.labelDefault34);
            this.pnlReceitas.Controls.Add(this.dupnPertoOEAd);
            this.pnlReceitas.Controls.Add(this.labelDefault33);
            this.pnlReceitas.Controls.Add(this.dupnLongeOEAd);
            this.pnlReceitas.Controls.Add(this.labelDefault36);
            this.pnlReceitas.Controls.Add(this.dupnPertoODAd);
            this.pnlReceitas.Controls.Add(this.labelDefault35);
            this.pnlReceitas.Controls.Add(this.dupnLongeODAd);
            this.pnlReceitas.Controls.Add(this.dupnLongeODEsf);
            this.pnlReceitas.Controls.Add(this.dupnPertoOEAlt);
            this.pnlReceitas.Controls.Add(this.dupnLongeODCil);
            this.pnlReceitas.Controls.Add(this.dupnLongeOEAlt);
            this.pnlReceitas.Controls.Add(this.dupnPertoODEsf);
            this.pnlReceitas.Controls.Add(this.dupnPertoODAlt);
            this.pnlReceitas.Controls.Add(this.dupnLongeOEEsf);
            this.pnlReceitas.Controls.Add(this.dupnLongeODAlt);
            this.pnlReceitas.Controls.Add(this.dupnPertoODCil);
            this.pnlReceitas.Controls.Add(this.dupnPertoOEDNP);
            this.pnlReceitas.Controls.Add(this.dupnLongeOECil);
            this.pnlReceitas.Controls.Add(this.dupnPertoODDNP);
            this.pnlReceitas.Controls.Add(this.dupnPertoOEEsf);
            this.pnlReceitas.Controls.Add(this.dupnLongeOEDNP);
            this.pnlReceitas.Controls.Add(this.dupnLongeODEixo);
            this.pnlReceitas.Controls.Add(this.dupnPertoOEEixo);
            this.pnlReceitas.Controls.Add(this.dupnPertoOECil);
            this.pnlReceitas.Controls.Add(this.dupnLongeODDNP);
            this.pnlReceitas.Controls.Add(this.dupnLongeOEEixo);
            this.pnlReceitas.Controls.Add(this.dupnPertoODEixo);
            this.pnlReceitas.Enabled = false;
            this.pnlReceitas.EnabledAnteriorBusca = false;
            this.pnlReceitas.Location = new System.Drawing.Point(145, 4);
            this.pnlReceitas.Name = "pnlReceitas";
            this.pnlReceitas.Size = new System.Drawing.Size(437, 314);
            this.pnlReceitas.TabIndex = 3;
            // 
            // labelDefault31
            // 
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(3, 93);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(45, 13);
            this.labelDefault31.TabIndex = 3;
            this.labelDefault31.Text = "P. Perto";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(3, 36);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Size = new System.Drawing.Size(50, 13);
            this.labelDefault26.TabIndex = 2;
            this.labelDefault26.Text = "P. Longe";
            // 
            // labelDefault28
            // 
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(71, 23);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(26, 13);
            this.labelDefault28.TabIndex = 0;
            this.labelDefault28.Text = "O.D";
            // 
            // labelDefault39
            // 
            this.labelDefault39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(306, 138);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(33, 13);
            this.labelDefault39.TabIndex = 28;
            this.labelDefault39.Text = "Data:";
            // 
            // labelDefault29
            // 
            this.labelDefault29.AutoSize = true;
            this.labelDefault29.AutoState_User = true;
            this.labelDefault29.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault29.EnabledAnteriorBusca = false;
            this.labelDefault29.Location = new System.Drawing.Point(72, 49);
            this.labelDefault29.Name = "labelDefault29";
            this.labelDefault29.Size = new System.Drawing.Size(25, 13);
            this.labelDefault29.TabIndex = 7;
            this.labelDefault29.Text = "O.E";
            // 
            // dtpReceitaData
            // 
            this.dtpReceitaData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpReceitaData.AutoState_User = true;
            this.dtpReceitaData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsReceita, "Data", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpReceitaData.EnabledAnteriorBusca = false;
            this.dtpReceitaData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReceitaData.Location = new System.Drawing.Point(345, 135);
            this.dtpReceitaData.Name = "dtpReceitaData";
            this.dtpReceitaData.Size = new System.Drawing.Size(88, 20);
            this.dtpReceitaData.TabIndex = 29;
            this.dtpReceitaData.Value = new System.DateTime(2012, 1, 26, 9, 58, 0, 33);
            // 
            // labelDefault30
            // 
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(71, 80);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Size = new System.Drawing.Size(26, 13);
            this.labelDefault30.TabIndex = 14;
            this.labelDefault30.Text = "O.D";
            // 
            // txtMedico
            // 
            this.txtMedico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMedico.AutoState_User = true;
            this.txtMedico.BackColor = System.Drawing.SystemColors.Control;
            this.txtMedico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "Medico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMedico.EnabledAnteriorBusca = false;
            this.txtMedico.Location = new System.Drawing.Point(65, 135);
            this.txtMedico.Name = "txtMedico";
            this.txtMedico.ReadOnly = true;
            this.txtMedico.Size = new System.Drawing.Size(235, 20);
            this.txtMedico.TabIndex = 28;
            this.txtMedico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SoAceitaLetraComAcento;
            this.txtMedico.ValorPadrao_User = "0";
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(72, 106);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Size = new System.Drawing.Size(25, 13);
            this.labelDefault27.TabIndex = 21;
            this.labelDefault27.Text = "O.E";
            // 
            // txtReceitaObs
            // 
            this.txtReceitaObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceitaObs.AutoState_User = true;
            this.txtReceitaObs.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
