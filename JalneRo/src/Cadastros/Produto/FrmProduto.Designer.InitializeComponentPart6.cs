namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : JalneRo.Padroes.FrmModeloFull
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            dataGridViewTextBoxColumnDefault2.ToolTipText = "Estoque";
            dataGridViewTextBoxColumnDefault2.Width = 60;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            dataGridViewTextBoxColumnDefault5.DataPropertyName = "PrecoCustoTotal";
            dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            dataGridViewTextBoxColumnDefault5.HeaderText = "Custo R$";
            dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            dataGridViewTextBoxColumnDefault5.ToolTipText = "Preço de custo";
            dataGridViewTextBoxColumnDefault5.Width = 75;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            dataGridViewTextBoxColumnDefault3.DataPropertyName = "Qtd";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewTextBoxColumnDefault3.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            dataGridViewTextBoxColumnDefault3.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            dataGridViewTextBoxColumnDefault3.HeaderText = "Qtd";
            dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            dataGridViewTextBoxColumnDefault3.ToolTipText = "Quantidade na composição";
            dataGridViewTextBoxColumnDefault3.Width = 50;
            // 
            // PrecoVenda
            // 
            PrecoVenda.DataPropertyName = "PrecoVenda";
            PrecoVenda.ExportarParaExcel = true;
            PrecoVenda.HeaderText = "Preço R$";
            PrecoVenda.Name = "PrecoVenda";
            PrecoVenda.ReadOnly = true;
            // 
            // PrecoVendaTotal
            // 
            PrecoVendaTotal.DataPropertyName = "PrecoVendaTotal";
            PrecoVendaTotal.ExportarParaExcel = true;
            PrecoVendaTotal.HeaderText = "Venda R$";
            PrecoVendaTotal.Name = "PrecoVendaTotal";
            PrecoVendaTotal.ReadOnly = true;
            // 
            // groupBoxDefault6
            // 
            groupBoxDefault6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxDefault6.AutoState_User = true;
            groupBoxDefault6.Controls.Add(textBoxDefault1);
            groupBoxDefault6.Controls.Add(textBoxDefault2);
            groupBoxDefault6.Controls.Add(labelDefault79);
            groupBoxDefault6.Controls.Add(labelDefault80);
            groupBoxDefault6.EnabledAnteriorBusca = false;
            groupBoxDefault6.Location = new System.Drawing.Point(6, 356);
            groupBoxDefault6.Name = "groupBoxDefault6";
            groupBoxDefault6.Size = new System.Drawing.Size(726, 45);
            groupBoxDefault6.TabIndex = 7;
            groupBoxDefault6.TabStop = false;
            groupBoxDefault6.Text = "Totais R$:";
            // 
            // tbpComposicao
            // 
            tbpComposicao.AutoState_User = true;
            tbpComposicao.BackColor = System.Drawing.Color.Transparent;
            tbpComposicao.Controls.Add(gbxEstoqueComposicao);
            tbpComposicao.Controls.Add(gbxQtdRefComposicao);
            tbpComposicao.Controls.Add(uscInAltDelComposicao);
            tbpComposicao.Controls.Add(gbxProducaoComposicao);
            tbpComposicao.Controls.Add(dtgComposicao);
            tbpComposicao.Controls.Add(gbxTotaisComposicao);
            tbpComposicao.EnabledAnteriorBusca = false;
            tbpComposicao.Location = new System.Drawing.Point(4, 22);
            tbpComposicao.Name = "tbpComposicao";
            tbpComposicao.Padding = new System.Windows.Forms.Padding(3);
            tbpComposicao.Size = new System.Drawing.Size(738, 421);
            tbpComposicao.TabIndex = 3;
            tbpComposicao.Tag = "Composição";
            tbpComposicao.Text = "Composição (Ficha técnica)";
            tbpComposicao.UseVisualStyleBackColor = true;
            // 
            // gbxEstoqueComposicao
            // 
            gbxEstoqueComposicao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbxEstoqueComposicao.AutoState_User = true;
            gbxEstoqueComposicao.Controls.Add(txtPrecoCustoTotalComposicao);
            gbxEstoqueComposicao.Controls.Add(txtEstoqueComposicao);
            gbxEstoqueComposicao.Controls.Add(txtPrecoVendaTotalComposicao);
            gbxEstoqueComposicao.Controls.Add(labelDefault31);
            gbxEstoqueComposicao.Controls.Add(labelDefault29);
            gbxEstoqueComposicao.Controls.Add(labelDefault33);
            gbxEstoqueComposicao.EnabledAnteriorBusca = false;
            gbxEstoqueComposicao.Location = new System.Drawing.Point(346, 360);
            gbxEstoqueComposicao.Name = "gbxEstoqueComposicao";
            gbxEstoqueComposicao.Size = new System.Drawing.Size(382, 44);
            gbxEstoqueComposicao.TabIndex = 4;
            gbxEstoqueComposicao.TabStop = false;
            gbxEstoqueComposicao.Text = "Totais:";
            // 
            // gbxQtdRefComposicao
            // 
            gbxQtdRefComposicao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbxQtdRefComposicao.AutoState_User = true;
            gbxQtdRefComposicao.Controls.Add(dupQtdRefComposicao);
            gbxQtdRefComposicao.Controls.Add(labelDefault30);
            gbxQtdRefComposicao.Controls.Add(lblUN);
            gbxQtdRefComposicao.EnabledAnteriorBusca = false;
            gbxQtdRefComposicao.Location = new System.Drawing.Point(341, 6);
            gbxQtdRefComposicao.Name = "gbxQtdRefComposicao";
            gbxQtdRefComposicao.Size = new System.Drawing.Size(387, 45);
            gbxQtdRefComposicao.TabIndex = 1;
            gbxQtdRefComposicao.TabStop = false;
            gbxQtdRefComposicao.Text = "Quantidade de referência:";
            // 
            // dupQtdRefComposicao
            // 
            dupQtdRefComposicao.AlwaysSelectAll_User = true;
            dupQtdRefComposicao.AutoState_User = true;
            dupQtdRefComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "QtdRefComposicao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dupQtdRefComposicao.EnabledAnteriorBusca = false;
            dupQtdRefComposicao.Location = new System.Drawing.Point(99, 17);
            dupQtdRefComposicao.Name = "dupQtdRefComposicao";
            dupQtdRefComposicao.ReadOnly = true;
            dupQtdRefComposicao.Size = new System.Drawing.Size(60, 20);
            dupQtdRefComposicao.TabIndex = 1;
            dupQtdRefComposicao.Text = "1";
            dupQtdRefComposicao.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            dupQtdRefComposicao.ValorPadrao_User = "0";
            dupQtdRefComposicao.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelDefault30
            // 
            labelDefault30.AutoSize = true;
            labelDefault30.AutoState_User = true;
            labelDefault30.BackColor = System.Drawing.Color.Transparent;
            labelDefault30.EnabledAnteriorBusca = false;
            labelDefault30.Location = new System.Drawing.Point(4, 19);
            labelDefault30.Name = "labelDefault30";
            labelDefault30.Size = new System.Drawing.Size(92, 13);
            labelDefault30.TabIndex = 0;
            labelDefault30.Text = "Composição para:";
            // 
            // lblUN
            // 
            lblUN.AutoSize = true;
            lblUN.AutoState_User = true;
            lblUN.BackColor = System.Drawing.Color.Transparent;
            lblUN.EnabledAnteriorBusca = false;
            lblUN.Location = new System.Drawing.Point(161, 19);
            lblUN.Name = "lblUN";
            lblUN.Size = new System.Drawing.Size(77, 13);
            lblUN.TabIndex = 2;
            lblUN.Text = "UN do produto";
            // 
            // uscInAltDelComposicao
            // 
            uscInAltDelComposicao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            uscInAltDelComposicao.AutoState_User = true;
            uscInAltDelComposicao.BackColor = System.Drawing.Color.Transparent;
            uscInAltDelComposicao.EnabledAnteriorBusca = false;
            uscInAltDelComposicao.Location = new System.Drawing.Point(644, 337);
            uscInAltDelComposicao.Name = "uscInAltDelComposicao";
            uscInAltDelComposicao.Owner_User = dtgComposicao;
            uscInAltDelComposicao.Size = new System.Drawing.Size(86, 24);
            uscInAltDelComposicao.TabIndex = 5;
            uscInAltDelComposicao.TabStop = false;
            // 
            // dtgComposicao
            // 
            dtgComposicao.AllowUserToAddRows = false;
            dtgComposicao.AllowUserToAlterStructOnReadOnly_User = false;
            dtgComposicao.AllowUserToResizeRows = false;
            dtgComposicao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtgComposicao.AutoGenerateColumns = false;
            dtgComposicao.AutoState_User = true;
            dtgComposicao.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgComposicao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgComposicao.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgComposicao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dtgComposicao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgComposicao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { descricaoDataGridViewTextBoxColumn, QtdEstoqueMenosUtilizadoProducao, qtdDataGridViewTextBoxColumn, descricaoUnidadeDataGridViewTextBoxColumn, precoCustoTotalDataGridViewTextBoxColumn, precoVendaTotalDataGridViewTextBoxColumn });
            dtgComposicao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgComposicao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgComposicao.DataSource = bdsComposicao;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgComposicao.DefaultCellStyle = dataGridViewCellStyle3;
            dtgComposicao.EnabledAnteriorBusca = false;
            dtgComposicao.Location = new System.Drawing.Point(6, 57);
            dtgComposicao.Name = "dtgComposicao";
            dtgComposicao.ReadOnly = true;
            dtgComposicao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgComposicao.RowHeadersVisible = false;
            dtgComposicao.RowHeadersWidth = 25;
            dtgComposicao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgComposicao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgComposicao.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgComposicao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgComposicao.Size = new System.Drawing.Size(722, 277);
            dtgComposicao.StandardTab = true;
            dtgComposicao.TabIndex = 2;
            dtgComposicao.AddNewItem_User += DataGridView_ProdutosCompostos_AddNewItem_User;
            dtgComposicao.RowRemoving_User += DataGridView_ProdutosCompostos_RowRemoving_User;
            dtgComposicao.CellValueChanged += dtgComposicao_CellValueChanged;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoDataGridViewTextBoxColumn.HeaderText = "Produto";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            descricaoDataGridViewTextBoxColumn.ToolTipText = "Descrição do produto";
            // 
            // QtdEstoqueMenosUtilizadoProducao
            // 
            QtdEstoqueMenosUtilizadoProducao.DataPropertyName = "QtdEstoqueMenosUtilizadoProducao";
            QtdEstoqueMenosUtilizadoProducao.ExportarParaExcel = true;
            QtdEstoqueMenosUtilizadoProducao.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            QtdEstoqueMenosUtilizadoProducao.HeaderText = "Estoque";
            QtdEstoqueMenosUtilizadoProducao.Name = "QtdEstoqueMenosUtilizadoProducao";
            QtdEstoqueMenosUtilizadoProducao.ReadOnly = true;
            QtdEstoqueMenosUtilizadoProducao.ToolTipText = "Estoque";
            QtdEstoqueMenosUtilizadoProducao.Width = 60;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            dataGridViewCellStyle4.NullValue = null;
            qtdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            qtdDataGridViewTextBoxColumn.ReadOnly = true;
            qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade na composição";
            qtdDataGridViewTextBoxColumn.Width = 50;
            // 
            // descricaoUnidadeDataGridViewTextBoxColumn
            // 
            descricaoUnidadeDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidade";
            descricaoUnidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoUnidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            descricaoUnidadeDataGridViewTextBoxColumn.Name = "descricaoUnidadeDataGridViewTextBoxColumn";
            descricaoUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            descricaoUnidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            descricaoUnidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // precoCustoTotalDataGridViewTextBoxColumn
            // 
            precoCustoTotalDataGridViewTextBoxColumn.DataPropertyName = "PrecoCustoTotal";
            precoCustoTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            precoCustoTotalDataGridViewTextBoxColumn.HeaderText = "Custo R$";
            precoCustoTotalDataGridViewTextBoxColumn.Name = "precoCustoTotalDataGridViewTextBoxColumn";
            precoCustoTotalDataGridViewTextBoxColumn.ReadOnly = true;
            precoCustoTotalDataGridViewTextBoxColumn.ToolTipText = "Preço de custo";
            precoCustoTotalDataGridViewTextBoxColumn.Width = 75;
            // 
            // precoVendaTotalDataGridViewTextBoxColumn
            // 
            precoVendaTotalDataGridViewTextBoxColumn.DataPropertyName = "PrecoVendaTotal";
            precoVendaTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            precoVendaTotalDataGridViewTextBoxColumn.HeaderText = "Venda R$";
            precoVendaTotalDataGridViewTextBoxColumn.Name = "precoVendaTotalDataGridViewTextBoxColumn";
            precoVendaTotalDataGridViewTextBoxColumn.ReadOnly = true;
            precoVendaTotalDataGridViewTextBoxColumn.ToolTipText = "Preço de venda";
            precoVendaTotalDataGridViewTextBoxColumn.Width = 80;
            // 
            // gbxProducaoComposicao
            // 
            gbxProducaoComposicao.AutoState_User = true;
            gbxProducaoComposicao.Controls.Add(btnMontarComposicao);
            gbxProducaoComposicao.Controls.Add(dupQtdDesmontarComposicao);
            gbxProducaoComposicao.Controls.Add(dupQtdMontarComposicao);
            gbxProducaoComposicao.Controls.Add(btnDesmontarComposicao);
            gbxProducaoComposicao.EnabledAnteriorBusca = false;
            gbxProducaoComposicao.Location = new System.Drawing.Point(6, 6);
            gbxProducaoComposicao.Name = "gbxProducaoComposicao";
            gbxProducaoComposicao.Size = new System.Drawing.Size(329, 45);
            gbxProducaoComposicao.TabIndex = 0;
            gbxProducaoComposicao.TabStop = false;
            gbxProducaoComposicao.Text = "Produção:";
            // 
            // dupQtdDesmontarComposicao
            // 
            dupQtdDesmontarComposicao.AlwaysSelectAll_User = true;
            dupQtdDesmontarComposicao.AutoState_User = true;
            dupQtdDesmontarComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "QtdDesmontarComposicao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dupQtdDesmontarComposicao.EnabledAnteriorBusca = false;
            dupQtdDesmontarComposicao.Location = new System.Drawing.Point(178, 16);
            dupQtdDesmontarComposicao.Name = "dupQtdDesmontarComposicao";
            dupQtdDesmontarComposicao.ReadOnly = true;
            dupQtdDesmontarComposicao.Size = new System.Drawing.Size(57, 20);
            dupQtdDesmontarComposicao.TabIndex = 2;
            dupQtdDesmontarComposicao.Text = "0";
            dupQtdDesmontarComposicao.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            dupQtdDesmontarComposicao.ValorPadrao_User = "0";
            dupQtdDesmontarComposicao.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // dupQtdMontarComposicao
            // 
            dupQtdMontarComposicao.AlwaysSelectAll_User = true;
            dupQtdMontarComposicao.AutoState_User = true;
            dupQtdMontarComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "QtdMontarComposicao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dupQtdMontarComposicao.EnabledAnteriorBusca = false;
            dupQtdMontarComposicao.Location = new System.Drawing.Point(14, 16);
            dupQtdMontarComposicao.Name = "dupQtdMontarComposicao";
            dupQtdMontarComposicao.ReadOnly = true;
            dupQtdMontarComposicao.Size = new System.Drawing.Size(57, 20);
            dupQtdMontarComposicao.TabIndex = 0;
            dupQtdMontarComposicao.Text = "0";
            dupQtdMontarComposicao.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            dupQtdMontarComposicao.ValorPadrao_User = "0";
            dupQtdMontarComposicao.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxTotaisComposicao
            // 
            gbxTotaisComposicao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gbxTotaisComposicao.AutoState_User = true;
            gbxTotaisComposicao.Controls.Add(chkMontarAoFazerVenda);
            gbxTotaisComposicao.Controls.Add(chkUsarCustoComposicaoComoPrecoCusto);
            gbxTotaisComposicao.EnabledAnteriorBusca = false;
            gbxTotaisComposicao.Location = new System.Drawing.Point(6, 334);
            gbxTotaisComposicao.Name = "gbxTotaisComposicao";
            gbxTotaisComposicao.Size = new System.Drawing.Size(334, 70);
            gbxTotaisComposicao.TabIndex = 3;
            gbxTotaisComposicao.TabStop = false;
            // 
            // chkMontarAoFazerVenda
            // 
            chkMontarAoFazerVenda.AutoState_User = true;
            chkMontarAoFazerVenda.BackColor = System.Drawing.Color.Transparent;
            chkMontarAoFazerVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsProduto, "MontarProdutoCompostoFazerVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkMontarAoFazerVenda.EnabledAnteriorBusca = false;
            chkMontarAoFazerVenda.Location = new System.Drawing.Point(10, 17);
            chkMontarAoFazerVenda.Name = "chkMontarAoFazerVenda";
            chkMontarAoFazerVenda.Size = new System.Drawing.Size(234, 16);
            chkMontarAoFazerVenda.TabIndex = 0;
            chkMontarAoFazerVenda.Text = "Montar automaticamente ao fazer a venda";
            chkMontarAoFazerVenda.UseVisualStyleBackColor = false;
            // 
            // chkUsarCustoComposicaoComoPrecoCusto
            // 
            chkUsarCustoComposicaoComoPrecoCusto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkUsarCustoComposicaoComoPrecoCusto.AutoState_User = true;
            chkUsarCustoComposicaoComoPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            chkUsarCustoComposicaoComoPrecoCusto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsProduto, "UsarCustoComposicaoComoPrecoCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkUsarCustoComposicaoComoPrecoCusto.EnabledAnteriorBusca = false;
            chkUsarCustoComposicaoComoPrecoCusto.Location = new System.Drawing.Point(10, 44);
            chkUsarCustoComposicaoComoPrecoCusto.Name = "chkUsarCustoComposicaoComoPrecoCusto";
            chkUsarCustoComposicaoComoPrecoCusto.Size = new System.Drawing.Size(330, 17);
            chkUsarCustoComposicaoComoPrecoCusto.TabIndex = 1;
            chkUsarCustoComposicaoComoPrecoCusto.Text = "Usar o custo da composição como preço de custo do produto";
            chkUsarCustoComposicaoComoPrecoCusto.UseVisualStyleBackColor = false;
            chkUsarCustoComposicaoComoPrecoCusto.CheckedChanged += chkUsarCustoComposicaoComoPrecoCusto_CheckedChanged;
            // 
            // tbpTabelaPreco
            // 
            tbpTabelaPreco.AutoState_User = true;
            tbpTabelaPreco.BackColor = System.Drawing.Color.Transparent;
            tbpTabelaPreco.Controls.Add(userControlInAltDel2);
            tbpTabelaPreco.Controls.Add(userControlInAltDel1);
            tbpTabelaPreco.Controls.Add(labelDefault50);
            tbpTabelaPreco.Controls.Add(dtgTabelaPrecoClientes);
            tbpTabelaPreco.Controls.Add(dtgTabelaPrecoProdutos);
            tbpTabelaPreco.EnabledAnteriorBusca = false;
            tbpTabelaPreco.Location = new System.Drawing.Point(4, 22);
            tbpTabelaPreco.Name = "tbpTabelaPreco";
            tbpTabelaPreco.Padding = new System.Windows.Forms.Padding(3);
            tbpTabelaPreco.Size = new System.Drawing.Size(738, 421);
            tbpTabelaPreco.TabIndex = 5;
            tbpTabelaPreco.Text = "Tabela de preço";
            tbpTabelaPreco.UseVisualStyleBackColor = true;
            // 
            // userControlInAltDel2
            // 
            userControlInAltDel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            userControlInAltDel2.AutoState_User = true;
            userControlInAltDel2.BackColor = System.Drawing.Color.Transparent;
            userControlInAltDel2.EnabledAnteriorBusca = false;
            userControlInAltDel2.Location = new System.Drawing.Point(219, 377);
            userControlInAltDel2.Name = "userControlInAltDel2";
            userControlInAltDel2.Owner_User = dtgTabelaPrecoProdutos;
            userControlInAltDel2.Size = new System.Drawing.Size(86, 24);
            userControlInAltDel2.TabIndex = 8;
            userControlInAltDel2.TabStop = false;
            // 
            // dtgTabelaPrecoProdutos
            // 
            dtgTabelaPrecoProdutos.AllowUserToAddRows = false;
            dtgTabelaPrecoProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            dtgTabelaPrecoProdutos.AllowUserToDeleteRows = false;
            dtgTabelaPrecoProdutos.AllowUserToResizeRows = false;
            dtgTabelaPrecoProdutos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dtgTabelaPrecoProdutos.AutoGenerateColumns = false;
            dtgTabelaPrecoProdutos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dtgTabelaPrecoProdutos.AutoState_User = true;
            dtgTabelaPrecoProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgTabelaPrecoProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgTabelaPrecoProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgTabelaPrecoProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dtgTabelaPrecoProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgTabelaPrecoProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { descricaoTabelaOwnerDataGridViewTextBoxColumn, DescontoPercentual, precoVendaDataGridViewTextBoxColumn });
            dtgTabelaPrecoProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgTabelaPrecoProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgTabelaPrecoProdutos.DataSource = bdsTabelaPrecoProdutos;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgTabelaPrecoProdutos.DefaultCellStyle = dataGridViewCellStyle6;
            dtgTabelaPrecoProdutos.EnabledAnteriorBusca = false;
            dtgTabelaPrecoProdutos.Location = new System.Drawing.Point(10, 25);
            dtgTabelaPrecoProdutos.Name = "dtgTabelaPrecoProdutos";
            dtgTabelaPrecoProdutos.ReadOnly = true;
            dtgTabelaPrecoProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgTabelaPrecoProdutos.RowHeadersWidth = 25;
            dtgTabelaPrecoProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgTabelaPrecoProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgTabelaPrecoProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgTabelaPrecoProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgTabelaPrecoProdutos.Size = new System.Drawing.Size(295, 349);
            dtgTabelaPrecoProdutos.StandardTab = true;
            dtgTabelaPrecoProdutos.TabIndex = 0;
            dtgTabelaPrecoProdutos.AddNewItem_User += dtgTabelaPrecoProdutos_AddNewItem_User;
            dtgTabelaPrecoProdutos.RowRemoving_User += dtgTabelaPrecoProdutos_RowRemoving_User;
            // 
            // descricaoTabelaOwnerDataGridViewTextBoxColumn
            // 
            descricaoTabelaOwnerDataGridViewTextBoxColumn.DataPropertyName = "DescricaoTabelaOwner";
            descricaoTabelaOwnerDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoTabelaOwnerDataGridViewTextBoxColumn.FillWeight = 82.08121F;
            descricaoTabelaOwnerDataGridViewTextBoxColumn.HeaderText = "Tabela";
            descricaoTabelaOwnerDataGridViewTextBoxColumn.Name = "descricaoTabelaOwnerDataGridViewTextBoxColumn";
            descricaoTabelaOwnerDataGridViewTextBoxColumn.ReadOnly = true;
            descricaoTabelaOwnerDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DescontoPercentual
            // 
            DescontoPercentual.DataPropertyName = "DescontoPercentual";
            DescontoPercentual.ExportarParaExcel = true;
            DescontoPercentual.FillWeight = 50.76142F;
            DescontoPercentual.HeaderText = "(-)%";
            DescontoPercentual.Name = "DescontoPercentual";
            DescontoPercentual.ReadOnly = true;
            // 
            // precoVendaDataGridViewTextBoxColumn
            // 
            precoVendaDataGridViewTextBoxColumn.DataPropertyName = "PrecoVenda";
            precoVendaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            precoVendaDataGridViewTextBoxColumn.FillWeight = 67.15736F;
            precoVendaDataGridViewTextBoxColumn.HeaderText = "R$";
            precoVendaDataGridViewTextBoxColumn.Name = "precoVendaDataGridViewTextBoxColumn";
            precoVendaDataGridViewTextBoxColumn.ReadOnly = true;
            precoVendaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // userControlInAltDel1
            // 
            userControlInAltDel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            userControlInAltDel1.AutoState_User = true;
            userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            userControlInAltDel1.EnabledAnteriorBusca = false;
            userControlInAltDel1.Location = new System.Drawing.Point(647, 377);
            userControlInAltDel1.Name = "userControlInAltDel1";
            userControlInAltDel1.Owner_User = dtgTabelaPrecoClientes;
            userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            userControlInAltDel1.TabIndex = 8;
            userControlInAltDel1.TabStop = false;
            // 
            // dtgTabelaPrecoClientes
            // 
            dtgTabelaPrecoClientes.AllowUserToAddRows = false;
            dtgTabelaPrecoClientes.AllowUserToAlterStructOnReadOnly_User = true;
            dtgTabelaPrecoClientes.AllowUserToResizeRows = false;
            dtgTabelaPrecoClientes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtgTabelaPrecoClientes.AutoGenerateColumns = false;
            dtgTabelaPrecoClientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dtgTabelaPrecoClientes.AutoState_User = false;
            dtgTabelaPrecoClientes.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgTabelaPrecoClientes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgTabelaPrecoClientes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgTabelaPrecoClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dtgTabelaPrecoClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgTabelaPrecoClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { codigoDataGridViewTextBoxColumn, nomeDataGridViewTextBoxColumn });
            dtgTabelaPrecoClientes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgTabelaPrecoClientes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgTabelaPrecoClientes.DataSource = bdsClientesTabelaPreco;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgTabelaPrecoClientes.DefaultCellStyle = dataGridViewCellStyle8;
            dtgTabelaPrecoClientes.EnabledAnteriorBusca = false;
            dtgTabelaPrecoClientes.Location = new System.Drawing.Point(311, 25);
            dtgTabelaPrecoClientes.Name = "dtgTabelaPrecoClientes";
            dtgTabelaPrecoClientes.ReadOnly = true;
            dtgTabelaPrecoClientes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgTabelaPrecoClientes.RowHeadersVisible = false;
            dtgTabelaPrecoClientes.RowHeadersWidth = 25;
            dtgTabelaPrecoClientes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgTabelaPrecoClientes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgTabelaPrecoClientes.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgTabelaPrecoClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgTabelaPrecoClientes.Size = new System.Drawing.Size(421, 349);
            dtgTabelaPrecoClientes.StandardTab = true;
            dtgTabelaPrecoClientes.TabIndex = 1;
            dtgTabelaPrecoClientes.AddNewItem_User += dtgTabelaPrecoClientes_AddNewItem_User;
            dtgTabelaPrecoClientes.RowRemoving_User += dtgTabelaPrecoClientes_RowRemoving_User;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            codigoDataGridViewTextBoxColumn.FillWeight = 30F;
            codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            nomeDataGridViewTextBoxColumn.FillWeight = 70F;
            nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // labelDefault50
            // 
            labelDefault50.AutoSize = true;
            labelDefault50.AutoState_User = true;
            labelDefault50.BackColor = System.Drawing.Color.Transparent;
            labelDefault50.EnabledAnteriorBusca = false;
            labelDefault50.Location = new System.Drawing.Point(7, 9);
            labelDefault50.Name = "labelDefault50";
            labelDefault50.Size = new System.Drawing.Size(275, 13);
            labelDefault50.TabIndex = 2;
            labelDefault50.Text = "* As tabelas não são aplicadas para o modo Stand Alone";
            // 
            // tbpFiscal
            // 
            tbpFiscal.AutoState_User = true;
            tbpFiscal.BackColor = System.Drawing.Color.Transparent;
            tbpFiscal.Controls.Add(visualStudioTabControlDefault1);
            tbpFiscal.Controls.Add(tributoneCard);
            tbpFiscal.EnabledAnteriorBusca = false;
            tbpFiscal.Location = new System.Drawing.Point(4, 22);
            tbpFiscal.Name = "tbpFiscal";
            tbpFiscal.Padding = new System.Windows.Forms.Padding(3);
            tbpFiscal.Size = new System.Drawing.Size(738, 421);
            tbpFiscal.TabIndex = 7;
            tbpFiscal.Text = "Fiscal";
            tbpFiscal.UseVisualStyleBackColor = true;
            // 
            // visualStudioTabControlDefault1
            // 
            visualStudioTabControlDefault1.AutoState_User = true;
            visualStudioTabControlDefault1.Controls.Add(visualStudioTabPage1);
            visualStudioTabControlDefault1.Controls.Add(visualStudioTabPage2);
            visualStudioTabControlDefault1.Controls.Add(visualStudioTabPage3);
            visualStudioTabControlDefault1.Controls.Add(visualStudioTabPage4);
            visualStudioTabControlDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            visualStudioTabControlDefault1.EnabledAnteriorBusca = false;
            visualStudioTabControlDefault1.Location = new System.Drawing.Point(3, 55);
            visualStudioTabControlDefault1.Name = "visualStudioTabControlDefault1";
            visualStudioTabControlDefault1.Size = new System.Drawing.Size(732, 363);
            visualStudioTabControlDefault1.Skin.TabControl.InnerBackColor = System.Drawing.Color.White;
            visualStudioTabControlDefault1.Skin.TabControl.InnerBorderColor = System.Drawing.SystemColors.ControlDark;
            visualStudioTabControlDefault1.Skin.TabControl.OuterBackColor = System.Drawing.SystemColors.Control;
            visualStudioTabControlDefault1.Skin.TabControl.OuterBorderColor = System.Drawing.SystemColors.ControlDark;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage).GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage).GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.TabRightBorderColor = System.Drawing.Color.FromArgb(131, 151, 162);
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)visualStudioTabControlDefault1.Skin.TabPage.SelectedTabPage).GradientSettings.EndColor = System.Drawing.Color.White;
            visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            visualStudioTabControlDefault1.TabIndex = 0;
            // 
            // visualStudioTabPage1
            // 
            visualStudioTabPage1.AutoScroll = true;
            visualStudioTabPage1.Controls.Add(chkUtilizarUnTributavel);
            visualStudioTabPage1.Controls.Add(gbxUnTributavel);
            visualStudioTabPage1.Controls.Add(groupBoxDefault4);
            visualStudioTabPage1.Controls.Add(groupBoxDefault2);
            visualStudioTabPage1.Location = new System.Drawing.Point(101, 6);
            visualStudioTabPage1.Name = "visualStudioTabPage1";
            visualStudioTabPage1.Padding = new System.Windows.Forms.Padding(6);
            visualStudioTabPage1.Size = new System.Drawing.Size(625, 351);
            visualStudioTabPage1.Text = "Geral";
            // 
            // chkUtilizarUnTributavel
            // 
            chkUtilizarUnTributavel.AutoSize = true;
            chkUtilizarUnTributavel.AutoState_User = true;
            chkUtilizarUnTributavel.BackColor = System.Drawing.Color.White;
            chkUtilizarUnTributavel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsProduto, "UtilizarUnidadeTributavel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkUtilizarUnTributavel.EnabledAnteriorBusca = false;
            chkUtilizarUnTributavel.Location = new System.Drawing.Point(16, 289);
            chkUtilizarUnTributavel.Name = "chkUtilizarUnTributavel";
            chkUtilizarUnTributavel.Size = new System.Drawing.Size(292, 17);
            chkUtilizarUnTributavel.TabIndex = 2;
            chkUtilizarUnTributavel.Text = "Utilizar unidade tributável diferente da unidade de venda";
            chkUtilizarUnTributavel.UseVisualStyleBackColor = false;
            // 
            // gbxUnTributavel
            // 
            gbxUnTributavel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbxUnTributavel.AutoState_User = false;
            gbxUnTributavel.Controls.Add(cmbUnidadeTributavel);
            gbxUnTributavel.Controls.Add(labelDefault88);
            gbxUnTributavel.Controls.Add(txtfatorConversaoUnTributavel);
            gbxUnTributavel.Controls.Add(labelDefault87);
            gbxUnTributavel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsProduto, "UtilizarUnidadeTributavel", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            gbxUnTributavel.Enabled = false;
            gbxUnTributavel.EnabledAnteriorBusca = false;
            gbxUnTributavel.Location = new System.Drawing.Point(9, 290);
            gbxUnTributavel.MinimumSize = new System.Drawing.Size(590, 0);
            gbxUnTributavel.Name = "gbxUnTributavel";
            gbxUnTributavel.Size = new System.Drawing.Size(607, 43);
            gbxUnTributavel.TabIndex = 2;
            gbxUnTributavel.TabStop = false;
            // 
            // cmbUnidadeTributavel
            // 
            cmbUnidadeTributavel.AutoState_User = true;
            cmbUnidadeTributavel.BackColor = System.Drawing.SystemColors.Control;
            cmbUnidadeTributavel.CampoObrigatorio = true;
            cmbUnidadeTributavel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bdsProduto, "UnidadeTributavel", true));
            cmbUnidadeTributavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsProduto, "descricaoUnidadeTributavel", true));
            cmbUnidadeTributavel.DataSource = bdsUnidadeTributavel;
            cmbUnidadeTributavel.DisplayMember = "Descricao";
            cmbUnidadeTributavel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            cmbUnidadeTributavel.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            cmbUnidadeTributavel.EnabledAnteriorBusca = false;
            cmbUnidadeTributavel.FormattingEnabled = true;
            cmbUnidadeTributavel.Location = new System.Drawing.Point(322, 17);
            cmbUnidadeTributavel.Name = "cmbUnidadeTributavel";
            cmbUnidadeTributavel.ReadOnly_User = true;
            cmbUnidadeTributavel.Size = new System.Drawing.Size(100, 21);
            cmbUnidadeTributavel.TabIndex = 4;
        }
    }
}
