namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    // InitializeComponentPart2 was called from InitializeComponent but was found nowhere.
    // Rewritten by hand: it carries on where InitializeComponent stops (inside
    // lblDisplayQtdProdutos) and ends where Part3 begins (chkInativo.Size). It lays out the rest of
    // the "Produtos" tab and the whole "Geral" tab, and wires the handlers of
    // FrmProdutoAlteracaoLote.EstadoGridProdutos.cs/.ProgressoCheckBoxes.cs that belong to these controls. Control names and parents
    // follow the creation order in InitializeComponent; texts follow the handlers and the matching
    // controls of FrmProduto. Positions and sizes are reconstructed, not original.
    partial class FrmProdutoAlteracaoLote
    {
        private void InitializeComponentPart2()
        {
            this.lblDisplayQtdProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayQtdProdutos.EnabledAnteriorBusca = false;
            this.lblDisplayQtdProdutos.Location = new System.Drawing.Point(0, 357);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new System.Drawing.Size(182, 13);
            this.lblDisplayQtdProdutos.TabIndex = 7;
            this.lblDisplayQtdProdutos.Text = "0 produto(s) para alteração em lote";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparTodos.Location = new System.Drawing.Point(554, 351);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(84, 24);
            this.btnLimparTodos.TabIndex = 5;
            this.btnLimparTodos.TabStop = false;
            this.btnLimparTodos.Text = "Remover todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.groupBoxDefault6);
            this.tbpGeral.Controls.Add(this.groupBoxDefault4);
            this.tbpGeral.Controls.Add(this.groupBoxDefault3);
            this.tbpGeral.Controls.Add(this.groupBoxDefault2);
            this.tbpGeral.Controls.Add(this.groupBoxDefault5);
            this.tbpGeral.Controls.Add(this.gbxCalculoPrecoVenda);
            this.tbpGeral.Controls.Add(this.gbxGeral);
            this.tbpGeral.Controls.Add(this.gbxMarcadores);
            this.tbpGeral.Controls.Add(this.groupBoxDefault1);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(735, 388);
            this.tbpGeral.TabIndex = 1;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.chkMontarAoFazerVenda);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(419, 315);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(310, 42);
            this.groupBoxDefault6.TabIndex = 8;
            this.groupBoxDefault6.TabStop = false;
            this.groupBoxDefault6.Text = "Produto composto:";
            // 
            // chkMontarAoFazerVenda
            // 
            this.chkMontarAoFazerVenda.AutoSize = true;
            this.chkMontarAoFazerVenda.AutoState_User = false;
            this.chkMontarAoFazerVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkMontarAoFazerVenda.Checked = true;
            this.chkMontarAoFazerVenda.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMontarAoFazerVenda.EnabledAnteriorBusca = false;
            this.chkMontarAoFazerVenda.Location = new System.Drawing.Point(10, 17);
            this.chkMontarAoFazerVenda.Name = "chkMontarAoFazerVenda";
            this.chkMontarAoFazerVenda.Size = new System.Drawing.Size(226, 17);
            this.chkMontarAoFazerVenda.TabIndex = 0;
            this.chkMontarAoFazerVenda.Text = "Montar automaticamente ao fazer a venda";
            this.chkMontarAoFazerVenda.ThreeState = true;
            this.chkMontarAoFazerVenda.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.txtAplicacao);
            this.groupBoxDefault4.Controls.Add(this.chkAplicacao);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(5, 255);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(408, 42);
            this.groupBoxDefault4.TabIndex = 2;
            this.groupBoxDefault4.TabStop = false;
            // 
            // txtAplicacao
            // 
            this.txtAplicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAplicacao.AutoState_User = false;
            this.txtAplicacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtAplicacao.Enabled = false;
            this.txtAplicacao.EnabledAnteriorBusca = false;
            this.txtAplicacao.Location = new System.Drawing.Point(105, 14);
            this.txtAplicacao.MaxLength = 200;
            this.txtAplicacao.Name = "txtAplicacao";
            this.txtAplicacao.Size = new System.Drawing.Size(295, 20);
            this.txtAplicacao.TabIndex = 1;
            this.txtAplicacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            // 
            // chkAplicacao
            // 
            this.chkAplicacao.AutoState_User = true;
            this.chkAplicacao.BackColor = System.Drawing.Color.Transparent;
            this.chkAplicacao.EnabledAnteriorBusca = false;
            this.chkAplicacao.Location = new System.Drawing.Point(10, 16);
            this.chkAplicacao.Name = "chkAplicacao";
            this.chkAplicacao.Size = new System.Drawing.Size(89, 17);
            this.chkAplicacao.TabIndex = 0;
            this.chkAplicacao.Text = "Aplicação:";
            this.chkAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAplicacao.UseVisualStyleBackColor = false;
            this.chkAplicacao.CheckedChanged += new System.EventHandler(this.chkAplicacao_CheckedChanged);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.chkUnidade);
            this.groupBoxDefault3.Controls.Add(this.cmbUnidade);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(419, 267);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(310, 45);
            this.groupBoxDefault3.TabIndex = 7;
            this.groupBoxDefault3.TabStop = false;
            // 
            // chkUnidade
            // 
            this.chkUnidade.AutoState_User = true;
            this.chkUnidade.BackColor = System.Drawing.Color.Transparent;
            this.chkUnidade.EnabledAnteriorBusca = false;
            this.chkUnidade.Location = new System.Drawing.Point(10, 17);
            this.chkUnidade.Name = "chkUnidade";
            this.chkUnidade.Size = new System.Drawing.Size(62, 17);
            this.chkUnidade.TabIndex = 0;
            this.chkUnidade.Text = "Unid.:";
            this.chkUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnidade.UseVisualStyleBackColor = false;
            this.chkUnidade.CheckedChanged += new System.EventHandler(this.chkUnidade_CheckedChanged);
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnidade.AutoState_User = false;
            this.cmbUnidade.BackColor = System.Drawing.Color.LightYellow;
            this.cmbUnidade.CampoObrigatorio = true;
            this.cmbUnidade.DataSource = this.bdsUnidade;
            this.cmbUnidade.DisplayMember = "Descricao";
            this.cmbUnidade.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUnidade.Enabled = false;
            this.cmbUnidade.EnabledAnteriorBusca = false;
            this.cmbUnidade.FormattingEnabled = true;
            this.cmbUnidade.Location = new System.Drawing.Point(78, 15);
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.ReadOnly_User = false;
            this.cmbUnidade.Size = new System.Drawing.Size(224, 21);
            this.cmbUnidade.TabIndex = 1;
            this.cmbUnidade.ValueMember = "Descricao";
            // 
            // bdsProduto
            // 
            // Only the Tray physical/virtual controls of Part6 bind to it; typed so that those
            // bindings resolve their properties.
            this.bdsProduto.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProdutoFull);
            this.bdsProduto.SupportsSorting_User = true;
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkDescMax);
            this.groupBoxDefault2.Controls.Add(this.txtPeso);
            this.groupBoxDefault2.Controls.Add(this.chkPeso);
            this.groupBoxDefault2.Controls.Add(this.chkComissao);
            this.groupBoxDefault2.Controls.Add(this.txtComissao);
            this.groupBoxDefault2.Controls.Add(this.txtPercDesconto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(419, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(310, 68);
            this.groupBoxDefault2.TabIndex = 4;
            this.groupBoxDefault2.TabStop = false;
            // 
            // chkDescMax
            // 
            this.chkDescMax.AutoState_User = true;
            this.chkDescMax.BackColor = System.Drawing.Color.Transparent;
            this.chkDescMax.EnabledAnteriorBusca = false;
            this.chkDescMax.Location = new System.Drawing.Point(10, 17);
            this.chkDescMax.Name = "chkDescMax";
            this.chkDescMax.Size = new System.Drawing.Size(89, 17);
            this.chkDescMax.TabIndex = 0;
            this.chkDescMax.Text = "Desc. máx. %:";
            this.chkDescMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDescMax.UseVisualStyleBackColor = false;
            this.chkDescMax.CheckedChanged += new System.EventHandler(this.chkDescMax_CheckedChanged);
            // 
            // txtPeso
            // 
            this.txtPeso.AutoState_User = false;
            this.txtPeso.BackColor = System.Drawing.SystemColors.Window;
            this.txtPeso.Enabled = false;
            this.txtPeso.EnabledAnteriorBusca = false;
            this.txtPeso.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPeso.Location = new System.Drawing.Point(105, 41);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(50, 20);
            this.txtPeso.TabIndex = 5;
            this.txtPeso.Text = "0";
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtPeso.ValorPadrao_User = "0";
            // 
            // chkPeso
            // 
            this.chkPeso.AutoState_User = true;
            this.chkPeso.BackColor = System.Drawing.Color.Transparent;
            this.chkPeso.EnabledAnteriorBusca = false;
            this.chkPeso.Location = new System.Drawing.Point(10, 43);
            this.chkPeso.Name = "chkPeso";
            this.chkPeso.Size = new System.Drawing.Size(89, 17);
            this.chkPeso.TabIndex = 4;
            this.chkPeso.Text = "Peso kg:";
            this.chkPeso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPeso.UseVisualStyleBackColor = false;
            this.chkPeso.CheckedChanged += new System.EventHandler(this.chkPeso_CheckedChanged);
            // 
            // chkComissao
            // 
            this.chkComissao.AutoState_User = true;
            this.chkComissao.BackColor = System.Drawing.Color.Transparent;
            this.chkComissao.EnabledAnteriorBusca = false;
            this.chkComissao.Location = new System.Drawing.Point(165, 17);
            this.chkComissao.Name = "chkComissao";
            this.chkComissao.Size = new System.Drawing.Size(83, 17);
            this.chkComissao.TabIndex = 2;
            this.chkComissao.Text = "Comissão %:";
            this.chkComissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkComissao.UseVisualStyleBackColor = false;
            this.chkComissao.CheckedChanged += new System.EventHandler(this.chkComissao_CheckedChanged);
            // 
            // txtComissao
            // 
            this.txtComissao.AutoState_User = false;
            this.txtComissao.BackColor = System.Drawing.SystemColors.Window;
            this.txtComissao.Enabled = false;
            this.txtComissao.EnabledAnteriorBusca = false;
            this.txtComissao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtComissao.Location = new System.Drawing.Point(252, 15);
            this.txtComissao.Name = "txtComissao";
            this.txtComissao.Size = new System.Drawing.Size(50, 20);
            this.txtComissao.TabIndex = 3;
            this.txtComissao.Text = "0";
            this.txtComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtComissao.ValorPadrao_User = "0";
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AutoState_User = false;
            this.txtPercDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.Enabled = false;
            this.txtPercDesconto.EnabledAnteriorBusca = false;
            this.txtPercDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercDesconto.Location = new System.Drawing.Point(105, 15);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.Size = new System.Drawing.Size(50, 20);
            this.txtPercDesconto.TabIndex = 1;
            this.txtPercDesconto.Text = "0";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercDesconto.ValorPadrao_User = "0";
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.chkQtdEstoqueMinimo);
            this.groupBoxDefault5.Controls.Add(this.txtQtdEstoqueMinimo);
            this.groupBoxDefault5.Controls.Add(this.chkZerarEstoque);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(419, 73);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(310, 62);
            this.groupBoxDefault5.TabIndex = 5;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Estoque:";
            // 
            // chkQtdEstoqueMinimo
            // 
            this.chkQtdEstoqueMinimo.AutoState_User = true;
            this.chkQtdEstoqueMinimo.BackColor = System.Drawing.Color.Transparent;
            this.chkQtdEstoqueMinimo.EnabledAnteriorBusca = false;
            this.chkQtdEstoqueMinimo.Location = new System.Drawing.Point(10, 17);
            this.chkQtdEstoqueMinimo.Name = "chkQtdEstoqueMinimo";
            this.chkQtdEstoqueMinimo.Size = new System.Drawing.Size(105, 17);
            this.chkQtdEstoqueMinimo.TabIndex = 0;
            this.chkQtdEstoqueMinimo.Text = "Estoque mínimo:";
            this.chkQtdEstoqueMinimo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQtdEstoqueMinimo.UseVisualStyleBackColor = false;
            this.chkQtdEstoqueMinimo.CheckedChanged += new System.EventHandler(this.chkQtdEstoqueMinimo_CheckedChanged);
            // 
            // txtQtdEstoqueMinimo
            // 
            this.txtQtdEstoqueMinimo.AutoState_User = false;
            this.txtQtdEstoqueMinimo.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdEstoqueMinimo.Enabled = false;
            this.txtQtdEstoqueMinimo.EnabledAnteriorBusca = false;
            this.txtQtdEstoqueMinimo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtQtdEstoqueMinimo.Location = new System.Drawing.Point(121, 15);
            this.txtQtdEstoqueMinimo.Name = "txtQtdEstoqueMinimo";
            this.txtQtdEstoqueMinimo.Size = new System.Drawing.Size(70, 20);
            this.txtQtdEstoqueMinimo.TabIndex = 1;
            this.txtQtdEstoqueMinimo.Text = "0";
            this.txtQtdEstoqueMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdEstoqueMinimo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtQtdEstoqueMinimo.ValorPadrao_User = "0";
            // 
            // chkZerarEstoque
            // 
            this.chkZerarEstoque.AutoSize = true;
            this.chkZerarEstoque.AutoState_User = true;
            this.chkZerarEstoque.BackColor = System.Drawing.Color.Transparent;
            this.chkZerarEstoque.EnabledAnteriorBusca = false;
            this.chkZerarEstoque.Location = new System.Drawing.Point(10, 39);
            this.chkZerarEstoque.Name = "chkZerarEstoque";
            this.chkZerarEstoque.Size = new System.Drawing.Size(91, 17);
            this.chkZerarEstoque.TabIndex = 2;
            this.chkZerarEstoque.Text = "Zerar estoque";
            this.chkZerarEstoque.UseVisualStyleBackColor = false;
            // 
            // gbxCalculoPrecoVenda
            // 
            this.gbxCalculoPrecoVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxCalculoPrecoVenda.AutoState_User = true;
            this.gbxCalculoPrecoVenda.Controls.Add(this.chkAlterarPrecoVenda);
            this.gbxCalculoPrecoVenda.Controls.Add(this.txtPrecoCusto);
            this.gbxCalculoPrecoVenda.Controls.Add(this.txtOutrosCustos);
            this.gbxCalculoPrecoVenda.Controls.Add(this.chkPrecoCusto);
            this.gbxCalculoPrecoVenda.Controls.Add(this.chkOutrosCustos);
            this.gbxCalculoPrecoVenda.Controls.Add(this.gbxAlterarPrecoVenda);
            this.gbxCalculoPrecoVenda.EnabledAnteriorBusca = false;
            this.gbxCalculoPrecoVenda.Location = new System.Drawing.Point(5, 124);
            this.gbxCalculoPrecoVenda.Name = "gbxCalculoPrecoVenda";
            this.gbxCalculoPrecoVenda.Size = new System.Drawing.Size(408, 128);
            this.gbxCalculoPrecoVenda.TabIndex = 1;
            this.gbxCalculoPrecoVenda.TabStop = false;
            this.gbxCalculoPrecoVenda.Text = "Cálculo do preço de venda:";
            // 
            // chkAlterarPrecoVenda
            // 
            this.chkAlterarPrecoVenda.AutoSize = true;
            this.chkAlterarPrecoVenda.AutoState_User = true;
            this.chkAlterarPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarPrecoVenda.EnabledAnteriorBusca = false;
            this.chkAlterarPrecoVenda.Location = new System.Drawing.Point(10, 42);
            this.chkAlterarPrecoVenda.Name = "chkAlterarPrecoVenda";
            this.chkAlterarPrecoVenda.Size = new System.Drawing.Size(163, 17);
            this.chkAlterarPrecoVenda.TabIndex = 4;
            this.chkAlterarPrecoVenda.Text = "Alterar preço de venda/margem";
            this.chkAlterarPrecoVenda.UseVisualStyleBackColor = false;
            this.chkAlterarPrecoVenda.CheckedChanged += new System.EventHandler(this.chkAlterarPrecoVenda_CheckedChanged);
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.AlwaysSelectAll_User = true;
            this.txtPrecoCusto.AutoState_User = false;
            this.txtPrecoCusto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoCusto.Enabled = false;
            this.txtPrecoCusto.EnabledAnteriorBusca = false;
            this.txtPrecoCusto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtPrecoCusto.Location = new System.Drawing.Point(105, 15);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.Size = new System.Drawing.Size(77, 20);
            this.txtPrecoCusto.TabIndex = 1;
            this.txtPrecoCusto.Text = "0";
            this.txtPrecoCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoCusto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtPrecoCusto.ValorPadrao_User = "0";
            // 
            // txtOutrosCustos
            // 
            this.txtOutrosCustos.AlwaysSelectAll_User = true;
            this.txtOutrosCustos.AutoState_User = false;
            this.txtOutrosCustos.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutrosCustos.Enabled = false;
            this.txtOutrosCustos.EnabledAnteriorBusca = false;
            this.txtOutrosCustos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtOutrosCustos.Location = new System.Drawing.Point(310, 15);
            this.txtOutrosCustos.Name = "txtOutrosCustos";
            this.txtOutrosCustos.Size = new System.Drawing.Size(77, 20);
            this.txtOutrosCustos.TabIndex = 3;
            this.txtOutrosCustos.Text = "0";
            this.txtOutrosCustos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutrosCustos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtOutrosCustos.ValorPadrao_User = "0";
            // 
            // chkPrecoCusto
            // 
            this.chkPrecoCusto.AutoState_User = true;
            this.chkPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoCusto.EnabledAnteriorBusca = false;
            this.chkPrecoCusto.Location = new System.Drawing.Point(10, 17);
            this.chkPrecoCusto.Name = "chkPrecoCusto";
            this.chkPrecoCusto.Size = new System.Drawing.Size(89, 17);
            this.chkPrecoCusto.TabIndex = 0;
            this.chkPrecoCusto.Text = "Custo R$:";
            this.chkPrecoCusto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrecoCusto.UseVisualStyleBackColor = false;
            this.chkPrecoCusto.CheckedChanged += new System.EventHandler(this.chkPrecoCusto_CheckedChanged);
            // 
            // chkOutrosCustos
            // 
            this.chkOutrosCustos.AutoState_User = true;
            this.chkOutrosCustos.BackColor = System.Drawing.Color.Transparent;
            this.chkOutrosCustos.EnabledAnteriorBusca = false;
            this.chkOutrosCustos.Location = new System.Drawing.Point(192, 17);
            this.chkOutrosCustos.Name = "chkOutrosCustos";
            this.chkOutrosCustos.Size = new System.Drawing.Size(112, 17);
            this.chkOutrosCustos.TabIndex = 2;
            this.chkOutrosCustos.Text = "Outros custos R$:";
            this.chkOutrosCustos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOutrosCustos.UseVisualStyleBackColor = false;
            this.chkOutrosCustos.CheckedChanged += new System.EventHandler(this.chkOutrosCustos_CheckedChanged);
            // 
            // gbxAlterarPrecoVenda
            // 
            this.gbxAlterarPrecoVenda.AutoState_User = true;
            this.gbxAlterarPrecoVenda.Controls.Add(this.chkPrecoVendaOuMargemValor);
            this.gbxAlterarPrecoVenda.Controls.Add(this.txtPrecoVendaOuMargem);
            this.gbxAlterarPrecoVenda.Controls.Add(this.chkPrecoVendaOuMargemPercentual);
            this.gbxAlterarPrecoVenda.Controls.Add(this.txtPrecoVendaOuMargemPercentual);
            this.gbxAlterarPrecoVenda.Controls.Add(this.rdbMargem);
            this.gbxAlterarPrecoVenda.Controls.Add(this.rdbPrecoVenda);
            this.gbxAlterarPrecoVenda.Enabled = false;
            this.gbxAlterarPrecoVenda.EnabledAnteriorBusca = false;
            this.gbxAlterarPrecoVenda.Location = new System.Drawing.Point(8, 56);
            this.gbxAlterarPrecoVenda.Name = "gbxAlterarPrecoVenda";
            this.gbxAlterarPrecoVenda.Size = new System.Drawing.Size(392, 68);
            this.gbxAlterarPrecoVenda.TabIndex = 5;
            this.gbxAlterarPrecoVenda.TabStop = false;
            // 
            // chkPrecoVendaOuMargemValor
            // 
            this.chkPrecoVendaOuMargemValor.AutoState_User = true;
            this.chkPrecoVendaOuMargemValor.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoVendaOuMargemValor.EnabledAnteriorBusca = false;
            this.chkPrecoVendaOuMargemValor.Location = new System.Drawing.Point(10, 45);
            this.chkPrecoVendaOuMargemValor.Name = "chkPrecoVendaOuMargemValor";
            this.chkPrecoVendaOuMargemValor.Size = new System.Drawing.Size(79, 17);
            this.chkPrecoVendaOuMargemValor.TabIndex = 2;
            this.chkPrecoVendaOuMargemValor.Text = "Novo valor:";
            this.chkPrecoVendaOuMargemValor.UseVisualStyleBackColor = false;
            this.chkPrecoVendaOuMargemValor.CheckedChanged += new System.EventHandler(this.chkPrecoVendaOuMargemValor_CheckedChanged);
            // 
            // chkPrecoVendaOuMargemPercentual
            // 
            this.chkPrecoVendaOuMargemPercentual.AutoState_User = true;
            this.chkPrecoVendaOuMargemPercentual.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoVendaOuMargemPercentual.EnabledAnteriorBusca = false;
            this.chkPrecoVendaOuMargemPercentual.Location = new System.Drawing.Point(190, 45);
            this.chkPrecoVendaOuMargemPercentual.Name = "chkPrecoVendaOuMargemPercentual";
            this.chkPrecoVendaOuMargemPercentual.Size = new System.Drawing.Size(115, 17);
            this.chkPrecoVendaOuMargemPercentual.TabIndex = 4;
            this.chkPrecoVendaOuMargemPercentual.Text = "Acréscimo (+/-) %:";
            this.chkPrecoVendaOuMargemPercentual.UseVisualStyleBackColor = false;
            this.chkPrecoVendaOuMargemPercentual.CheckedChanged += new System.EventHandler(this.chkPrecoVendaOuMargemPercentual_CheckedChanged);
            // 
            // txtPrecoVendaOuMargemPercentual
            // 
            this.txtPrecoVendaOuMargemPercentual.AlwaysSelectAll_User = true;
            this.txtPrecoVendaOuMargemPercentual.AutoState_User = false;
            this.txtPrecoVendaOuMargemPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoVendaOuMargemPercentual.Enabled = false;
            this.txtPrecoVendaOuMargemPercentual.EnabledAnteriorBusca = false;
            this.txtPrecoVendaOuMargemPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoVendaOuMargemPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoVendaOuMargemPercentual.Location = new System.Drawing.Point(308, 43);
            this.txtPrecoVendaOuMargemPercentual.Name = "txtPrecoVendaOuMargemPercentual";
            this.txtPrecoVendaOuMargemPercentual.Size = new System.Drawing.Size(77, 20);
            this.txtPrecoVendaOuMargemPercentual.TabIndex = 5;
            this.txtPrecoVendaOuMargemPercentual.Text = "0";
            this.txtPrecoVendaOuMargemPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVendaOuMargemPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroInteiroDecimalNegativo;
            this.txtPrecoVendaOuMargemPercentual.ValorPadrao_User = "0";
            // 
            // rdbMargem
            // 
            this.rdbMargem.AutoSize = true;
            this.rdbMargem.AutoState_User = true;
            this.rdbMargem.BackColor = System.Drawing.Color.Transparent;
            this.rdbMargem.EnabledAnteriorBusca = false;
            this.rdbMargem.Location = new System.Drawing.Point(120, 17);
            this.rdbMargem.Name = "rdbMargem";
            this.rdbMargem.Size = new System.Drawing.Size(77, 17);
            this.rdbMargem.TabIndex = 1;
            this.rdbMargem.Text = "Margem %";
            this.rdbMargem.UseVisualStyleBackColor = false;
            // 
            // rdbPrecoVenda
            // 
            this.rdbPrecoVenda.AutoSize = true;
            this.rdbPrecoVenda.AutoState_User = true;
            this.rdbPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrecoVenda.Checked = true;
            this.rdbPrecoVenda.EnabledAnteriorBusca = false;
            this.rdbPrecoVenda.Location = new System.Drawing.Point(10, 17);
            this.rdbPrecoVenda.Name = "rdbPrecoVenda";
            this.rdbPrecoVenda.Size = new System.Drawing.Size(104, 17);
            this.rdbPrecoVenda.TabIndex = 0;
            this.rdbPrecoVenda.TabStop = true;
            this.rdbPrecoVenda.Text = "Preço de venda";
            this.rdbPrecoVenda.UseVisualStyleBackColor = false;
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.uscSubgrupo);
            this.gbxGeral.Controls.Add(this.uscGrupo);
            this.gbxGeral.Controls.Add(this.labelDefault4);
            this.gbxGeral.Controls.Add(this.chkGrupo);
            this.gbxGeral.Controls.Add(this.chkMarca);
            this.gbxGeral.Controls.Add(this.chkFornecedor);
            this.gbxGeral.Controls.Add(this.uscMarca);
            this.gbxGeral.Controls.Add(this.uscBuscaFornecedor);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 3);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(408, 118);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = false;
            this.uscSubgrupo.Enabled = false;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Location = new System.Drawing.Point(105, 90);
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = true;
            this.uscSubgrupo.Size = new System.Drawing.Size(295, 20);
            this.uscSubgrupo.TabIndex = 7;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscGrupo.AutoState_User = false;
            this.uscGrupo.Enabled = false;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Location = new System.Drawing.Point(105, 64);
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = true;
            this.uscGrupo.Size = new System.Drawing.Size(295, 20);
            this.uscGrupo.TabIndex = 5;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(46, 93);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(53, 13);
            this.labelDefault4.TabIndex = 6;
            this.labelDefault4.Text = "Subgrupo:";
            // 
            // chkGrupo
            // 
            this.chkGrupo.AutoState_User = true;
            this.chkGrupo.BackColor = System.Drawing.Color.Transparent;
            this.chkGrupo.EnabledAnteriorBusca = false;
            this.chkGrupo.Location = new System.Drawing.Point(10, 66);
            this.chkGrupo.Name = "chkGrupo";
            this.chkGrupo.Size = new System.Drawing.Size(89, 17);
            this.chkGrupo.TabIndex = 4;
            this.chkGrupo.Text = "Grupo:";
            this.chkGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGrupo.UseVisualStyleBackColor = false;
            this.chkGrupo.CheckedChanged += new System.EventHandler(this.chkGrupo_CheckedChanged);
            // 
            // chkMarca
            // 
            this.chkMarca.AutoState_User = true;
            this.chkMarca.BackColor = System.Drawing.Color.Transparent;
            this.chkMarca.EnabledAnteriorBusca = false;
            this.chkMarca.Location = new System.Drawing.Point(10, 40);
            this.chkMarca.Name = "chkMarca";
            this.chkMarca.Size = new System.Drawing.Size(89, 17);
            this.chkMarca.TabIndex = 2;
            this.chkMarca.Text = "Marca:";
            this.chkMarca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMarca.UseVisualStyleBackColor = false;
            this.chkMarca.CheckedChanged += new System.EventHandler(this.chkMarca_CheckedChanged);
            // 
            // chkFornecedor
            // 
            this.chkFornecedor.AutoState_User = true;
            this.chkFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.chkFornecedor.EnabledAnteriorBusca = false;
            this.chkFornecedor.Location = new System.Drawing.Point(10, 14);
            this.chkFornecedor.Name = "chkFornecedor";
            this.chkFornecedor.Size = new System.Drawing.Size(89, 17);
            this.chkFornecedor.TabIndex = 0;
            this.chkFornecedor.Text = "Fornecedor:";
            this.chkFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFornecedor.UseVisualStyleBackColor = false;
            this.chkFornecedor.CheckedChanged += new System.EventHandler(this.chkFornecedor_CheckedChanged);
            // 
            // uscMarca
            // 
            this.uscMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscMarca.AutoState_User = false;
            this.uscMarca.BackColor = System.Drawing.Color.AliceBlue;
            this.uscMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMarcas, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscMarca.Enabled = false;
            this.uscMarca.EnabledAnteriorBusca = false;
            this.uscMarca.FrmModeloBusca = this.frmMarcaBusca;
            this.uscMarca.Location = new System.Drawing.Point(105, 38);
            this.uscMarca.MostrarBotao = true;
            this.uscMarca.Name = "uscMarca";
            this.uscMarca.ReadOnly_User = false;
            this.uscMarca.Size = new System.Drawing.Size(295, 20);
            this.uscMarca.TabIndex = 3;
            this.uscMarca.Limpar_User += new System.EventHandler(this.uscMarca_Limpar_User);
            this.uscMarca.Visualizar_User += new System.EventHandler(this.uscMarca_Visualizar_User);
            // 
            // bdsMarcas
            // 
            this.bdsMarcas.DataSource = typeof(JalneRo.Cadastros.Marca.ClsMarca);
            this.bdsMarcas.SupportsSorting_User = true;
            // 
            // frmMarcaBusca
            // 
            this.frmMarcaBusca.AbreFiltrado_User = true;
            this.frmMarcaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmMarcaBusca.FrmModeloBusca = null;
            this.frmMarcaBusca.FrmOwner = null;
            this.frmMarcaBusca.HelpKeyword_User = null;
            this.frmMarcaBusca.KeyPreview = true;
            this.frmMarcaBusca.Location = new System.Drawing.Point(488, 302);
            this.frmMarcaBusca.MinimizeBox = false;
            this.frmMarcaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmMarcaBusca.Name = "frmMarcaBusca";
            this.frmMarcaBusca.ShowIcon = false;
            this.frmMarcaBusca.ShowInTaskbar = false;
            this.frmMarcaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmMarcaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmMarcaBusca.Text = "Buscar Marcas";
            this.frmMarcaBusca.Visible = false;
            this.frmMarcaBusca.btnInAltClick_user += new System.EventHandler(this.frmMarcaBusca_btnInAltClick_user);
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaFornecedor.AutoState_User = false;
            this.uscBuscaFornecedor.BackColor = System.Drawing.Color.AliceBlue;
            this.uscBuscaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaFornecedor.Enabled = false;
            this.uscBuscaFornecedor.EnabledAnteriorBusca = false;
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new System.Drawing.Point(105, 12);
            this.uscBuscaFornecedor.MostrarBotao = true;
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.ReadOnly_User = false;
            this.uscBuscaFornecedor.Size = new System.Drawing.Size(295, 20);
            this.uscBuscaFornecedor.TabIndex = 1;
            this.uscBuscaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaFornecedor_Limpar_User);
            this.uscBuscaFornecedor.Visualizar_User += new System.EventHandler(this.uscBuscaFornecedor_Visualizar_User);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(357, 249);
            this.frmFornecedorBusca.MinimizeBox = false;
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Busca de Fornecedores";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // gbxMarcadores
            // 
            // Holds the three-state options (Indeterminate = leave unchanged) whose positions are
            // set in Part3.
            this.gbxMarcadores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxMarcadores.AutoState_User = true;
            this.gbxMarcadores.Controls.Add(this.checkBoxDefault4);
            this.gbxMarcadores.Controls.Add(this.chkMarcador);
            this.gbxMarcadores.Controls.Add(this.chkInativo);
            this.gbxMarcadores.Controls.Add(this.chkRecebidoConsignacao);
            this.gbxMarcadores.Controls.Add(this.chkProducaoPropria);
            this.gbxMarcadores.Controls.Add(this.chkProdutoPesadoCaixa);
            this.gbxMarcadores.Controls.Add(this.chkProdutoBalanca);
            this.gbxMarcadores.Controls.Add(this.chkAcrescimoPadrao);
            this.gbxMarcadores.EnabledAnteriorBusca = false;
            this.gbxMarcadores.Location = new System.Drawing.Point(5, 300);
            this.gbxMarcadores.Name = "gbxMarcadores";
            this.gbxMarcadores.Size = new System.Drawing.Size(408, 85);
            this.gbxMarcadores.TabIndex = 3;
            this.gbxMarcadores.TabStop = false;
            this.gbxMarcadores.Text = "Marcadores:";
            // 
            // checkBoxDefault4
            // 
            // Not referenced by any code of the form; its original purpose is unknown, so it is
            // kept hidden.
            this.checkBoxDefault4.AutoSize = true;
            this.checkBoxDefault4.AutoState_User = false;
            this.checkBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault4.EnabledAnteriorBusca = false;
            this.checkBoxDefault4.Location = new System.Drawing.Point(270, 14);
            this.checkBoxDefault4.Name = "checkBoxDefault4";
            this.checkBoxDefault4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDefault4.TabIndex = 8;
            this.checkBoxDefault4.UseVisualStyleBackColor = false;
            this.checkBoxDefault4.Visible = false;
            // 
            // chkMarcador
            // 
            this.chkMarcador.AutoSize = true;
            this.chkMarcador.AutoState_User = false;
            this.chkMarcador.BackColor = System.Drawing.Color.Transparent;
            this.chkMarcador.Checked = true;
            this.chkMarcador.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMarcador.EnabledAnteriorBusca = false;
            this.chkMarcador.Location = new System.Drawing.Point(15, 31);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 1;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = false;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = false;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.Checked = true;
            this.chkInativo.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(15, 14);
            this.chkInativo.Name = "chkInativo";
            // Part3 continues with chkInativo.Size.
        }
    }
}
