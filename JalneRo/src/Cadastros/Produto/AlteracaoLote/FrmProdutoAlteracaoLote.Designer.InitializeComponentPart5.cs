/*
 * Builds the purchase-side ICMS, PIS, COFINS, FCP-per-state and sales-platform controls, binding
 * values to bdsProdutoBase and enabling fields from the selected tax-situation item.
 */
namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    // InitializeComponentPart5 was called from InitializeComponent but was found nowhere.
    // Rewritten by hand: it carries on where Part4 stops (inside txtAliquotaIcmsSTEntrada) and ends
    // where Part6 begins (txtPrecoMenuDigital.Size). It mirrors the sales-side ("Saída") controls of
    // Part3/Part4 with the purchase-side ("Entrada") properties of ClsProdutoFull, and takes names,
    // texts and bindings from FrmProduto.Designer.InitializeComponentPart8.cs where the same controls exist. Positions and sizes
    // are reconstructed, not original.
    partial class FrmProdutoAlteracaoLote
    {
        /// <summary>
        /// Enabled bindings use DataSourceUpdateMode.Never, so the tax-situation lists only decide
        /// which fields are editable and nothing is written back.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txtAliquotaIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemAliquotaST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsSTEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsSTEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsSTEntrada.Location = new System.Drawing.Point(56, 67);
            this.txtAliquotaIcmsSTEntrada.Name = "txtAliquotaIcmsSTEntrada";
            this.txtAliquotaIcmsSTEntrada.Size = new System.Drawing.Size(50, 20);
            this.txtAliquotaIcmsSTEntrada.TabIndex = 5;
            this.txtAliquotaIcmsSTEntrada.Text = "0";
            this.txtAliquotaIcmsSTEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsSTEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaIcmsSTEntrada.ValorPadrao_User = "0";
            // 
            // txtMvaIcmsStEntrada
            // 
            this.txtMvaIcmsStEntrada.AutoState_User = false;
            this.txtMvaIcmsStEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtMvaIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorMVAICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMvaIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemPercentualMargemValorAdicionadoST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMvaIcmsStEntrada.EnabledAnteriorBusca = false;
            this.txtMvaIcmsStEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtMvaIcmsStEntrada.Location = new System.Drawing.Point(206, 40);
            this.txtMvaIcmsStEntrada.Name = "txtMvaIcmsStEntrada";
            this.txtMvaIcmsStEntrada.Size = new System.Drawing.Size(50, 20);
            this.txtMvaIcmsStEntrada.TabIndex = 7;
            this.txtMvaIcmsStEntrada.Text = "0";
            this.txtMvaIcmsStEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMvaIcmsStEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtMvaIcmsStEntrada.ValorPadrao_User = "0";
            // 
            // gbxIcmsStRetidoAnteriormenteEntrada
            // 
            this.gbxIcmsStRetidoAnteriormenteEntrada.AutoState_User = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.txtIcmsSTRetidoAnteriormenteEntrada);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.txtBcIcmsSTRetidoAnteriormenteEntrada);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.labelDefault38);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.labelDefault39);
            this.gbxIcmsStRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(534, 40);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Name = "gbxIcmsStRetidoAnteriormenteEntrada";
            this.gbxIcmsStRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(184, 95);
            this.gbxIcmsStRetidoAnteriormenteEntrada.TabIndex = 4;
            this.gbxIcmsStRetidoAnteriormenteEntrada.TabStop = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Text = "ST ret. anteriormente:";
            // 
            // txtIcmsSTRetidoAnteriormenteEntrada
            // 
            this.txtIcmsSTRetidoAnteriormenteEntrada.AutoState_User = false;
            this.txtIcmsSTRetidoAnteriormenteEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "IcmsSTRetidoAnteriormenteEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtIcmsSTRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(96, 54);
            this.txtIcmsSTRetidoAnteriormenteEntrada.Name = "txtIcmsSTRetidoAnteriormenteEntrada";
            this.txtIcmsSTRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(62, 20);
            this.txtIcmsSTRetidoAnteriormenteEntrada.TabIndex = 3;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Text = "0";
            this.txtIcmsSTRetidoAnteriormenteEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIcmsSTRetidoAnteriormenteEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtIcmsSTRetidoAnteriormenteEntrada.ValorPadrao_User = "0";
            // 
            // txtBcIcmsSTRetidoAnteriormenteEntrada
            // 
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.AutoState_User = false;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "BcIcmsSTRetidoAnteriormenteEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(96, 28);
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Name = "txtBcIcmsSTRetidoAnteriormenteEntrada";
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(62, 20);
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TabIndex = 1;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Text = "0";
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(39, 57);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(51, 13);
            this.labelDefault38.TabIndex = 2;
            this.labelDefault38.Text = "Valor R$:";
            // 
            // labelDefault39
            // 
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(43, 31);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(47, 13);
            this.labelDefault39.TabIndex = 0;
            this.labelDefault39.Text = "B.C. R$:";
            // 
            // gbxIcmsNormalEntrada
            // 
            this.gbxIcmsNormalEntrada.AutoState_User = false;
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault40);
            this.gbxIcmsNormalEntrada.Controls.Add(this.txtAliquotaIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.txtReducaoBcIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault41);
            this.gbxIcmsNormalEntrada.Controls.Add(this.cmbModalidadeIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault42);
            this.gbxIcmsNormalEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsNormalEntrada.Location = new System.Drawing.Point(5, 40);
            this.gbxIcmsNormalEntrada.Name = "gbxIcmsNormalEntrada";
            this.gbxIcmsNormalEntrada.Size = new System.Drawing.Size(251, 95);
            this.gbxIcmsNormalEntrada.TabIndex = 2;
            this.gbxIcmsNormalEntrada.TabStop = false;
            this.gbxIcmsNormalEntrada.Text = "Normal:";
            // 
            // labelDefault40
            // 
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(7, 70);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(43, 13);
            this.labelDefault40.TabIndex = 4;
            this.labelDefault40.Text = "Alíq. %:";
            // 
            // txtAliquotaIcmsEntrada
            // 
            this.txtAliquotaIcmsEntrada.AutoState_User = false;
            this.txtAliquotaIcmsEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorAliquotaICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProdutoBase, "TemAliquotaICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsEntrada.Location = new System.Drawing.Point(56, 67);
            this.txtAliquotaIcmsEntrada.Name = "txtAliquotaIcmsEntrada";
            this.txtAliquotaIcmsEntrada.Size = new System.Drawing.Size(45, 20);
            this.txtAliquotaIcmsEntrada.TabIndex = 5;
            this.txtAliquotaIcmsEntrada.Text = "0";
            this.txtAliquotaIcmsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaIcmsEntrada.ValorPadrao_User = "0";
            // 
            // txtReducaoBcIcmsEntrada
            // 
            this.txtReducaoBcIcmsEntrada.AutoState_User = false;
            this.txtReducaoBcIcmsEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoBcIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercentualReducaoBCICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoBcIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoBcIcmsEntrada.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcmsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoBcIcmsEntrada.Location = new System.Drawing.Point(56, 41);
            this.txtReducaoBcIcmsEntrada.Name = "txtReducaoBcIcmsEntrada";
            this.txtReducaoBcIcmsEntrada.Size = new System.Drawing.Size(45, 20);
            this.txtReducaoBcIcmsEntrada.TabIndex = 3;
            this.txtReducaoBcIcmsEntrada.Text = "0";
            this.txtReducaoBcIcmsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcmsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtReducaoBcIcmsEntrada.ValorPadrao_User = "0";
            // 
            // labelDefault41
            // 
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(6, 44);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(44, 13);
            this.labelDefault41.TabIndex = 2;
            this.labelDefault41.Text = "Red. %:";
            // 
            // cmbModalidadeIcmsEntrada
            // 
            this.cmbModalidadeIcmsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsEntrada.AutoState_User = false;
            this.cmbModalidadeIcmsEntrada.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "ModalidadeBCICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemModalidadeDeterminacaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeIcmsEntrada.DataSource = this.bdsModalidadesBCICMSEntrada;
            this.cmbModalidadeIcmsEntrada.DisplayMember = "Descricao";
            this.cmbModalidadeIcmsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsEntrada.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsEntrada.FormattingEnabled = true;
            this.cmbModalidadeIcmsEntrada.Location = new System.Drawing.Point(56, 14);
            this.cmbModalidadeIcmsEntrada.Name = "cmbModalidadeIcmsEntrada";
            this.cmbModalidadeIcmsEntrada.ReadOnly_User = false;
            this.cmbModalidadeIcmsEntrada.Size = new System.Drawing.Size(189, 21);
            this.cmbModalidadeIcmsEntrada.TabIndex = 1;
            this.cmbModalidadeIcmsEntrada.ValueMember = "Codigo";
            // 
            // bdsModalidadesBCICMSEntrada
            // 
            this.bdsModalidadesBCICMSEntrada.DataMember = "ModalidadesBCICMSEntrada";
            this.bdsModalidadesBCICMSEntrada.DataSource = this.bdsProdutoBase;
            this.bdsModalidadesBCICMSEntrada.SupportsSorting_User = true;
            // 
            // labelDefault42
            // 
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(16, 17);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(34, 13);
            this.labelDefault42.TabIndex = 0;
            this.labelDefault42.Text = "Mod.:";
            // 
            // cmbSitTribIcmsEntrada
            // 
            this.cmbSitTribIcmsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribIcmsEntrada.AutoState_User = false;
            this.cmbSitTribIcmsEntrada.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribIcmsEntrada.DataSource = this.bdsSitTribIcmsEntrada;
            this.cmbSitTribIcmsEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribIcmsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribIcmsEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribIcmsEntrada.FormattingEnabled = true;
            this.cmbSitTribIcmsEntrada.Location = new System.Drawing.Point(61, 14);
            this.cmbSitTribIcmsEntrada.Name = "cmbSitTribIcmsEntrada";
            this.cmbSitTribIcmsEntrada.ReadOnly_User = false;
            this.cmbSitTribIcmsEntrada.Size = new System.Drawing.Size(655, 21);
            this.cmbSitTribIcmsEntrada.TabIndex = 1;
            this.cmbSitTribIcmsEntrada.ValueMember = "Codigo";
            // 
            // labelDefault43
            // 
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(5, 17);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(45, 13);
            this.labelDefault43.TabIndex = 0;
            this.labelDefault43.Text = "Sit. trib.:";
            // 
            // chkInformarPisEntrada
            // 
            this.chkInformarPisEntrada.AutoSize = true;
            this.chkInformarPisEntrada.AutoState_User = true;
            this.chkInformarPisEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarPisEntrada.Enabled = false;
            this.chkInformarPisEntrada.EnabledAnteriorBusca = false;
            this.chkInformarPisEntrada.Location = new System.Drawing.Point(18, 180);
            this.chkInformarPisEntrada.Name = "chkInformarPisEntrada";
            this.chkInformarPisEntrada.Size = new System.Drawing.Size(46, 17);
            this.chkInformarPisEntrada.TabIndex = 5;
            this.chkInformarPisEntrada.Text = "PIS:";
            this.chkInformarPisEntrada.UseVisualStyleBackColor = false;
            this.chkInformarPisEntrada.CheckedChanged += new System.EventHandler(this.chkInformarPisEntrada_CheckedChanged);
            // 
            // chkInformarCofinsEntrada
            // 
            this.chkInformarCofinsEntrada.AutoSize = true;
            this.chkInformarCofinsEntrada.AutoState_User = true;
            this.chkInformarCofinsEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarCofinsEntrada.Enabled = false;
            this.chkInformarCofinsEntrada.EnabledAnteriorBusca = false;
            this.chkInformarCofinsEntrada.Location = new System.Drawing.Point(383, 180);
            this.chkInformarCofinsEntrada.Name = "chkInformarCofinsEntrada";
            this.chkInformarCofinsEntrada.Size = new System.Drawing.Size(68, 17);
            this.chkInformarCofinsEntrada.TabIndex = 7;
            this.chkInformarCofinsEntrada.Text = "COFINS:";
            this.chkInformarCofinsEntrada.UseVisualStyleBackColor = false;
            this.chkInformarCofinsEntrada.CheckedChanged += new System.EventHandler(this.chkInformarCofinsEntrada_CheckedChanged);
            // 
            // gbxPisEntrada
            // 
            this.gbxPisEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPisEntrada.AutoState_User = false;
            this.gbxPisEntrada.BackColor = System.Drawing.Color.Transparent;
            this.gbxPisEntrada.Controls.Add(this.txtAliquotaPisEntrada);
            this.gbxPisEntrada.Controls.Add(this.cmbSitTribPisEntrada);
            this.gbxPisEntrada.Controls.Add(this.labelDefault45);
            this.gbxPisEntrada.Controls.Add(this.labelDefault46);
            this.gbxPisEntrada.Enabled = false;
            this.gbxPisEntrada.EnabledAnteriorBusca = false;
            this.gbxPisEntrada.Location = new System.Drawing.Point(5, 183);
            this.gbxPisEntrada.Name = "gbxPisEntrada";
            this.gbxPisEntrada.Size = new System.Drawing.Size(359, 69);
            this.gbxPisEntrada.TabIndex = 6;
            this.gbxPisEntrada.TabStop = false;
            // 
            // txtAliquotaPisEntrada
            // 
            this.txtAliquotaPisEntrada.AutoState_User = false;
            this.txtAliquotaPisEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "AliquotaPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribPisEntrada, "TemAliquotaEmPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaPisEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaPisEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaPisEntrada.Location = new System.Drawing.Point(68, 42);
            this.txtAliquotaPisEntrada.Name = "txtAliquotaPisEntrada";
            this.txtAliquotaPisEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaPisEntrada.TabIndex = 3;
            this.txtAliquotaPisEntrada.Text = "0";
            this.txtAliquotaPisEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPisEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaPisEntrada.ValorPadrao_User = "0";
            // 
            // bdsSitTribPisEntrada
            // 
            this.bdsSitTribPisEntrada.DataMember = "SituacoesTributariasPisEntrada";
            this.bdsSitTribPisEntrada.DataSource = this.bdsProdutoBase;
            this.bdsSitTribPisEntrada.SupportsSorting_User = true;
            // 
            // cmbSitTribPisEntrada
            // 
            this.cmbSitTribPisEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribPisEntrada.AutoState_User = false;
            this.cmbSitTribPisEntrada.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribPisEntrada.DataSource = this.bdsSitTribPisEntrada;
            this.cmbSitTribPisEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribPisEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribPisEntrada.DropDownWidth = 500;
            this.cmbSitTribPisEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribPisEntrada.FormattingEnabled = true;
            this.cmbSitTribPisEntrada.Location = new System.Drawing.Point(68, 15);
            this.cmbSitTribPisEntrada.Name = "cmbSitTribPisEntrada";
            this.cmbSitTribPisEntrada.ReadOnly_User = false;
            this.cmbSitTribPisEntrada.Size = new System.Drawing.Size(283, 21);
            this.cmbSitTribPisEntrada.TabIndex = 1;
            this.cmbSitTribPisEntrada.ValueMember = "Codigo";
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(14, 45);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(43, 13);
            this.labelDefault45.TabIndex = 2;
            this.labelDefault45.Text = "Alíq. %:";
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(12, 18);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(45, 13);
            this.labelDefault46.TabIndex = 0;
            this.labelDefault46.Text = "Sit. trib.:";
            // 
            // gbxCofinsEntrada
            // 
            this.gbxCofinsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCofinsEntrada.AutoState_User = false;
            this.gbxCofinsEntrada.BackColor = System.Drawing.Color.Transparent;
            this.gbxCofinsEntrada.Controls.Add(this.txtAliquotaCofinsEntrada);
            this.gbxCofinsEntrada.Controls.Add(this.cmbSitTribCofinsEntrada);
            this.gbxCofinsEntrada.Controls.Add(this.labelDefault47);
            this.gbxCofinsEntrada.Controls.Add(this.labelDefault48);
            this.gbxCofinsEntrada.Enabled = false;
            this.gbxCofinsEntrada.EnabledAnteriorBusca = false;
            this.gbxCofinsEntrada.Location = new System.Drawing.Point(370, 183);
            this.gbxCofinsEntrada.Name = "gbxCofinsEntrada";
            this.gbxCofinsEntrada.Size = new System.Drawing.Size(359, 69);
            this.gbxCofinsEntrada.TabIndex = 8;
            this.gbxCofinsEntrada.TabStop = false;
            // 
            // txtAliquotaCofinsEntrada
            // 
            this.txtAliquotaCofinsEntrada.AutoState_User = false;
            this.txtAliquotaCofinsEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "AliquotaCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribCofinsEntrada, "TemAliquotaPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaCofinsEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaCofinsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCofinsEntrada.Location = new System.Drawing.Point(68, 42);
            this.txtAliquotaCofinsEntrada.Name = "txtAliquotaCofinsEntrada";
            this.txtAliquotaCofinsEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaCofinsEntrada.TabIndex = 3;
            this.txtAliquotaCofinsEntrada.Text = "0";
            this.txtAliquotaCofinsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofinsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaCofinsEntrada.ValorPadrao_User = "0";
            // 
            // bdsSitTribCofinsEntrada
            // 
            this.bdsSitTribCofinsEntrada.DataMember = "SituacoesTributariasCofinsEntrada";
            this.bdsSitTribCofinsEntrada.DataSource = this.bdsProdutoBase;
            this.bdsSitTribCofinsEntrada.SupportsSorting_User = true;
            // 
            // cmbSitTribCofinsEntrada
            // 
            this.cmbSitTribCofinsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribCofinsEntrada.AutoState_User = false;
            this.cmbSitTribCofinsEntrada.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribCofinsEntrada.DataSource = this.bdsSitTribCofinsEntrada;
            this.cmbSitTribCofinsEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribCofinsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribCofinsEntrada.DropDownWidth = 500;
            this.cmbSitTribCofinsEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribCofinsEntrada.FormattingEnabled = true;
            this.cmbSitTribCofinsEntrada.Location = new System.Drawing.Point(68, 15);
            this.cmbSitTribCofinsEntrada.Name = "cmbSitTribCofinsEntrada";
            this.cmbSitTribCofinsEntrada.ReadOnly_User = false;
            this.cmbSitTribCofinsEntrada.Size = new System.Drawing.Size(283, 21);
            this.cmbSitTribCofinsEntrada.TabIndex = 1;
            this.cmbSitTribCofinsEntrada.ValueMember = "Codigo";
            // 
            // labelDefault47
            // 
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(14, 45);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(43, 13);
            this.labelDefault47.TabIndex = 2;
            this.labelDefault47.Text = "Alíq. %:";
            // 
            // labelDefault48
            // 
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(12, 18);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(45, 13);
            this.labelDefault48.TabIndex = 0;
            this.labelDefault48.Text = "Sit. trib.:";
            // 
            // tabFCPPorUf
            // 
            this.tabFCPPorUf.AutoState_User = true;
            this.tabFCPPorUf.BackColor = System.Drawing.Color.Transparent;
            this.tabFCPPorUf.Controls.Add(this.chkInformarFCPPorUF);
            this.tabFCPPorUf.Controls.Add(this.gbxFcpPorUf);
            this.tabFCPPorUf.EnabledAnteriorBusca = false;
            this.tabFCPPorUf.Location = new System.Drawing.Point(4, 22);
            this.tabFCPPorUf.Name = "tabFCPPorUf";
            this.tabFCPPorUf.Padding = new System.Windows.Forms.Padding(3);
            this.tabFCPPorUf.Size = new System.Drawing.Size(735, 388);
            this.tabFCPPorUf.TabIndex = 5;
            this.tabFCPPorUf.Text = "FCP por UF";
            this.tabFCPPorUf.UseVisualStyleBackColor = true;
            // 
            // chkInformarFCPPorUF
            // 
            this.chkInformarFCPPorUF.AutoSize = true;
            this.chkInformarFCPPorUF.AutoState_User = true;
            this.chkInformarFCPPorUF.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarFCPPorUF.EnabledAnteriorBusca = false;
            this.chkInformarFCPPorUF.Location = new System.Drawing.Point(13, 10);
            this.chkInformarFCPPorUF.Name = "chkInformarFCPPorUF";
            this.chkInformarFCPPorUF.Size = new System.Drawing.Size(125, 17);
            this.chkInformarFCPPorUF.TabIndex = 0;
            this.chkInformarFCPPorUF.Text = "Alterar FCP por UF";
            this.chkInformarFCPPorUF.UseVisualStyleBackColor = false;
            this.chkInformarFCPPorUF.CheckedChanged += new System.EventHandler(this.chkInformarFCPPorUF_CheckedChanged);
            // 
            // gbxFcpPorUf
            // 
            this.gbxFcpPorUf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFcpPorUf.AutoState_User = false;
            this.gbxFcpPorUf.Controls.Add(this.dtgFcpPorUF);
            this.gbxFcpPorUf.Enabled = false;
            this.gbxFcpPorUf.EnabledAnteriorBusca = false;
            this.gbxFcpPorUf.Location = new System.Drawing.Point(5, 33);
            this.gbxFcpPorUf.Name = "gbxFcpPorUf";
            this.gbxFcpPorUf.Size = new System.Drawing.Size(724, 349);
            this.gbxFcpPorUf.TabIndex = 1;
            this.gbxFcpPorUf.TabStop = false;
            // 
            // dtgFcpPorUF
            // 
            this.dtgFcpPorUF.AllowUserToAddRows = false;
            this.dtgFcpPorUF.AllowUserToDeleteRows = false;
            this.dtgFcpPorUF.AllowUserToResizeRows = false;
            this.dtgFcpPorUF.AutoGenerateColumns = false;
            this.dtgFcpPorUF.AutoState_User = false;
            this.dtgFcpPorUF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFcpPorUF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeEstadoDataGridViewTextBoxColumn,
            this.siglaEstadoDataGridViewTextBoxColumn,
            this.percentualFcpDataGridViewTextBoxColumn});
            this.dtgFcpPorUF.DataSource = this.bdsFcpUF;
            this.dtgFcpPorUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgFcpPorUF.EnabledAnteriorBusca = false;
            this.dtgFcpPorUF.Location = new System.Drawing.Point(3, 16);
            this.dtgFcpPorUF.Name = "dtgFcpPorUF";
            this.dtgFcpPorUF.ReadOnly = true;
            this.dtgFcpPorUF.RowHeadersVisible = false;
            this.dtgFcpPorUF.Size = new System.Drawing.Size(718, 330);
            this.dtgFcpPorUF.TabIndex = 0;
            // 
            // nomeEstadoDataGridViewTextBoxColumn
            // 
            this.nomeEstadoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeEstadoDataGridViewTextBoxColumn.DataPropertyName = "NomeEstado";
            this.nomeEstadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeEstadoDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.nomeEstadoDataGridViewTextBoxColumn.Name = "nomeEstadoDataGridViewTextBoxColumn";
            this.nomeEstadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // siglaEstadoDataGridViewTextBoxColumn
            // 
            this.siglaEstadoDataGridViewTextBoxColumn.DataPropertyName = "SiglaEstado";
            this.siglaEstadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.siglaEstadoDataGridViewTextBoxColumn.HeaderText = "UF";
            this.siglaEstadoDataGridViewTextBoxColumn.Name = "siglaEstadoDataGridViewTextBoxColumn";
            this.siglaEstadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.siglaEstadoDataGridViewTextBoxColumn.Width = 40;
            // 
            // percentualFcpDataGridViewTextBoxColumn
            // 
            this.percentualFcpDataGridViewTextBoxColumn.DataPropertyName = "PercentualFcp";
            this.percentualFcpDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.percentualFcpDataGridViewTextBoxColumn.HeaderText = "FCP %";
            this.percentualFcpDataGridViewTextBoxColumn.Name = "percentualFcpDataGridViewTextBoxColumn";
            this.percentualFcpDataGridViewTextBoxColumn.Width = 70;
            // 
            // bdsFcpUF
            // 
            this.bdsFcpUF.SupportsSorting_User = true;
            // 
            // tbpPlataformasVenda
            // 
            this.tbpPlataformasVenda.AutoState_User = true;
            this.tbpPlataformasVenda.BackColor = System.Drawing.Color.Transparent;
            this.tbpPlataformasVenda.Controls.Add(this.gbxPlataformasVenda);
            this.tbpPlataformasVenda.EnabledAnteriorBusca = false;
            this.tbpPlataformasVenda.Location = new System.Drawing.Point(4, 22);
            this.tbpPlataformasVenda.Name = "tbpPlataformasVenda";
            this.tbpPlataformasVenda.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPlataformasVenda.Size = new System.Drawing.Size(735, 388);
            this.tbpPlataformasVenda.TabIndex = 6;
            this.tbpPlataformasVenda.Text = "Plataformas de venda";
            this.tbpPlataformasVenda.UseVisualStyleBackColor = true;
            // 
            // gbxPlataformasVenda
            // 
            // (reconstructed) Docking is applied from the last control added to the first, so the panels are added
            // bottom-up: the message panel docks to the bottom, then Tray, iFood, Catálogo and
            // Menu Digital stack from the top.
            this.gbxPlataformasVenda.AutoState_User = true;
            this.gbxPlataformasVenda.Controls.Add(this.pnlMenuDigital);
            this.gbxPlataformasVenda.Controls.Add(this.pnlCatalogo);
            this.gbxPlataformasVenda.Controls.Add(this.pnlIfood);
            this.gbxPlataformasVenda.Controls.Add(this.pnlTray);
            this.gbxPlataformasVenda.Controls.Add(this.panelDefault1);
            this.gbxPlataformasVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxPlataformasVenda.EnabledAnteriorBusca = false;
            this.gbxPlataformasVenda.Location = new System.Drawing.Point(3, 3);
            this.gbxPlataformasVenda.Name = "gbxPlataformasVenda";
            this.gbxPlataformasVenda.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.gbxPlataformasVenda.Size = new System.Drawing.Size(729, 382);
            this.gbxPlataformasVenda.TabIndex = 0;
            this.gbxPlataformasVenda.TabStop = false;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.lblMsgMultissabor);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(8, 346);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(713, 33);
            this.panelDefault1.TabIndex = 4;
            // 
            // lblMsgMultissabor
            // 
            this.lblMsgMultissabor.AutoState_User = true;
            this.lblMsgMultissabor.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgMultissabor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsgMultissabor.EnabledAnteriorBusca = false;
            this.lblMsgMultissabor.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblMsgMultissabor.Location = new System.Drawing.Point(0, 0);
            this.lblMsgMultissabor.Name = "lblMsgMultissabor";
            this.lblMsgMultissabor.Size = new System.Drawing.Size(713, 33);
            this.lblMsgMultissabor.TabIndex = 0;
            this.lblMsgMultissabor.Text = "* A fórmula de cálculo do preço de venda para o iFood será o \"Maior preço\".";
            this.lblMsgMultissabor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMsgMultissabor.Visible = false;
            // 
            // pnlMenuDigital
            // 
            this.pnlMenuDigital.AutoState_User = true;
            this.pnlMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenuDigital.Controls.Add(this.chkProdutoMenuDigital);
            this.pnlMenuDigital.Controls.Add(this.gbxPrecoMenuDigital);
            this.pnlMenuDigital.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuDigital.EnabledAnteriorBusca = false;
            this.pnlMenuDigital.Location = new System.Drawing.Point(8, 255);
            this.pnlMenuDigital.Name = "pnlMenuDigital";
            this.pnlMenuDigital.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pnlMenuDigital.Size = new System.Drawing.Size(707, 87);
            this.pnlMenuDigital.TabIndex = 3;
            // 
            // chkProdutoMenuDigital
            // 
            this.chkProdutoMenuDigital.AutoSize = true;
            this.chkProdutoMenuDigital.AutoState_User = false;
            this.chkProdutoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutoMenuDigital.Checked = true;
            this.chkProdutoMenuDigital.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkProdutoMenuDigital.EnabledAnteriorBusca = false;
            this.chkProdutoMenuDigital.Location = new System.Drawing.Point(12, 7);
            this.chkProdutoMenuDigital.Name = "chkProdutoMenuDigital";
            this.chkProdutoMenuDigital.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.chkProdutoMenuDigital.Size = new System.Drawing.Size(87, 20);
            this.chkProdutoMenuDigital.TabIndex = 0;
            this.chkProdutoMenuDigital.Text = "Menu Digital";
            this.chkProdutoMenuDigital.ThreeState = true;
            this.chkProdutoMenuDigital.UseVisualStyleBackColor = false;
            this.chkProdutoMenuDigital.CheckStateChanged += new System.EventHandler(this.chkProdutoMenuDigital_CheckStateChanged);
            // 
            // gbxPrecoMenuDigital
            // 
            this.gbxPrecoMenuDigital.AutoState_User = true;
            this.gbxPrecoMenuDigital.Controls.Add(this.chkHabilitarOpcoesEstoqueMenuDigital);
            this.gbxPrecoMenuDigital.Controls.Add(this.chkPrecoMenuDigital);
            this.gbxPrecoMenuDigital.Controls.Add(this.txtPrecoMenuDigital);
            this.gbxPrecoMenuDigital.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxPrecoMenuDigital.Enabled = false;
            this.gbxPrecoMenuDigital.EnabledAnteriorBusca = false;
            this.gbxPrecoMenuDigital.Location = new System.Drawing.Point(0, 8);
            this.gbxPrecoMenuDigital.Name = "gbxPrecoMenuDigital";
            this.gbxPrecoMenuDigital.Size = new System.Drawing.Size(248, 79);
            this.gbxPrecoMenuDigital.TabIndex = 1;
            this.gbxPrecoMenuDigital.TabStop = false;
            // 
            // chkHabilitarOpcoesEstoqueMenuDigital
            // 
            this.chkHabilitarOpcoesEstoqueMenuDigital.AutoSize = true;
            this.chkHabilitarOpcoesEstoqueMenuDigital.AutoState_User = false;
            this.chkHabilitarOpcoesEstoqueMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarOpcoesEstoqueMenuDigital.Checked = true;
            this.chkHabilitarOpcoesEstoqueMenuDigital.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkHabilitarOpcoesEstoqueMenuDigital.EnabledAnteriorBusca = false;
            this.chkHabilitarOpcoesEstoqueMenuDigital.Location = new System.Drawing.Point(12, 52);
            this.chkHabilitarOpcoesEstoqueMenuDigital.Name = "chkHabilitarOpcoesEstoqueMenuDigital";
            this.chkHabilitarOpcoesEstoqueMenuDigital.Size = new System.Drawing.Size(161, 17);
            this.chkHabilitarOpcoesEstoqueMenuDigital.TabIndex = 2;
            this.chkHabilitarOpcoesEstoqueMenuDigital.Text = "Habilitar controle de estoque";
            this.chkHabilitarOpcoesEstoqueMenuDigital.ThreeState = true;
            this.chkHabilitarOpcoesEstoqueMenuDigital.UseVisualStyleBackColor = false;
            // 
            // chkPrecoMenuDigital
            // 
            this.chkPrecoMenuDigital.AutoSize = true;
            this.chkPrecoMenuDigital.AutoState_User = true;
            this.chkPrecoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoMenuDigital.Checked = true;
            this.chkPrecoMenuDigital.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkPrecoMenuDigital.EnabledAnteriorBusca = false;
            this.chkPrecoMenuDigital.Location = new System.Drawing.Point(12, 28);
            this.chkPrecoMenuDigital.Name = "chkPrecoMenuDigital";
            this.chkPrecoMenuDigital.Size = new System.Drawing.Size(118, 17);
            this.chkPrecoMenuDigital.TabIndex = 0;
            this.chkPrecoMenuDigital.Text = "Preço diferente R$:";
            this.chkPrecoMenuDigital.ThreeState = true;
            this.chkPrecoMenuDigital.UseVisualStyleBackColor = false;
            this.chkPrecoMenuDigital.CheckStateChanged += new System.EventHandler(this.chkPrecoMenuDigital_CheckStateChanged);
            // 
            // uscPontoImpressao
            // 
            // Part6/Part7 configure this control but never wire its Limpar/Visualizar handlers,
            // which exist in FrmProdutoAlteracaoLote.ProgressoCheckBoxes.cs.
            this.uscPontoImpressao.Limpar_User += new System.EventHandler(this.uscPontoImpressao_Limpar_User);
            this.uscPontoImpressao.Visualizar_User += new System.EventHandler(this.uscPontoImpressao_Visualizar_User);
            // 
            // txtPrecoMenuDigital
            // 
            this.txtPrecoMenuDigital.AutoState_User = true;
            this.txtPrecoMenuDigital.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoMenuDigital.Enabled = false;
            this.txtPrecoMenuDigital.EnabledAnteriorBusca = false;
            this.txtPrecoMenuDigital.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Default;
            this.txtPrecoMenuDigital.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrecoMenuDigital.Location = new System.Drawing.Point(136, 26);
            this.txtPrecoMenuDigital.MaxLength = 18;
            this.txtPrecoMenuDigital.Name = "txtPrecoMenuDigital";
            this.txtPrecoMenuDigital.ReadOnly = true;
            // Part6 continues with txtPrecoMenuDigital.Size.
        }
    }
}
