/*
 * Sets the layout and data bindings for the product's fiscal fields; values write back to
 * bdsProduto, and most Enabled states follow the selected tax situation.
 */
using JalneRo.Padroes;
using System;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        /// <summary>
        /// Enabled bindings use Never update mode, so they only read their flags and never write
        /// back.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.txtAliquotaIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "ValorAliquotaSTICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemAliquotaST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsSTEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsSTEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsSTEntrada.Location = new System.Drawing.Point(47, 67);
            this.txtAliquotaIcmsSTEntrada.Name = "txtAliquotaIcmsSTEntrada";
            this.txtAliquotaIcmsSTEntrada.ReadOnly = true;
            this.txtAliquotaIcmsSTEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaIcmsSTEntrada.TabIndex = 7;
            this.txtAliquotaIcmsSTEntrada.Text = "0";
            this.txtAliquotaIcmsSTEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsSTEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaIcmsSTEntrada.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaIcmsSTEntrada.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIcmsSTEntrada.ValorPadrao_User = "0";
            this.txtMvaIcmsStEntrada.AutoState_User = false;
            this.txtMvaIcmsStEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtMvaIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "ValorMVAICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMvaIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemPercentualMargemValorAdicionadoST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMvaIcmsStEntrada.EnabledAnteriorBusca = false;
            this.txtMvaIcmsStEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtMvaIcmsStEntrada.Location = new System.Drawing.Point(153, 41);
            this.txtMvaIcmsStEntrada.Name = "txtMvaIcmsStEntrada";
            this.txtMvaIcmsStEntrada.ReadOnly = true;
            this.txtMvaIcmsStEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtMvaIcmsStEntrada.TabIndex = 5;
            this.txtMvaIcmsStEntrada.Text = "0";
            this.txtMvaIcmsStEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMvaIcmsStEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtMvaIcmsStEntrada.ValorPadrao_User = "0";
            this.gbxIcmsStRetidoAnteriormenteEntrada.AutoState_User = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.txtIcmsSTRetidoAnteriormenteEntrada);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.txtBcIcmsSTRetidoAnteriormenteEntrada);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.labelDefault38);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Controls.Add(this.labelDefault39);
            this.gbxIcmsStRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(437, 40);
            this.gbxIcmsStRetidoAnteriormenteEntrada.MinimumSize = new System.Drawing.Size(153, 0);
            this.gbxIcmsStRetidoAnteriormenteEntrada.Name = "gbxIcmsStRetidoAnteriormenteEntrada";
            this.gbxIcmsStRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(153, 95);
            this.gbxIcmsStRetidoAnteriormenteEntrada.TabIndex = 8;
            this.gbxIcmsStRetidoAnteriormenteEntrada.TabStop = false;
            this.gbxIcmsStRetidoAnteriormenteEntrada.Text = "ST retido anteriormente:";
            this.txtIcmsSTRetidoAnteriormenteEntrada.AutoState_User = false;
            this.txtIcmsSTRetidoAnteriormenteEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "IcmsSTRetidoAnteriormenteEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtIcmsSTRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(69, 53);
            this.txtIcmsSTRetidoAnteriormenteEntrada.Name = "txtIcmsSTRetidoAnteriormenteEntrada";
            this.txtIcmsSTRetidoAnteriormenteEntrada.ReadOnly = true;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtIcmsSTRetidoAnteriormenteEntrada.TabIndex = 3;
            this.txtIcmsSTRetidoAnteriormenteEntrada.Text = "0";
            this.txtIcmsSTRetidoAnteriormenteEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIcmsSTRetidoAnteriormenteEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtIcmsSTRetidoAnteriormenteEntrada.ValorPadrao_User = "0";
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.AutoState_User = false;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "BcIcmsSTRetidoAnteriormenteEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.EnabledAnteriorBusca = false;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Location = new System.Drawing.Point(69, 27);
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Name = "txtBcIcmsSTRetidoAnteriormenteEntrada";
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.ReadOnly = true;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TabIndex = 1;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.Text = "0";
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBcIcmsSTRetidoAnteriormenteEntrada.ValorPadrao_User = "0";
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(14, 56);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(51, 13);
            this.labelDefault38.TabIndex = 2;
            this.labelDefault38.Text = "Valor R$:";
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(18, 30);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(47, 13);
            this.labelDefault39.TabIndex = 0;
            this.labelDefault39.Text = "B.C. R$:";
            this.gbxIcmsNormalEntrada.AutoState_User = false;
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault40);
            this.gbxIcmsNormalEntrada.Controls.Add(this.txtAliquotaIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.txtReducaoBcIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault41);
            this.gbxIcmsNormalEntrada.Controls.Add(this.cmbModalidadeIcmsEntrada);
            this.gbxIcmsNormalEntrada.Controls.Add(this.labelDefault42);
            this.gbxIcmsNormalEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsNormalEntrada.Location = new System.Drawing.Point(6, 40);
            this.gbxIcmsNormalEntrada.Name = "gbxIcmsNormalEntrada";
            this.gbxIcmsNormalEntrada.Size = new System.Drawing.Size(200, 95);
            this.gbxIcmsNormalEntrada.TabIndex = 6;
            this.gbxIcmsNormalEntrada.TabStop = false;
            this.gbxIcmsNormalEntrada.Text = "Normal:";
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(7, 70);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(43, 13);
            this.labelDefault40.TabIndex = 4;
            this.labelDefault40.Text = "Alíq. %:";
            this.txtAliquotaIcmsEntrada.AutoState_User = false;
            this.txtAliquotaIcmsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "ValorAliquotaICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "TemAliquotaICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsEntrada.Location = new System.Drawing.Point(56, 67);
            this.txtAliquotaIcmsEntrada.Name = "txtAliquotaIcmsEntrada";
            this.txtAliquotaIcmsEntrada.ReadOnly = true;
            this.txtAliquotaIcmsEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaIcmsEntrada.TabIndex = 5;
            this.txtAliquotaIcmsEntrada.Text = "0";
            this.txtAliquotaIcmsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaIcmsEntrada.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaIcmsEntrada.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIcmsEntrada.ValorPadrao_User = "0";
            this.txtReducaoBcIcmsEntrada.AutoState_User = false;
            this.txtReducaoBcIcmsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtReducaoBcIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercentualReducaoBCICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoBcIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoBcIcmsEntrada.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcmsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoBcIcmsEntrada.Location = new System.Drawing.Point(56, 41);
            this.txtReducaoBcIcmsEntrada.Name = "txtReducaoBcIcmsEntrada";
            this.txtReducaoBcIcmsEntrada.ReadOnly = true;
            this.txtReducaoBcIcmsEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtReducaoBcIcmsEntrada.TabIndex = 3;
            this.txtReducaoBcIcmsEntrada.Text = "0";
            this.txtReducaoBcIcmsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcmsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtReducaoBcIcmsEntrada.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtReducaoBcIcmsEntrada.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReducaoBcIcmsEntrada.ValorPadrao_User = "0";
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(6, 43);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(44, 13);
            this.labelDefault41.TabIndex = 2;
            this.labelDefault41.Text = "Red. %:";
            this.cmbModalidadeIcmsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsEntrada.AutoState_User = false;
            this.cmbModalidadeIcmsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModalidadeIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProduto, "ModalidadeBCICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemModalidadeDeterminacaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeIcmsEntrada.DataSource = this.bdsModalidadesBCICMSEntrada;
            this.cmbModalidadeIcmsEntrada.DisplayMember = "Descricao";
            this.cmbModalidadeIcmsEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModalidadeIcmsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsEntrada.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsEntrada.FormattingEnabled = true;
            this.cmbModalidadeIcmsEntrada.Location = new System.Drawing.Point(56, 14);
            this.cmbModalidadeIcmsEntrada.Name = "cmbModalidadeIcmsEntrada";
            this.cmbModalidadeIcmsEntrada.ReadOnly_User = true;
            this.cmbModalidadeIcmsEntrada.Size = new System.Drawing.Size(137, 21);
            this.cmbModalidadeIcmsEntrada.TabIndex = 1;
            this.cmbModalidadeIcmsEntrada.ValueMember = "Codigo";
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(16, 17);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(34, 13);
            this.labelDefault42.TabIndex = 0;
            this.labelDefault42.Text = "Mod.:";
            this.cmbSitTribIcmsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribIcmsEntrada.AutoState_User = false;
            this.cmbSitTribIcmsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSitTribIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProduto, "SitTribICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribIcmsEntrada.DataSource = this.bdsSitTribIcmsEntrada;
            this.cmbSitTribIcmsEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribIcmsEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSitTribIcmsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribIcmsEntrada.DropDownWidth = 500;
            this.cmbSitTribIcmsEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribIcmsEntrada.FormattingEnabled = true;
            this.cmbSitTribIcmsEntrada.Location = new System.Drawing.Point(68, 14);
            this.cmbSitTribIcmsEntrada.MinimumSize = new System.Drawing.Size(522, 0);
            this.cmbSitTribIcmsEntrada.Name = "cmbSitTribIcmsEntrada";
            this.cmbSitTribIcmsEntrada.ReadOnly_User = true;
            this.cmbSitTribIcmsEntrada.Size = new System.Drawing.Size(536, 21);
            this.cmbSitTribIcmsEntrada.TabIndex = 3;
            this.cmbSitTribIcmsEntrada.ValueMember = "Codigo";
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(13, 17);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(45, 13);
            this.labelDefault43.TabIndex = 2;
            this.labelDefault43.Text = "Sit. trib.:";
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault44.Location = new System.Drawing.Point(9, 311);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(361, 13);
            this.labelDefault44.TabIndex = 14;
            this.labelDefault44.Text = "* Será utilizada a configuração fiscal padrão para os itens não configurados.";
            this.chkInformarPisEntrada.AutoSize = true;
            this.chkInformarPisEntrada.AutoState_User = true;
            this.chkInformarPisEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "InformarPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarPisEntrada.EnabledAnteriorBusca = false;
            this.chkInformarPisEntrada.Location = new System.Drawing.Point(18, 154);
            this.chkInformarPisEntrada.Name = "chkInformarPisEntrada";
            this.chkInformarPisEntrada.Size = new System.Drawing.Size(46, 17);
            this.chkInformarPisEntrada.TabIndex = 10;
            this.chkInformarPisEntrada.Text = "PIS:";
            this.chkInformarPisEntrada.UseVisualStyleBackColor = false;
            this.chkInformarCofinsEntrada.AutoSize = true;
            this.chkInformarCofinsEntrada.AutoState_User = true;
            this.chkInformarCofinsEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "InformarCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarCofinsEntrada.EnabledAnteriorBusca = false;
            this.chkInformarCofinsEntrada.Location = new System.Drawing.Point(18, 229);
            this.chkInformarCofinsEntrada.Name = "chkInformarCofinsEntrada";
            this.chkInformarCofinsEntrada.Size = new System.Drawing.Size(68, 17);
            this.chkInformarCofinsEntrada.TabIndex = 12;
            this.chkInformarCofinsEntrada.Text = "COFINS:";
            this.chkInformarCofinsEntrada.UseVisualStyleBackColor = false;
            this.gbxPisEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPisEntrada.AutoState_User = false;
            this.gbxPisEntrada.BackColor = System.Drawing.Color.Transparent;
            this.gbxPisEntrada.Controls.Add(this.txtAliquotaPisEntrada);
            this.gbxPisEntrada.Controls.Add(this.cmbSitTribPisEntrada);
            this.gbxPisEntrada.Controls.Add(this.labelDefault45);
            this.gbxPisEntrada.Controls.Add(this.labelDefault46);
            this.gbxPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "InformarPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxPisEntrada.EnabledAnteriorBusca = false;
            this.gbxPisEntrada.Location = new System.Drawing.Point(6, 156);
            this.gbxPisEntrada.MinimumSize = new System.Drawing.Size(596, 0);
            this.gbxPisEntrada.Name = "gbxPisEntrada";
            this.gbxPisEntrada.Size = new System.Drawing.Size(610, 69);
            this.gbxPisEntrada.TabIndex = 11;
            this.gbxPisEntrada.TabStop = false;
            this.txtAliquotaPisEntrada.AutoState_User = false;
            this.txtAliquotaPisEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "AliquotaPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribPisEntrada, "TemAliquotaEmPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaPisEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaPisEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaPisEntrada.Location = new System.Drawing.Point(68, 42);
            this.txtAliquotaPisEntrada.Name = "txtAliquotaPisEntrada";
            this.txtAliquotaPisEntrada.ReadOnly = true;
            this.txtAliquotaPisEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaPisEntrada.TabIndex = 3;
            this.txtAliquotaPisEntrada.Text = "0";
            this.txtAliquotaPisEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPisEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaPisEntrada.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaPisEntrada.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaPisEntrada.ValorPadrao_User = "0";
            this.cmbSitTribPisEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribPisEntrada.AutoState_User = false;
            this.cmbSitTribPisEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSitTribPisEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProduto, "SitTribPisEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribPisEntrada.DataSource = this.bdsSitTribPisEntrada;
            this.cmbSitTribPisEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribPisEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSitTribPisEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribPisEntrada.DropDownWidth = 500;
            this.cmbSitTribPisEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribPisEntrada.FormattingEnabled = true;
            this.cmbSitTribPisEntrada.Location = new System.Drawing.Point(68, 15);
            this.cmbSitTribPisEntrada.MinimumSize = new System.Drawing.Size(522, 0);
            this.cmbSitTribPisEntrada.Name = "cmbSitTribPisEntrada";
            this.cmbSitTribPisEntrada.ReadOnly_User = true;
            this.cmbSitTribPisEntrada.Size = new System.Drawing.Size(536, 21);
            this.cmbSitTribPisEntrada.TabIndex = 1;
            this.cmbSitTribPisEntrada.ValueMember = "Codigo";
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(16, 45);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(43, 13);
            this.labelDefault45.TabIndex = 2;
            this.labelDefault45.Text = "Alíq. %:";
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(13, 18);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(45, 13);
            this.labelDefault46.TabIndex = 0;
            this.labelDefault46.Text = "Sit. trib.:";
            this.gbxCofinsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCofinsEntrada.AutoState_User = false;
            this.gbxCofinsEntrada.BackColor = System.Drawing.Color.Transparent;
            this.gbxCofinsEntrada.Controls.Add(this.txtAliquotaCofinsEntrada);
            this.gbxCofinsEntrada.Controls.Add(this.cmbSitTribCofinsEntrada);
            this.gbxCofinsEntrada.Controls.Add(this.labelDefault47);
            this.gbxCofinsEntrada.Controls.Add(this.labelDefault48);
            this.gbxCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "InformarCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxCofinsEntrada.EnabledAnteriorBusca = false;
            this.gbxCofinsEntrada.Location = new System.Drawing.Point(6, 231);
            this.gbxCofinsEntrada.MinimumSize = new System.Drawing.Size(596, 0);
            this.gbxCofinsEntrada.Name = "gbxCofinsEntrada";
            this.gbxCofinsEntrada.Size = new System.Drawing.Size(610, 69);
            this.gbxCofinsEntrada.TabIndex = 13;
            this.gbxCofinsEntrada.TabStop = false;
            this.txtAliquotaCofinsEntrada.AutoState_User = false;
            this.txtAliquotaCofinsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "AliquotaCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribCofinsEntrada, "TemAliquotaPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaCofinsEntrada.EnabledAnteriorBusca = false;
            this.txtAliquotaCofinsEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCofinsEntrada.Location = new System.Drawing.Point(68, 43);
            this.txtAliquotaCofinsEntrada.Name = "txtAliquotaCofinsEntrada";
            this.txtAliquotaCofinsEntrada.ReadOnly = true;
            this.txtAliquotaCofinsEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaCofinsEntrada.TabIndex = 3;
            this.txtAliquotaCofinsEntrada.Text = "0";
            this.txtAliquotaCofinsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofinsEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaCofinsEntrada.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaCofinsEntrada.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaCofinsEntrada.ValorPadrao_User = "0";
            this.cmbSitTribCofinsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribCofinsEntrada.AutoState_User = false;
            this.cmbSitTribCofinsEntrada.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSitTribCofinsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProduto, "SitTribCofinsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribCofinsEntrada.DataSource = this.bdsSitTribCofinsEntrada;
            this.cmbSitTribCofinsEntrada.DisplayMember = "CodigoDescricao";
            this.cmbSitTribCofinsEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSitTribCofinsEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribCofinsEntrada.DropDownWidth = 500;
            this.cmbSitTribCofinsEntrada.EnabledAnteriorBusca = false;
            this.cmbSitTribCofinsEntrada.FormattingEnabled = true;
            this.cmbSitTribCofinsEntrada.Location = new System.Drawing.Point(68, 16);
            this.cmbSitTribCofinsEntrada.MinimumSize = new System.Drawing.Size(522, 0);
            this.cmbSitTribCofinsEntrada.Name = "cmbSitTribCofinsEntrada";
            this.cmbSitTribCofinsEntrada.ReadOnly_User = true;
            this.cmbSitTribCofinsEntrada.Size = new System.Drawing.Size(536, 21);
            this.cmbSitTribCofinsEntrada.TabIndex = 1;
            this.cmbSitTribCofinsEntrada.ValueMember = "Codigo";
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(19, 46);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(43, 13);
            this.labelDefault47.TabIndex = 2;
            this.labelDefault47.Text = "Alíq. %:";
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(13, 19);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(45, 13);
            this.labelDefault48.TabIndex = 0;
            this.labelDefault48.Text = "Sit. trib.:";
            this.visualStudioTabPage3.AutoScroll = true;
            this.visualStudioTabPage3.Controls.Add(this.pnlFiscalSaida);
            this.visualStudioTabPage3.Location = new System.Drawing.Point(101, 6);
            this.visualStudioTabPage3.Name = "visualStudioTabPage3";
            this.visualStudioTabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.visualStudioTabPage3.Size = new System.Drawing.Size(625, 351);
            this.visualStudioTabPage3.Text = "Saída";
            this.pnlFiscalSaida.AutoScroll = true;
            this.pnlFiscalSaida.AutoState_User = true;
            this.pnlFiscalSaida.BackColor = System.Drawing.Color.Transparent;
            this.pnlFiscalSaida.Controls.Add(this.panelDefault3);
            this.pnlFiscalSaida.Controls.Add(this.chkInformarIbsCbs);
            this.pnlFiscalSaida.Controls.Add(this.chkInformarCofins);
            this.pnlFiscalSaida.Controls.Add(this.chkInfomarPis);
            this.pnlFiscalSaida.Controls.Add(this.gbxIbsCbs);
            this.pnlFiscalSaida.Controls.Add(this.chkInformarIcms);
            this.pnlFiscalSaida.Controls.Add(this.gbxCofins);
            this.pnlFiscalSaida.Controls.Add(this.gbxIcms);
            this.pnlFiscalSaida.Controls.Add(this.gbxPis);
            this.pnlFiscalSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiscalSaida.EnabledAnteriorBusca = false;
            this.pnlFiscalSaida.Location = new System.Drawing.Point(6, 6);
            this.pnlFiscalSaida.Name = "pnlFiscalSaida";
            this.pnlFiscalSaida.Padding = new System.Windows.Forms.Padding(6);
            this.pnlFiscalSaida.Size = new System.Drawing.Size(613, 339);
            this.pnlFiscalSaida.TabIndex = 0;
            this.panelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault3.AutoState_User = true;
            this.panelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault3.Controls.Add(this.lnkAbrirConfigFiscalPadrao);
            this.panelDefault3.Controls.Add(this.labelDefault23);
            this.panelDefault3.EnabledAnteriorBusca = false;
            this.panelDefault3.Location = new System.Drawing.Point(2, 429);
            this.panelDefault3.Name = "panelDefault3";
            this.panelDefault3.Size = new System.Drawing.Size(486, 27);
            this.panelDefault3.TabIndex = 18;
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.labelDefault23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault23.Location = new System.Drawing.Point(3, 10);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(361, 13);
            this.labelDefault23.TabIndex = 16;
            this.labelDefault23.Text = "* Será utilizada a configuração fiscal padrão para os itens não configurados.";
            this.chkInformarIbsCbs.AutoSize = true;
            this.chkInformarIbsCbs.AutoState_User = true;
            this.chkInformarIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "InformarIbsCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIbsCbs.EnabledAnteriorBusca = false;
            this.chkInformarIbsCbs.Location = new System.Drawing.Point(12, 301);
            this.chkInformarIbsCbs.Name = "chkInformarIbsCbs";
            this.chkInformarIbsCbs.Size = new System.Drawing.Size(72, 17);
            this.chkInformarIbsCbs.TabIndex = 13;
            this.chkInformarIbsCbs.Text = "IBS/CBS:";
            this.chkInformarIbsCbs.UseVisualStyleBackColor = false;
            this.chkInformarCofins.AutoSize = true;
            this.chkInformarCofins.AutoState_User = true;
            this.chkInformarCofins.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarCofins.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "InformarCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarCofins.EnabledAnteriorBusca = false;
            this.chkInformarCofins.Location = new System.Drawing.Point(12, 227);
            this.chkInformarCofins.Name = "chkInformarCofins";
            this.chkInformarCofins.Size = new System.Drawing.Size(68, 17);
            this.chkInformarCofins.TabIndex = 12;
            this.chkInformarCofins.Text = "COFINS:";
            this.chkInformarCofins.UseVisualStyleBackColor = false;
            this.chkInformarCofins.CheckedChanged += new System.EventHandler(this.chkInformarCofins_CheckedChanged);
            this.chkInfomarPis.AutoSize = true;
            this.chkInfomarPis.AutoState_User = true;
            this.chkInfomarPis.BackColor = System.Drawing.Color.Transparent;
            this.chkInfomarPis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "InformarPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInfomarPis.EnabledAnteriorBusca = false;
            this.chkInfomarPis.Location = new System.Drawing.Point(12, 153);
            this.chkInfomarPis.Name = "chkInfomarPis";
            this.chkInfomarPis.Size = new System.Drawing.Size(46, 17);
            this.chkInfomarPis.TabIndex = 10;
            this.chkInfomarPis.Text = "PIS:";
            this.chkInfomarPis.UseVisualStyleBackColor = false;
            this.chkInfomarPis.Click += new System.EventHandler(this.chkInfomarPis_CheckedChanged);
            this.gbxIbsCbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIbsCbs.AutoState_User = false;
            this.gbxIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.gbxIbsCbs.Controls.Add(this.gbxCbs);
            this.gbxIbsCbs.Controls.Add(this.gbxIbsUf);
            this.gbxIbsCbs.Controls.Add(this.txtCodClassTribIbsCbs);
            this.gbxIbsCbs.Controls.Add(this.labelDefault102);
            this.gbxIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProduto, "InformarIbsCbs", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxIbsCbs.EnabledAnteriorBusca = false;
            this.gbxIbsCbs.Location = new System.Drawing.Point(0, 301);
            this.gbxIbsCbs.MinimumSize = new System.Drawing.Size(590, 128);
            this.gbxIbsCbs.Name = "gbxIbsCbs";
            this.gbxIbsCbs.Size = new System.Drawing.Size(590, 128);
            this.gbxIbsCbs.TabIndex = 17;
            this.gbxIbsCbs.TabStop = false;
            this.gbxCbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCbs.AutoState_User = true;
            this.gbxCbs.Controls.Add(this.txtPercAliqEfetCbs);
            this.gbxCbs.Controls.Add(this.labelDefault104);
            this.gbxCbs.Controls.Add(this.txtPercCbs);
            this.gbxCbs.Controls.Add(this.labelDefault105);
            this.gbxCbs.Controls.Add(this.txtPercRedAliqCbs);
            this.gbxCbs.Controls.Add(this.labelDefault106);
            this.gbxCbs.EnabledAnteriorBusca = false;
            this.gbxCbs.Location = new System.Drawing.Point(298, 46);
            this.gbxCbs.Name = "gbxCbs";
            this.gbxCbs.Size = new System.Drawing.Size(286, 74);
            this.gbxCbs.TabIndex = 16;
            this.gbxCbs.TabStop = false;
            this.gbxCbs.Text = "CBS";
            this.txtPercAliqEfetCbs.AutoState_User = false;
            this.txtPercAliqEfetCbs.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercAliqEfetCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercAliqEfetCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercAliqEfetCbs.EnabledAnteriorBusca = false;
            this.txtPercAliqEfetCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercAliqEfetCbs.Location = new System.Drawing.Point(214, 19);
            this.txtPercAliqEfetCbs.Name = "txtPercAliqEfetCbs";
            this.txtPercAliqEfetCbs.ReadOnly = true;
            this.txtPercAliqEfetCbs.Size = new System.Drawing.Size(60, 20);
            this.txtPercAliqEfetCbs.TabIndex = 7;
            this.txtPercAliqEfetCbs.TabStop = false;
            this.txtPercAliqEfetCbs.Text = "0";
            this.txtPercAliqEfetCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAliqEfetCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPercAliqEfetCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercAliqEfetCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercAliqEfetCbs.ValorPadrao_User = "0";
            this.labelDefault104.AutoSize = true;
            this.labelDefault104.AutoState_User = true;
            this.labelDefault104.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault104.EnabledAnteriorBusca = false;
            this.labelDefault104.Location = new System.Drawing.Point(141, 22);
            this.labelDefault104.Name = "labelDefault104";
            this.labelDefault104.Size = new System.Drawing.Size(67, 13);
            this.labelDefault104.TabIndex = 6;
            this.labelDefault104.Text = "Alíq. efet. %:";
            this.txtPercCbs.AutoState_User = false;
            this.txtPercCbs.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercCbs.EnabledAnteriorBusca = false;
            this.txtPercCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercCbs.Location = new System.Drawing.Point(62, 45);
            this.txtPercCbs.Name = "txtPercCbs";
            this.txtPercCbs.ReadOnly = true;
            this.txtPercCbs.Size = new System.Drawing.Size(60, 20);
            this.txtPercCbs.TabIndex = 5;
            this.txtPercCbs.Text = "0";
            this.txtPercCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPercCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercCbs.ValorPadrao_User = "0";
            this.labelDefault105.AutoSize = true;
            this.labelDefault105.AutoState_User = true;
            this.labelDefault105.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault105.EnabledAnteriorBusca = false;
            this.labelDefault105.Location = new System.Drawing.Point(13, 48);
            this.labelDefault105.Name = "labelDefault105";
            this.labelDefault105.Size = new System.Drawing.Size(43, 13);
            this.labelDefault105.TabIndex = 4;
            this.labelDefault105.Text = "Alíq. %:";
            this.txtPercRedAliqCbs.AutoState_User = false;
            this.txtPercRedAliqCbs.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercRedAliqCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercRedAliqCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercRedAliqCbs.EnabledAnteriorBusca = false;
            this.txtPercRedAliqCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercRedAliqCbs.Location = new System.Drawing.Point(62, 19);
            this.txtPercRedAliqCbs.Name = "txtPercRedAliqCbs";
            this.txtPercRedAliqCbs.ReadOnly = true;
            this.txtPercRedAliqCbs.Size = new System.Drawing.Size(60, 20);
            this.txtPercRedAliqCbs.TabIndex = 3;
            this.txtPercRedAliqCbs.Text = "0";
            this.txtPercRedAliqCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRedAliqCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPercRedAliqCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercRedAliqCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercRedAliqCbs.ValorPadrao_User = "0";
            this.labelDefault106.AutoSize = true;
            this.labelDefault106.AutoState_User = true;
            this.labelDefault106.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault106.EnabledAnteriorBusca = false;
            this.labelDefault106.Location = new System.Drawing.Point(13, 22);
            this.labelDefault106.Name = "labelDefault106";
            this.labelDefault106.Size = new System.Drawing.Size(44, 13);
            this.labelDefault106.TabIndex = 2;
            this.labelDefault106.Text = "Red. %:";
            this.gbxIbsUf.AutoState_User = true;
            this.gbxIbsUf.Controls.Add(this.txtPercAliqEfetIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault103);
            this.gbxIbsUf.Controls.Add(this.txtPercIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault98);
            this.gbxIbsUf.Controls.Add(this.txtPercRedAliqIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault101);
            this.gbxIbsUf.EnabledAnteriorBusca = false;
            this.gbxIbsUf.Location = new System.Drawing.Point(6, 46);
            this.gbxIbsUf.Name = "gbxIbsUf";
            this.gbxIbsUf.Size = new System.Drawing.Size(286, 74);
            this.gbxIbsUf.TabIndex = 15;
            this.gbxIbsUf.TabStop = false;
            this.gbxIbsUf.Text = "IBS UF";
            this.txtPercAliqEfetIbsUf.AutoState_User = false;
            this.txtPercAliqEfetIbsUf.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
