namespace JalneRo.Cadastros.Produto
{
    partial class FrmProduto
    {
        /// <summary>
        /// Lays out the Combo, Multisabores and Kit tabs. The combo items list on the left drives
        /// the detail panel on the right (description, price, options and limits of the current
        /// item); the Kit and Multisabores grids show the product's composition.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.labelDefault61.Location = new System.Drawing.Point(6, 120);
            this.labelDefault61.Name = "labelDefault61";
            this.labelDefault61.Size = new System.Drawing.Size(714, 13);
            this.labelDefault61.TabIndex = 20;
            this.labelDefault61.Text = "Os dados desta aba são exportados para a balança.";
            // 
            // tbpCombo
            // 
            this.tbpCombo.AutoState_User = true;
            this.tbpCombo.BackColor = System.Drawing.Color.Transparent;
            this.tbpCombo.Controls.Add(this.groupBoxDefault7);
            this.tbpCombo.EnabledAnteriorBusca = false;
            this.tbpCombo.Location = new System.Drawing.Point(4, 22);
            this.tbpCombo.Name = "tbpCombo";
            this.tbpCombo.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCombo.Size = new System.Drawing.Size(738, 421);
            this.tbpCombo.TabIndex = 7;
            this.tbpCombo.Text = "Combo";
            this.tbpCombo.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.pnlDetalhesOpcao);
            this.groupBoxDefault7.Controls.Add(this.panelDefault1);
            this.groupBoxDefault7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(732, 415);
            this.groupBoxDefault7.TabIndex = 0;
            this.groupBoxDefault7.TabStop = false;
            this.groupBoxDefault7.Text = "Itens do combo:";
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.Controls.Add(this.dtgItensCombo);
            this.panelDefault1.Controls.Add(this.pnlOpcoesSubgrupo);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(3, 16);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(250, 396);
            this.panelDefault1.TabIndex = 0;
            // 
            // pnlOpcoesSubgrupo
            // 
            this.pnlOpcoesSubgrupo.AutoState_User = true;
            this.pnlOpcoesSubgrupo.Controls.Add(this.uscInAltDelItensCombo);
            this.pnlOpcoesSubgrupo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoesSubgrupo.EnabledAnteriorBusca = false;
            this.pnlOpcoesSubgrupo.Location = new System.Drawing.Point(0, 366);
            this.pnlOpcoesSubgrupo.Name = "pnlOpcoesSubgrupo";
            this.pnlOpcoesSubgrupo.Size = new System.Drawing.Size(250, 30);
            this.pnlOpcoesSubgrupo.TabIndex = 1;
            // 
            // uscInAltDelItensCombo
            // 
            this.uscInAltDelItensCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelItensCombo.AutoState_User = true;
            this.uscInAltDelItensCombo.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelItensCombo.EnabledAnteriorBusca = false;
            this.uscInAltDelItensCombo.Location = new System.Drawing.Point(161, 3);
            this.uscInAltDelItensCombo.Name = "uscInAltDelItensCombo";
            this.uscInAltDelItensCombo.Owner_User = this.dtgItensCombo;
            this.uscInAltDelItensCombo.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelItensCombo.TabIndex = 0;
            this.uscInAltDelItensCombo.TabStop = false;
            // 
            // dtgItensCombo
            // 
            this.dtgItensCombo.AllowUserToAddRows = false;
            this.dtgItensCombo.AllowUserToResizeRows = false;
            this.dtgItensCombo.AutoGenerateColumns = false;
            this.dtgItensCombo.AutoState_User = true;
            this.dtgItensCombo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensCombo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn});
            this.dtgItensCombo.DataSource = this.bdsItensCombo;
            this.dtgItensCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItensCombo.EnabledAnteriorBusca = false;
            this.dtgItensCombo.Location = new System.Drawing.Point(0, 0);
            this.dtgItensCombo.MultiSelect = false;
            this.dtgItensCombo.Name = "dtgItensCombo";
            this.dtgItensCombo.ReadOnly = true;
            this.dtgItensCombo.RowHeadersVisible = false;
            this.dtgItensCombo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItensCombo.Size = new System.Drawing.Size(250, 366);
            this.dtgItensCombo.TabIndex = 0;
            this.dtgItensCombo.AddNewItem_User += new System.EventHandler(this.dtgItensCombo_AddNewItem_User);
            this.dtgItensCombo.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgItensCombo_RowRemoved_User);
            this.dtgItensCombo.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItensCombo_RowRemoving_User);
            // 
            // descricaoOuNovoItemDisplayDataGridViewTextBoxColumn
            // 
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.DataPropertyName = "DescricaoOuNovoItemDisplay";
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.HeaderText = "Item";
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.Name = "descricaoOuNovoItemDisplayDataGridViewTextBoxColumn";
            this.descricaoOuNovoItemDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pnlDetalhesOpcao
            // 
            this.pnlDetalhesOpcao.AutoState_User = true;
            this.pnlDetalhesOpcao.Controls.Add(this.lblDescricaoItemCombo);
            this.pnlDetalhesOpcao.Controls.Add(this.txtDescricaoItemCombo);
            this.pnlDetalhesOpcao.Controls.Add(this.chkPrecoItemCombo);
            this.pnlDetalhesOpcao.Controls.Add(this.txtPrecoItemCombo);
            this.pnlDetalhesOpcao.Controls.Add(this.lblListaOpcoesProdutos);
            this.pnlDetalhesOpcao.Controls.Add(this.dtgOpcoesProdutos);
            this.pnlDetalhesOpcao.Controls.Add(this.uscInAltDelOpcoesProdutos);
            this.pnlDetalhesOpcao.Controls.Add(this.chkLimiteMinimo);
            this.pnlDetalhesOpcao.Controls.Add(this.dudLimiteMinimo);
            this.pnlDetalhesOpcao.Controls.Add(this.chkLimiteMaximo);
            this.pnlDetalhesOpcao.Controls.Add(this.dudLimiteMaximo);
            this.pnlDetalhesOpcao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetalhesOpcao.EnabledAnteriorBusca = false;
            this.pnlDetalhesOpcao.Location = new System.Drawing.Point(253, 16);
            this.pnlDetalhesOpcao.Name = "pnlDetalhesOpcao";
            this.pnlDetalhesOpcao.Size = new System.Drawing.Size(476, 396);
            this.pnlDetalhesOpcao.TabIndex = 1;
            // 
            // lblDescricaoItemCombo
            // 
            this.lblDescricaoItemCombo.AutoSize = true;
            this.lblDescricaoItemCombo.AutoState_User = true;
            this.lblDescricaoItemCombo.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoItemCombo.EnabledAnteriorBusca = false;
            this.lblDescricaoItemCombo.Location = new System.Drawing.Point(7, 9);
            this.lblDescricaoItemCombo.Name = "lblDescricaoItemCombo";
            this.lblDescricaoItemCombo.Size = new System.Drawing.Size(58, 13);
            this.lblDescricaoItemCombo.TabIndex = 0;
            this.lblDescricaoItemCombo.Text = "Descrição:";
            // 
            // txtDescricaoItemCombo
            // 
            this.txtDescricaoItemCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoItemCombo.AutoState_User = true;
            this.txtDescricaoItemCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItensCombo, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoItemCombo.EnabledAnteriorBusca = false;
            this.txtDescricaoItemCombo.Location = new System.Drawing.Point(71, 6);
            this.txtDescricaoItemCombo.Name = "txtDescricaoItemCombo";
            this.txtDescricaoItemCombo.Size = new System.Drawing.Size(398, 20);
            this.txtDescricaoItemCombo.TabIndex = 1;
            // 
            // chkPrecoItemCombo
            // 
            this.chkPrecoItemCombo.AutoSize = true;
            this.chkPrecoItemCombo.AutoState_User = true;
            this.chkPrecoItemCombo.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoItemCombo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItensCombo, "PrecoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPrecoItemCombo.EnabledAnteriorBusca = false;
            this.chkPrecoItemCombo.Location = new System.Drawing.Point(7, 35);
            this.chkPrecoItemCombo.Name = "chkPrecoItemCombo";
            this.chkPrecoItemCombo.Size = new System.Drawing.Size(69, 17);
            this.chkPrecoItemCombo.TabIndex = 2;
            this.chkPrecoItemCombo.Text = "Preço R$:";
            this.chkPrecoItemCombo.UseVisualStyleBackColor = false;
            // 
            // txtPrecoItemCombo
            // 
            this.txtPrecoItemCombo.AutoState_User = true;
            this.txtPrecoItemCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItensCombo, "Preco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoItemCombo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItensCombo, "PrecoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtPrecoItemCombo.EnabledAnteriorBusca = false;
            this.txtPrecoItemCombo.Location = new System.Drawing.Point(82, 33);
            this.txtPrecoItemCombo.Name = "txtPrecoItemCombo";
            this.txtPrecoItemCombo.Size = new System.Drawing.Size(80, 20);
            this.txtPrecoItemCombo.TabIndex = 3;
            this.txtPrecoItemCombo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoItemCombo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            // 
            // lblListaOpcoesProdutos
            // 
            this.lblListaOpcoesProdutos.AutoSize = true;
            this.lblListaOpcoesProdutos.AutoState_User = true;
            this.lblListaOpcoesProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblListaOpcoesProdutos.EnabledAnteriorBusca = false;
            this.lblListaOpcoesProdutos.Location = new System.Drawing.Point(7, 62);
            this.lblListaOpcoesProdutos.Name = "lblListaOpcoesProdutos";
            this.lblListaOpcoesProdutos.Size = new System.Drawing.Size(126, 13);
            this.lblListaOpcoesProdutos.TabIndex = 4;
            this.lblListaOpcoesProdutos.Text = "Produtos que podem ser escolhidos:";
            // 
            // dtgOpcoesProdutos
            // 
            this.dtgOpcoesProdutos.AllowUserToAddRows = false;
            this.dtgOpcoesProdutos.AllowUserToResizeRows = false;
            this.dtgOpcoesProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOpcoesProdutos.AutoGenerateColumns = false;
            this.dtgOpcoesProdutos.AutoState_User = true;
            this.dtgOpcoesProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOpcoesProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.UnidadeProduto,
            this.precoProdutoDataGridViewTextBoxColumn});
            this.dtgOpcoesProdutos.DataSource = this.bdsItemComboOpcoesProdutos;
            this.dtgOpcoesProdutos.EnabledAnteriorBusca = false;
            this.dtgOpcoesProdutos.Location = new System.Drawing.Point(7, 78);
            this.dtgOpcoesProdutos.Name = "dtgOpcoesProdutos";
            this.dtgOpcoesProdutos.ReadOnly = true;
            this.dtgOpcoesProdutos.RowHeadersVisible = false;
            this.dtgOpcoesProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgOpcoesProdutos.Size = new System.Drawing.Size(462, 256);
            this.dtgOpcoesProdutos.TabIndex = 5;
            this.dtgOpcoesProdutos.AddNewItem_User += new System.EventHandler(this.dtgOpcoesProdutos_AddNewItem_User);
            this.dtgOpcoesProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgOpcoesProdutos_RowRemoving_User);
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // UnidadeProduto
            // 
            this.UnidadeProduto.DataPropertyName = "UnidadeProduto";
            this.UnidadeProduto.ExportarParaExcel = true;
            this.UnidadeProduto.HeaderText = "UN";
            this.UnidadeProduto.Name = "UnidadeProduto";
            this.UnidadeProduto.ReadOnly = true;
            this.UnidadeProduto.Width = 40;
            // 
            // precoProdutoDataGridViewTextBoxColumn
            // 
            this.precoProdutoDataGridViewTextBoxColumn.DataPropertyName = "PrecoProduto";
            this.precoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoProdutoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Moeda;
            this.precoProdutoDataGridViewTextBoxColumn.HeaderText = "Preço R$";
            this.precoProdutoDataGridViewTextBoxColumn.Name = "precoProdutoDataGridViewTextBoxColumn";
            this.precoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoProdutoDataGridViewTextBoxColumn.Width = 75;
            // 
            // uscInAltDelOpcoesProdutos
            // 
            this.uscInAltDelOpcoesProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelOpcoesProdutos.AutoState_User = true;
            this.uscInAltDelOpcoesProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelOpcoesProdutos.EnabledAnteriorBusca = false;
            this.uscInAltDelOpcoesProdutos.Location = new System.Drawing.Point(383, 337);
            this.uscInAltDelOpcoesProdutos.Name = "uscInAltDelOpcoesProdutos";
            this.uscInAltDelOpcoesProdutos.Owner_User = this.dtgOpcoesProdutos;
            this.uscInAltDelOpcoesProdutos.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelOpcoesProdutos.TabIndex = 6;
            this.uscInAltDelOpcoesProdutos.TabStop = false;
            // 
            // dudLimiteMinimo
            // 
            this.dudLimiteMinimo.AutoState_User = true;
            this.dudLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItensCombo, "LimiteMinimo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItensCombo, "LimiteMinimoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dudLimiteMinimo.EnabledAnteriorBusca = false;
            this.dudLimiteMinimo.Location = new System.Drawing.Point(100, 367);
            this.dudLimiteMinimo.Name = "dudLimiteMinimo";
            this.dudLimiteMinimo.Size = new System.Drawing.Size(50, 20);
            this.dudLimiteMinimo.TabIndex = 8;
            this.dudLimiteMinimo.Text = "0";
            this.dudLimiteMinimo.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            // 
            // dudLimiteMaximo
            // 
            this.dudLimiteMaximo.AutoState_User = true;
            this.dudLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItensCombo, "LimiteMaximo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItensCombo, "LimiteMaximoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dudLimiteMaximo.EnabledAnteriorBusca = false;
            this.dudLimiteMaximo.Location = new System.Drawing.Point(254, 367);
            this.dudLimiteMaximo.Name = "dudLimiteMaximo";
            this.dudLimiteMaximo.Size = new System.Drawing.Size(50, 20);
            this.dudLimiteMaximo.TabIndex = 10;
            this.dudLimiteMaximo.Text = "0";
            this.dudLimiteMaximo.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            // 
            // tbpMultisabores
            // 
            this.tbpMultisabores.AutoState_User = true;
            this.tbpMultisabores.BackColor = System.Drawing.Color.Transparent;
            this.tbpMultisabores.Controls.Add(this.groupBoxDefault8);
            this.tbpMultisabores.EnabledAnteriorBusca = false;
            this.tbpMultisabores.Location = new System.Drawing.Point(4, 22);
            this.tbpMultisabores.Name = "tbpMultisabores";
            this.tbpMultisabores.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMultisabores.Size = new System.Drawing.Size(738, 421);
            this.tbpMultisabores.TabIndex = 6;
            this.tbpMultisabores.Text = "Multisabores";
            this.tbpMultisabores.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault8
            // 
            this.groupBoxDefault8.AutoState_User = true;
            this.groupBoxDefault8.Controls.Add(this.dtgMultisabores);
            this.groupBoxDefault8.Controls.Add(this.uscInAltDelMultisabores);
            this.groupBoxDefault8.Controls.Add(this.chkLimiteProdutosMultisaboresHabilitado);
            this.groupBoxDefault8.Controls.Add(this.dupLimiteProdutosMultisaboes);
            this.groupBoxDefault8.Controls.Add(this.labelDefault89);
            this.groupBoxDefault8.Controls.Add(this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco);
            this.groupBoxDefault8.Controls.Add(this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional);
            this.groupBoxDefault8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDefault8.EnabledAnteriorBusca = false;
            this.groupBoxDefault8.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault8.Name = "groupBoxDefault8";
            this.groupBoxDefault8.Size = new System.Drawing.Size(732, 415);
            this.groupBoxDefault8.TabIndex = 0;
            this.groupBoxDefault8.TabStop = false;
            this.groupBoxDefault8.Text = "Sabores:";
            // 
            // dtgMultisabores
            // 
            this.dtgMultisabores.AllowUserToAddRows = false;
            this.dtgMultisabores.AllowUserToResizeRows = false;
            this.dtgMultisabores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMultisabores.AutoGenerateColumns = false;
            this.dtgMultisabores.AutoState_User = true;
            this.dtgMultisabores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMultisabores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault6,
            this.dataGridViewTextBoxColumnDefault7,
            this.dataGridViewTextBoxColumnDefault8,
            this.dataGridViewTextBoxColumnDefault9,
            this.dataGridViewTextBoxColumnDefault11});
            this.dtgMultisabores.DataSource = this.bdsComposicao;
            this.dtgMultisabores.EnabledAnteriorBusca = false;
            this.dtgMultisabores.Location = new System.Drawing.Point(6, 19);
            this.dtgMultisabores.Name = "dtgMultisabores";
            this.dtgMultisabores.ReadOnly = true;
            this.dtgMultisabores.RowHeadersVisible = false;
            this.dtgMultisabores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgMultisabores.Size = new System.Drawing.Size(720, 320);
            this.dtgMultisabores.TabIndex = 0;
            this.dtgMultisabores.AddNewItem_User += new System.EventHandler(this.DataGridView_ProdutosCompostos_AddNewItem_User);
            this.dtgMultisabores.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DataGridView_ProdutosCompostos_RowRemoving_User);
            this.dtgMultisabores.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgComposicao_CellValueChanged);
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "Descricao";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Sabor";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault7
            // 
            this.dataGridViewTextBoxColumnDefault7.DataPropertyName = "DescricaoUnidade";
            this.dataGridViewTextBoxColumnDefault7.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault7.HeaderText = "UN";
            this.dataGridViewTextBoxColumnDefault7.Name = "dataGridViewTextBoxColumnDefault7";
            this.dataGridViewTextBoxColumnDefault7.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault7.Width = 40;
            // 
            // dataGridViewTextBoxColumnDefault8
            // 
            this.dataGridViewTextBoxColumnDefault8.DataPropertyName = "Qtd";
            this.dataGridViewTextBoxColumnDefault8.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault8.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.dataGridViewTextBoxColumnDefault8.HeaderText = "Qtd";
            this.dataGridViewTextBoxColumnDefault8.Name = "dataGridViewTextBoxColumnDefault8";
            this.dataGridViewTextBoxColumnDefault8.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault8.Width = 50;
            // 
            // dataGridViewTextBoxColumnDefault9
            // 
            this.dataGridViewTextBoxColumnDefault9.DataPropertyName = "PrecoVenda";
            this.dataGridViewTextBoxColumnDefault9.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault9.HeaderText = "Preço R$";
            this.dataGridViewTextBoxColumnDefault9.Name = "dataGridViewTextBoxColumnDefault9";
            this.dataGridViewTextBoxColumnDefault9.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault9.Width = 75;
            // 
            // dataGridViewTextBoxColumnDefault11
            // 
            this.dataGridViewTextBoxColumnDefault11.DataPropertyName = "PrecoVendaTotal";
            this.dataGridViewTextBoxColumnDefault11.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault11.HeaderText = "Venda R$";
            this.dataGridViewTextBoxColumnDefault11.Name = "dataGridViewTextBoxColumnDefault11";
            this.dataGridViewTextBoxColumnDefault11.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault11.Width = 75;
            // 
            // uscInAltDelMultisabores
            // 
            this.uscInAltDelMultisabores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelMultisabores.AutoState_User = true;
            this.uscInAltDelMultisabores.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelMultisabores.EnabledAnteriorBusca = false;
            this.uscInAltDelMultisabores.Location = new System.Drawing.Point(640, 345);
            this.uscInAltDelMultisabores.Name = "uscInAltDelMultisabores";
            this.uscInAltDelMultisabores.Owner_User = this.dtgMultisabores;
            this.uscInAltDelMultisabores.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelMultisabores.TabIndex = 1;
            this.uscInAltDelMultisabores.TabStop = false;
            // 
            // dupLimiteProdutosMultisaboes
            // 
            this.dupLimiteProdutosMultisaboes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dupLimiteProdutosMultisaboes.AutoState_User = true;
            this.dupLimiteProdutosMultisaboes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "LimiteProdutosMultisabores", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLimiteProdutosMultisaboes.EnabledAnteriorBusca = false;
            this.dupLimiteProdutosMultisaboes.Location = new System.Drawing.Point(118, 377);
            this.dupLimiteProdutosMultisaboes.Name = "dupLimiteProdutosMultisaboes";
            this.dupLimiteProdutosMultisaboes.Size = new System.Drawing.Size(50, 20);
            this.dupLimiteProdutosMultisaboes.TabIndex = 3;
            this.dupLimiteProdutosMultisaboes.Text = "0";
            this.dupLimiteProdutosMultisaboes.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            // 
            // labelDefault89
            // 
            this.labelDefault89.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault89.AutoSize = true;
            this.labelDefault89.AutoState_User = true;
            this.labelDefault89.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault89.EnabledAnteriorBusca = false;
            this.labelDefault89.Location = new System.Drawing.Point(200, 381);
            this.labelDefault89.Name = "labelDefault89";
            this.labelDefault89.Size = new System.Drawing.Size(86, 13);
            this.labelDefault89.TabIndex = 4;
            this.labelDefault89.Text = "Preço de venda:";
            // 
            // rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco
            // 
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.AutoSize = true;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.AutoState_User = true;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.BackColor = System.Drawing.Color.Transparent;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "FormaCalculoPrecoVendaMultisaboresIsMaiorPreco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.EnabledAnteriorBusca = false;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.Location = new System.Drawing.Point(292, 379);
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.Name = "rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco";
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.Size = new System.Drawing.Size(87, 17);
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.TabIndex = 5;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.Text = "Maior preço";
            this.rdbFormaCalculoPrecoVendaMultisaboresIsMaiorPreco.UseVisualStyleBackColor = false;
            // 
            // rdbFormaCalculoPrecoVendaMultisaboresIsProporcional
            // 
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.AutoSize = true;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.AutoState_User = true;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.BackColor = System.Drawing.Color.Transparent;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "FormaCalculoPrecoVendaMultisaboresIsProporcional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.EnabledAnteriorBusca = false;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.Location = new System.Drawing.Point(390, 379);
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.Name = "rdbFormaCalculoPrecoVendaMultisaboresIsProporcional";
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.Size = new System.Drawing.Size(85, 17);
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.TabIndex = 6;
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.Text = "Proporcional";
            this.rdbFormaCalculoPrecoVendaMultisaboresIsProporcional.UseVisualStyleBackColor = false;
            // 
            // tbpKit
            // 
            this.tbpKit.AutoState_User = true;
            this.tbpKit.BackColor = System.Drawing.Color.Transparent;
            this.tbpKit.Controls.Add(this.dtgKit);
            this.tbpKit.Controls.Add(this.uscInAltDelKit);
            this.tbpKit.Controls.Add(this.groupBoxDefault6);
            this.tbpKit.EnabledAnteriorBusca = false;
            this.tbpKit.Location = new System.Drawing.Point(4, 22);
            this.tbpKit.Name = "tbpKit";
            this.tbpKit.Padding = new System.Windows.Forms.Padding(3);
            this.tbpKit.Size = new System.Drawing.Size(738, 421);
            this.tbpKit.TabIndex = 5;
            this.tbpKit.Text = "Kit";
            this.tbpKit.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelKit
            // 
            this.uscInAltDelKit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelKit.AutoState_User = true;
            this.uscInAltDelKit.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelKit.EnabledAnteriorBusca = false;
            this.uscInAltDelKit.Location = new System.Drawing.Point(646, 326);
            this.uscInAltDelKit.Name = "uscInAltDelKit";
            this.uscInAltDelKit.Owner_User = this.dtgKit;
            this.uscInAltDelKit.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelKit.TabIndex = 1;
            this.uscInAltDelKit.TabStop = false;
            // 
            // dtgKit
            // 
            this.dtgKit.AllowUserToAddRows = false;
            this.dtgKit.AllowUserToResizeRows = false;
            this.dtgKit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgKit.AutoGenerateColumns = false;
            this.dtgKit.AutoState_User = true;
            this.dtgKit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgKit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault4,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault5,
            this.dataGridViewTextBoxColumnDefault3,
            this.PrecoVenda,
            this.PrecoVendaTotal});
            this.dtgKit.DataSource = this.bdsComposicao;
            this.dtgKit.EnabledAnteriorBusca = false;
            this.dtgKit.Location = new System.Drawing.Point(6, 6);
            this.dtgKit.Name = "dtgKit";
            this.dtgKit.ReadOnly = true;
            this.dtgKit.RowHeadersVisible = false;
            this.dtgKit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgKit.Size = new System.Drawing.Size(726, 316);
            this.dtgKit.TabIndex = 0;
            this.dtgKit.AddNewItem_User += new System.EventHandler(this.DataGridView_ProdutosCompostos_AddNewItem_User);
            this.dtgKit.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DataGridView_ProdutosCompostos_RowRemoving_User);
            this.dtgKit.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgKit_CellValueChanged);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "Descricao";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Produto";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "DescricaoUnidade";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "UN";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault4.Width = 40;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "QtdEstoqueMenosUtilizadoProducao";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Estoque";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
        }
    }
}
