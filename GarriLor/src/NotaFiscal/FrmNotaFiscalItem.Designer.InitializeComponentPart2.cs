namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem
    {
        private void InitializeComponentPart2()
        {
            this.txtCest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CEST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCest.EnabledAnteriorBusca = false;
            this.txtCest.Location = new System.Drawing.Point(50, 39);
            this.txtCest.MaxLength = 7;
            this.txtCest.Name = "txtCest";
            this.txtCest.Size = new System.Drawing.Size(107, 20);
            this.txtCest.TabIndex = 5;
            this.txtCest.Tag = "";
            this.txtCest.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCest.ValorPadrao_User = "0";
            //
            // labelDefault6
            //
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 43);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(38, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "CEST:";
            //
            // txtCEAN
            //
            this.txtCEAN.AutoState_User = true;
            this.txtCEAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtCEAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CEAN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCEAN.EnabledAnteriorBusca = false;
            this.txtCEAN.Location = new System.Drawing.Point(50, 64);
            this.txtCEAN.MaxLength = 14;
            this.txtCEAN.Name = "txtCEAN";
            this.txtCEAN.Size = new System.Drawing.Size(107, 20);
            this.txtCEAN.TabIndex = 9;
            this.txtCEAN.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.ttpItemNFe.SetToolTip(this.txtCEAN, "GTIN (antigo código EAN ou código de barras) do produto que está sendo faturado n" +
        "a NF-e");
            this.txtCEAN.ValorPadrao_User = "0";
            //
            // txtCEANTrib
            //
            this.txtCEANTrib.AutoState_User = true;
            this.txtCEANTrib.BackColor = System.Drawing.SystemColors.Window;
            this.txtCEANTrib.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CEANTrib", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCEANTrib.EnabledAnteriorBusca = false;
            this.txtCEANTrib.Location = new System.Drawing.Point(228, 64);
            this.txtCEANTrib.MaxLength = 14;
            this.txtCEANTrib.Name = "txtCEANTrib";
            this.txtCEANTrib.Size = new System.Drawing.Size(107, 20);
            this.txtCEANTrib.TabIndex = 11;
            this.txtCEANTrib.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.ttpItemNFe.SetToolTip(this.txtCEANTrib, "GTIN do produto tributável, ou seja, a unidade que é utilizada para calcular o IC" +
        "MS de Substituição Tributária, como por exemplo a unidade de venda no varejo");
            this.txtCEANTrib.ValorPadrao_User = "0";
            //
            // txtExTipi
            //
            this.txtExTipi.AutoState_User = true;
            this.txtExTipi.BackColor = System.Drawing.SystemColors.Window;
            this.txtExTipi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ExTipi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtExTipi.EnabledAnteriorBusca = false;
            this.txtExTipi.Location = new System.Drawing.Point(228, 13);
            this.txtExTipi.MaxLength = 3;
            this.txtExTipi.Name = "txtExTipi";
            this.txtExTipi.Size = new System.Drawing.Size(107, 20);
            this.txtExTipi.TabIndex = 3;
            this.txtExTipi.Tag = "";
            this.txtExTipi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtExTipi.ValorPadrao_User = "0";
            //
            // labelDefault23
            //
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(11, 68);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(32, 13);
            this.labelDefault23.TabIndex = 8;
            this.labelDefault23.Text = "EAN:";
            this.ttpItemNFe.SetToolTip(this.labelDefault23, "GTIN (antigo código EAN ou código de barras) do produto que está sendo faturado n" +
        "a NF-e");
            //
            // uscBuscaCfop
            //
            this.uscBuscaCfop.AutoState_User = true;
            this.uscBuscaCfop.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCfop.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CFOP", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCfop.EnabledAnteriorBusca = false;
            this.uscBuscaCfop.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCfop.FrmModeloBusca = null;
            this.uscBuscaCfop.Location = new System.Drawing.Point(228, 39);
            this.uscBuscaCfop.MostrarBotao = true;
            this.uscBuscaCfop.Name = "uscBuscaCfop";
            this.uscBuscaCfop.ReadOnly_User = false;
            this.uscBuscaCfop.Size = new System.Drawing.Size(108, 22);
            this.uscBuscaCfop.TabIndex = 7;
            this.uscBuscaCfop.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.uscBuscaCfop.Visualizar_User += new System.EventHandler(this.uscBuscaCfop_Visualizar_User);
            this.uscBuscaCfop.Limpar_User += new System.EventHandler(this.uscBuscaCfop_Limpar_User);
            //
            // labelDefault46
            //
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(166, 68);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(56, 13);
            this.labelDefault46.TabIndex = 10;
            this.labelDefault46.Text = "EAN Trib.:";
            this.ttpItemNFe.SetToolTip(this.labelDefault46, "GTIN do produto tributável, ou seja, a unidade que é utilizada para calcular o IC" +
        "MS de Substituição Tributária, como por exemplo a unidade de venda no varejo");
            //
            // labelDefault34
            //
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(10, 17);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(34, 13);
            this.labelDefault34.TabIndex = 0;
            this.labelDefault34.Text = "NCM:";
            //
            // txtNcm
            //
            this.txtNcm.AutoState_User = true;
            this.txtNcm.BackColor = System.Drawing.SystemColors.Window;
            this.txtNcm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "NCM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNcm.EnabledAnteriorBusca = false;
            this.txtNcm.Location = new System.Drawing.Point(50, 13);
            this.txtNcm.MaxLength = 8;
            this.txtNcm.Name = "txtNcm";
            this.txtNcm.Size = new System.Drawing.Size(107, 20);
            this.txtNcm.TabIndex = 1;
            this.txtNcm.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNcm.ValorPadrao_User = "0";
            //
            // labelDefault11
            //
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(175, 17);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(47, 13);
            this.labelDefault11.TabIndex = 2;
            this.labelDefault11.Text = "EX TIPI:";
            //
            // labelDefault5
            //
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(184, 44);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(38, 13);
            this.labelDefault5.TabIndex = 6;
            this.labelDefault5.Text = "CFOP:";
            //
            // gbxValoresUnitarios
            //
            this.gbxValoresUnitarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxValoresUnitarios.AutoState_User = true;
            this.gbxValoresUnitarios.Controls.Add(this.txtValorTotalLiquidoInformado);
            this.gbxValoresUnitarios.Controls.Add(this.chkInformarValorTotalLiquido);
            this.gbxValoresUnitarios.Controls.Add(this.txtValorTotalBrutoInformado);
            this.gbxValoresUnitarios.Controls.Add(this.chkInformarValorTotalBruto);
            this.gbxValoresUnitarios.Controls.Add(this.txtValorOutrasDespesas);
            this.gbxValoresUnitarios.Controls.Add(this.txtValorSeguro);
            this.gbxValoresUnitarios.Controls.Add(this.txtValorFrete);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault44);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault43);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault42);
            this.gbxValoresUnitarios.Controls.Add(this.txtQtd);
            this.gbxValoresUnitarios.Controls.Add(this.txtValorUnitario);
            this.gbxValoresUnitarios.Controls.Add(this.txtDescontoReais);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault7);
            this.gbxValoresUnitarios.Controls.Add(this.txtDescontoPercentual);
            this.gbxValoresUnitarios.Controls.Add(this.txtDesconto);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault10);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault8);
            this.gbxValoresUnitarios.Controls.Add(this.labelDefault12);
            this.gbxValoresUnitarios.Controls.Add(this.lblDescontoReais);
            this.gbxValoresUnitarios.EnabledAnteriorBusca = false;
            this.gbxValoresUnitarios.Location = new System.Drawing.Point(353, 3);
            this.gbxValoresUnitarios.Name = "gbxValoresUnitarios";
            this.gbxValoresUnitarios.Size = new System.Drawing.Size(287, 320);
            this.gbxValoresUnitarios.TabIndex = 2;
            this.gbxValoresUnitarios.TabStop = false;
            //
            // txtValorTotalLiquidoInformado
            //
            this.txtValorTotalLiquidoInformado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorTotalLiquidoInformado.AutoState_User = false;
            this.txtValorTotalLiquidoInformado.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorTotalLiquidoInformado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorLiquidoTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotalLiquidoInformado.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "InformarValorTotalLiquido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotalLiquidoInformado.EnabledAnteriorBusca = false;
            this.txtValorTotalLiquidoInformado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotalLiquidoInformado.Location = new System.Drawing.Point(117, 281);
            this.txtValorTotalLiquidoInformado.Name = "txtValorTotalLiquidoInformado";
            this.txtValorTotalLiquidoInformado.Size = new System.Drawing.Size(135, 20);
            this.txtValorTotalLiquidoInformado.TabIndex = 19;
            this.txtValorTotalLiquidoInformado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalLiquidoInformado.ValorPadrao_User = "0";
            //
            // chkInformarValorTotalLiquido
            //
            this.chkInformarValorTotalLiquido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkInformarValorTotalLiquido.AutoState_User = true;
            this.chkInformarValorTotalLiquido.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarValorTotalLiquido.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorTotalLiquido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarValorTotalLiquido.EnabledAnteriorBusca = false;
            this.chkInformarValorTotalLiquido.Location = new System.Drawing.Point(23, 283);
            this.chkInformarValorTotalLiquido.Name = "chkInformarValorTotalLiquido";
            this.chkInformarValorTotalLiquido.Size = new System.Drawing.Size(93, 17);
            this.chkInformarValorTotalLiquido.TabIndex = 18;
            this.chkInformarValorTotalLiquido.Text = "Tot. Líq. R$:";
            this.chkInformarValorTotalLiquido.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttpItemNFe.SetToolTip(this.chkInformarValorTotalLiquido, "Base de Cálculo do ICMS.\r\nMarque para informar manualmente.");
            this.chkInformarValorTotalLiquido.UseVisualStyleBackColor = false;
            //
            // txtValorTotalBrutoInformado
            //
            this.txtValorTotalBrutoInformado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorTotalBrutoInformado.AutoState_User = false;
            this.txtValorTotalBrutoInformado.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorTotalBrutoInformado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBrutoTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotalBrutoInformado.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "InformarValorTotalBruto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotalBrutoInformado.EnabledAnteriorBusca = false;
            this.txtValorTotalBrutoInformado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotalBrutoInformado.Location = new System.Drawing.Point(117, 255);
            this.txtValorTotalBrutoInformado.Name = "txtValorTotalBrutoInformado";
            this.txtValorTotalBrutoInformado.Size = new System.Drawing.Size(135, 20);
            this.txtValorTotalBrutoInformado.TabIndex = 17;
            this.txtValorTotalBrutoInformado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalBrutoInformado.ValorPadrao_User = "0";
            //
            // chkInformarValorTotalBruto
            //
            this.chkInformarValorTotalBruto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkInformarValorTotalBruto.AutoState_User = true;
            this.chkInformarValorTotalBruto.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarValorTotalBruto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorTotalBruto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarValorTotalBruto.EnabledAnteriorBusca = false;
            this.chkInformarValorTotalBruto.Location = new System.Drawing.Point(23, 257);
            this.chkInformarValorTotalBruto.Name = "chkInformarValorTotalBruto";
            this.chkInformarValorTotalBruto.Size = new System.Drawing.Size(93, 17);
            this.chkInformarValorTotalBruto.TabIndex = 16;
            this.chkInformarValorTotalBruto.Text = "Tot. Bruto R$:";
            this.chkInformarValorTotalBruto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttpItemNFe.SetToolTip(this.chkInformarValorTotalBruto, "Base de Cálculo do ICMS.\r\nMarque para informar manualmente.");
            this.chkInformarValorTotalBruto.UseVisualStyleBackColor = false;
            //
            // txtValorOutrasDespesas
            //
            this.txtValorOutrasDespesas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorOutrasDespesas.AutoState_User = true;
            this.txtValorOutrasDespesas.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorOutrasDespesas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorOutrasDespesas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOutrasDespesas.EnabledAnteriorBusca = false;
            this.txtValorOutrasDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtValorOutrasDespesas.Location = new System.Drawing.Point(117, 220);
            this.txtValorOutrasDespesas.Name = "txtValorOutrasDespesas";
            this.txtValorOutrasDespesas.Size = new System.Drawing.Size(135, 20);
            this.txtValorOutrasDespesas.TabIndex = 15;
            this.txtValorOutrasDespesas.Text = "0";
            this.txtValorOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutrasDespesas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorOutrasDespesas.ValorPadrao_User = "0";
            //
            // txtValorSeguro
            //
            this.txtValorSeguro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorSeguro.AutoState_User = true;
            this.txtValorSeguro.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorSeguro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorSeguro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorSeguro.EnabledAnteriorBusca = false;
            this.txtValorSeguro.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtValorSeguro.Location = new System.Drawing.Point(117, 194);
            this.txtValorSeguro.Name = "txtValorSeguro";
            this.txtValorSeguro.Size = new System.Drawing.Size(135, 20);
            this.txtValorSeguro.TabIndex = 13;
            this.txtValorSeguro.Text = "0";
            this.txtValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSeguro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorSeguro.ValorPadrao_User = "0";
            //
            // txtValorFrete
            //
            this.txtValorFrete.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorFrete.AutoState_User = true;
            this.txtValorFrete.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorFrete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorFrete", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorFrete.EnabledAnteriorBusca = false;
            this.txtValorFrete.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtValorFrete.Location = new System.Drawing.Point(117, 168);
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.Size = new System.Drawing.Size(135, 20);
            this.txtValorFrete.TabIndex = 11;
            this.txtValorFrete.Text = "0";
            this.txtValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFrete.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorFrete.ValorPadrao_User = "0";
            //
            // labelDefault44
            //
            this.labelDefault44.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Location = new System.Drawing.Point(35, 223);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(76, 13);
            this.labelDefault44.TabIndex = 14;
            this.labelDefault44.Text = "Out. desp. R$:";
            this.ttpItemNFe.SetToolTip(this.labelDefault44, "Outras despesas acessórias");
            //
            // labelDefault43
            //
            this.labelDefault43.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(50, 197);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(61, 13);
            this.labelDefault43.TabIndex = 12;
            this.labelDefault43.Text = "Seguro R$:";
            //
            // labelDefault42
            //
            this.labelDefault42.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(60, 171);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(51, 13);
            this.labelDefault42.TabIndex = 10;
            this.labelDefault42.Text = "Frete R$:";
            //
            // txtQtd
            //
            this.txtQtd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtQtd.AutoState_User = true;
            this.txtQtd.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "QtdNF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtd.EnabledAnteriorBusca = false;
            this.txtQtd.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Valor;
            this.txtQtd.FormatarDeAcordoComTipoValor_User = false;
            this.txtQtd.Location = new System.Drawing.Point(117, 20);
            this.txtQtd.Name = "txtQtd";
            this.txtQtd.Size = new System.Drawing.Size(135, 20);
            this.txtQtd.TabIndex = 1;
            this.txtQtd.Text = "0";
            this.txtQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtd.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtQtd.ValorPadrao_User = "0";
            //
            // txtValorUnitario
            //
            this.txtValorUnitario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtValorUnitario.AutoState_User = true;
            this.txtValorUnitario.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorUnitario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBrutoUnitario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorUnitario.EnabledAnteriorBusca = false;
            this.txtValorUnitario.Location = new System.Drawing.Point(117, 46);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Size = new System.Drawing.Size(135, 20);
            this.txtValorUnitario.TabIndex = 3;
            this.txtValorUnitario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorUnitario.ValorPadrao_User = "0";
            //
            // txtDescontoReais
            //
            this.txtDescontoReais.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescontoReais.AutoState_User = false;
            this.txtDescontoReais.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescontoReais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescontoReaisTotal", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescontoReais.EnabledAnteriorBusca = false;
            this.txtDescontoReais.Location = new System.Drawing.Point(117, 133);
            this.txtDescontoReais.Name = "txtDescontoReais";
            this.txtDescontoReais.ReadOnly = true;
            this.txtDescontoReais.Size = new System.Drawing.Size(135, 20);
            this.txtDescontoReais.TabIndex = 9;
            this.txtDescontoReais.TabStop = false;
            this.txtDescontoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoReais.ValorPadrao_User = "0";
            //
            // labelDefault7
            //
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(86, 23);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(27, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Qtd:";
            this.ttpItemNFe.SetToolTip(this.labelDefault7, "Quantidade");
            //
            // txtDescontoPercentual
            //
            this.txtDescontoPercentual.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescontoPercentual.AutoState_User = false;
            this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescontoPercentagem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.Location = new System.Drawing.Point(117, 107);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.ReadOnly = true;
            this.txtDescontoPercentual.Size = new System.Drawing.Size(135, 20);
            this.txtDescontoPercentual.TabIndex = 7;
            this.txtDescontoPercentual.TabStop = false;
            this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            //
            // txtDesconto
            //
            this.txtDesconto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDesconto.AutoState_User = true;
            this.txtDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Desconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDesconto.EnabledAnteriorBusca = false;
            this.txtDesconto.Location = new System.Drawing.Point(117, 81);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(135, 20);
            this.txtDesconto.TabIndex = 5;
            this.txtDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Desconto;
            this.txtDesconto.ValorPadrao_User = "0";
            //
            // labelDefault10
            //
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(55, 84);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(56, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "Desconto:";
            this.ttpItemNFe.SetToolTip(this.labelDefault10, "Desconto (Ex.: 10+20+30)");
            //
            // labelDefault8
            //
            this.labelDefault8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(60, 50);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(51, 13);
            this.labelDefault8.TabIndex = 2;
            this.labelDefault8.Text = "Valor R$:";
            this.ttpItemNFe.SetToolTip(this.labelDefault8, "Valor Unitário");
            //
            // labelDefault12
            //
            this.labelDefault12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(62, 110);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(49, 13);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "Desc. %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault12, "Desconto em Percentagem");
            //
            // lblDescontoReais
            //
            this.lblDescontoReais.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDescontoReais.AutoSize = true;
            this.lblDescontoReais.AutoState_User = true;
            this.lblDescontoReais.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoReais.EnabledAnteriorBusca = false;
            this.lblDescontoReais.Location = new System.Drawing.Point(56, 136);
            this.lblDescontoReais.Name = "lblDescontoReais";
            this.lblDescontoReais.Size = new System.Drawing.Size(55, 13);
            this.lblDescontoReais.TabIndex = 8;
            this.lblDescontoReais.Text = "Desc. R$:";
            this.ttpItemNFe.SetToolTip(this.lblDescontoReais, "Desconto em Reais");
            //
            // groupBoxDefault3
            //
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.cmbUFOrigem);
            this.groupBoxDefault3.Controls.Add(this.cmbIndicadorImportacao);
            this.groupBoxDefault3.Controls.Add(this.txtPercentualOriginarioUF);
            this.groupBoxDefault3.Controls.Add(this.txtPercentualBiodiesel);
            this.groupBoxDefault3.Controls.Add(this.labelDefault64);
            this.groupBoxDefault3.Controls.Add(this.labelDefault65);
            this.groupBoxDefault3.Controls.Add(this.labelDefault66);
            this.groupBoxDefault3.Controls.Add(this.labelDefault67);
            this.groupBoxDefault3.Controls.Add(this.txtPercentualGLGNn);
            this.groupBoxDefault3.Controls.Add(this.txtPercentualGLGNi);
            this.groupBoxDefault3.Controls.Add(this.txtValorPartidaGLP);
            this.groupBoxDefault3.Controls.Add(this.labelDefault51);
            this.groupBoxDefault3.Controls.Add(this.labelDefault50);
            this.groupBoxDefault3.Controls.Add(this.labelDefault49);
            this.groupBoxDefault3.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault3.Controls.Add(this.labelDefault48);
            this.groupBoxDefault3.Controls.Add(this.txtDescricaoANP);
            this.groupBoxDefault3.Controls.Add(this.labelDefault47);
            this.groupBoxDefault3.Controls.Add(this.txtCodigoANP);
            this.groupBoxDefault3.Controls.Add(this.labelDefault4);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 151);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(341, 172);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Combustível:";
            //
            // cmbUFOrigem
            //
            this.cmbUFOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbUFOrigem.AutoState_User = true;
            this.cmbUFOrigem.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUFOrigem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "UFOrigem", true));
            this.cmbUFOrigem.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUFOrigem.EnabledAnteriorBusca = false;
            this.cmbUFOrigem.FormattingEnabled = true;
            this.cmbUFOrigem.Items.AddRange(new object[] {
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
            this.cmbUFOrigem.Location = new System.Drawing.Point(274, 117);
            this.cmbUFOrigem.Name = "cmbUFOrigem";
            this.cmbUFOrigem.ReadOnly_User = false;
            this.cmbUFOrigem.Size = new System.Drawing.Size(45, 21);
            this.cmbUFOrigem.TabIndex = 15;
            this.cmbUFOrigem.UFExcluidas = null;
            //
            // cmbIndicadorImportacao
            //
            this.cmbIndicadorImportacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorImportacao.AutoState_User = true;
            this.cmbIndicadorImportacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIndicadorImportacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsItem, "IndicadorImportacao", true));
            this.cmbIndicadorImportacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbIndicadorImportacao.DropDownWidth = 115;
            this.cmbIndicadorImportacao.EnabledAnteriorBusca = false;
            this.cmbIndicadorImportacao.FormattingEnabled = true;
            this.cmbIndicadorImportacao.Location = new System.Drawing.Point(95, 117);
            this.cmbIndicadorImportacao.Name = "cmbIndicadorImportacao";
            this.cmbIndicadorImportacao.ReadOnly_User = false;
            this.cmbIndicadorImportacao.Size = new System.Drawing.Size(118, 21);
            this.cmbIndicadorImportacao.TabIndex = 13;
            //
            // txtPercentualOriginarioUF
            //
            this.txtPercentualOriginarioUF.AutoState_User = true;
            this.txtPercentualOriginarioUF.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualOriginarioUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualOriginarioUF", true));
            this.txtPercentualOriginarioUF.EnabledAnteriorBusca = false;
            this.txtPercentualOriginarioUF.FormatarDeAcordoComTipoValor_User = false;
            this.txtPercentualOriginarioUF.Location = new System.Drawing.Point(95, 144);
            this.txtPercentualOriginarioUF.MaxLength = 8;
            this.txtPercentualOriginarioUF.Name = "txtPercentualOriginarioUF";
            this.txtPercentualOriginarioUF.Size = new System.Drawing.Size(60, 20);
            this.txtPercentualOriginarioUF.TabIndex = 17;
            this.txtPercentualOriginarioUF.Text = "0";
            this.txtPercentualOriginarioUF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPercentualOriginarioUF.ValorPadrao_User = "0";
            //
            // txtPercentualBiodiesel
            //
            this.txtPercentualBiodiesel.AutoState_User = true;
            this.txtPercentualBiodiesel.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualBiodiesel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualBiodiesel", true));
            this.txtPercentualBiodiesel.EnabledAnteriorBusca = false;
            this.txtPercentualBiodiesel.FormatarDeAcordoComTipoValor_User = false;
            this.txtPercentualBiodiesel.Location = new System.Drawing.Point(274, 144);
            this.txtPercentualBiodiesel.MaxLength = 8;
            this.txtPercentualBiodiesel.Name = "txtPercentualBiodiesel";
            this.txtPercentualBiodiesel.Size = new System.Drawing.Size(61, 20);
            this.txtPercentualBiodiesel.TabIndex = 19;
            this.txtPercentualBiodiesel.Text = "0";
            this.txtPercentualBiodiesel.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPercentualBiodiesel.ValorPadrao_User = "0";
            //
            // labelDefault64
            //
            this.labelDefault64.AutoSize = true;
            this.labelDefault64.AutoState_User = true;
            this.labelDefault64.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault64.EnabledAnteriorBusca = false;
            this.labelDefault64.Location = new System.Drawing.Point(205, 147);
            this.labelDefault64.Name = "labelDefault64";
            this.labelDefault64.Size = new System.Drawing.Size(63, 13);
            this.labelDefault64.TabIndex = 18;
            this.labelDefault64.Text = "Biodiesel %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault64, "Valor por quilograma, sem ICMS (código ANP 210203001)");
            //
            // labelDefault65
            //
            this.labelDefault65.AutoSize = true;
            this.labelDefault65.AutoState_User = true;
            this.labelDefault65.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault65.EnabledAnteriorBusca = false;
            this.labelDefault65.Location = new System.Drawing.Point(29, 148);
            this.labelDefault65.Name = "labelDefault65";
            this.labelDefault65.Size = new System.Drawing.Size(60, 13);
            this.labelDefault65.TabIndex = 16;
            this.labelDefault65.Text = "Orig. UF %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault65, "Percentual de Gás Natural Importado para o prduto GLP (código ANP 210203001)");
            //
            // labelDefault66
            //
            this.labelDefault66.AutoSize = true;
            this.labelDefault66.AutoState_User = true;
            this.labelDefault66.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault66.EnabledAnteriorBusca = false;
            this.labelDefault66.Location = new System.Drawing.Point(219, 122);
            this.labelDefault66.Name = "labelDefault66";
            this.labelDefault66.Size = new System.Drawing.Size(49, 13);
            this.labelDefault66.TabIndex = 14;
            this.labelDefault66.Text = "Cód. UF:";
            this.ttpItemNFe.SetToolTip(this.labelDefault66, "Percentual do Gás Natural Nacional para o produto GLP (código ANP 210203001)");
            //
            // labelDefault67
            //
            this.labelDefault67.AutoSize = true;
            this.labelDefault67.AutoState_User = true;
            this.labelDefault67.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault67.EnabledAnteriorBusca = false;
            this.labelDefault67.Location = new System.Drawing.Point(27, 122);
            this.labelDefault67.Name = "labelDefault67";
            this.labelDefault67.Size = new System.Drawing.Size(62, 13);
            this.labelDefault67.TabIndex = 12;
            this.labelDefault67.Text = "Ind. import.:";
            this.ttpItemNFe.SetToolTip(this.labelDefault67, "Percentual do GLP derivado do petróleo no produto GLP (código ANP 210203001)");
            //
            // txtPercentualGLGNn
            //
            this.txtPercentualGLGNn.AutoState_User = true;
            this.txtPercentualGLGNn.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualGLGNn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualGlgnn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N3"));
            this.txtPercentualGLGNn.EnabledAnteriorBusca = false;
            this.txtPercentualGLGNn.FormatarDeAcordoComTipoValor_User = false;
            this.txtPercentualGLGNn.Location = new System.Drawing.Point(274, 65);
            this.txtPercentualGLGNn.MaxLength = 8;
            this.txtPercentualGLGNn.Name = "txtPercentualGLGNn";
            this.txtPercentualGLGNn.Size = new System.Drawing.Size(61, 20);
            this.txtPercentualGLGNn.TabIndex = 7;
            this.txtPercentualGLGNn.Text = "0";
            this.txtPercentualGLGNn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPercentualGLGNn.ValorPadrao_User = "0";
            //
            // txtPercentualGLGNi
            //
            this.txtPercentualGLGNi.AutoState_User = true;
            this.txtPercentualGLGNi.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualGLGNi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualGlgni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N3"));
            this.txtPercentualGLGNi.EnabledAnteriorBusca = false;
            this.txtPercentualGLGNi.FormatarDeAcordoComTipoValor_User = false;
            this.txtPercentualGLGNi.Location = new System.Drawing.Point(95, 91);
            this.txtPercentualGLGNi.MaxLength = 8;
            this.txtPercentualGLGNi.Name = "txtPercentualGLGNi";
            this.txtPercentualGLGNi.Size = new System.Drawing.Size(60, 20);
            this.txtPercentualGLGNi.TabIndex = 9;
            this.txtPercentualGLGNi.Text = "0";
            this.txtPercentualGLGNi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPercentualGLGNi.ValorPadrao_User = "0";
            //
            // txtValorPartidaGLP
            //
            this.txtValorPartidaGLP.AutoState_User = true;
            this.txtValorPartidaGLP.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorPartidaGLP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorPartidaGlp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N3"));
            this.txtValorPartidaGLP.EnabledAnteriorBusca = false;
            this.txtValorPartidaGLP.FormatarDeAcordoComTipoValor_User = false;
            this.txtValorPartidaGLP.Location = new System.Drawing.Point(274, 91);
            this.txtValorPartidaGLP.MaxLength = 8;
            this.txtValorPartidaGLP.Name = "txtValorPartidaGLP";
            this.txtValorPartidaGLP.Size = new System.Drawing.Size(61, 20);
            this.txtValorPartidaGLP.TabIndex = 11;
            this.txtValorPartidaGLP.Text = "0";
            this.txtValorPartidaGLP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtValorPartidaGLP.ValorPadrao_User = "0";
            //
            // labelDefault51
            //
            this.labelDefault51.AutoSize = true;
            this.labelDefault51.AutoState_User = true;
            this.labelDefault51.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault51.EnabledAnteriorBusca = false;
            this.labelDefault51.Location = new System.Drawing.Point(167, 95);
            this.labelDefault51.Name = "labelDefault51";
            this.labelDefault51.Size = new System.Drawing.Size(101, 13);
            this.labelDefault51.TabIndex = 10;
            this.labelDefault51.Text = "Valor de partida R$:";
            this.ttpItemNFe.SetToolTip(this.labelDefault51, "Valor por quilograma, sem ICMS (código ANP 210203001)");
            //
            // labelDefault50
            //
            this.labelDefault50.AutoSize = true;
            this.labelDefault50.AutoState_User = true;
            this.labelDefault50.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault50.EnabledAnteriorBusca = false;
            this.labelDefault50.Location = new System.Drawing.Point(36, 95);
            this.labelDefault50.Name = "labelDefault50";
            this.labelDefault50.Size = new System.Drawing.Size(53, 13);
            this.labelDefault50.TabIndex = 8;
            this.labelDefault50.Text = "GLGNi %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault50, "Percentual de Gás Natural Importado para o prduto GLP (código ANP 210203001)");
            //
            // labelDefault49
            //
            this.labelDefault49.AutoSize = true;
            this.labelDefault49.AutoState_User = true;
            this.labelDefault49.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault49.EnabledAnteriorBusca = false;
            this.labelDefault49.Location = new System.Drawing.Point(211, 69);
            this.labelDefault49.Name = "labelDefault49";
            this.labelDefault49.Size = new System.Drawing.Size(57, 13);
            this.labelDefault49.TabIndex = 6;
            this.labelDefault49.Text = "GLGNn %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault49, "Percentual do Gás Natural Nacional para o produto GLP (código ANP 210203001)");
            //
            // textBoxDefault1
            //
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PercentualGlp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N3"));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.FormatarDeAcordoComTipoValor_User = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(95, 65);
            this.textBoxDefault1.MaxLength = 8;
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(60, 20);
            this.textBoxDefault1.TabIndex = 5;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault1.ValorPadrao_User = "0";
            //
            // labelDefault48
            //
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(47, 69);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(42, 13);
            this.labelDefault48.TabIndex = 4;
            this.labelDefault48.Text = "GLP %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault48, "Percentual do GLP derivado do petróleo no produto GLP (código ANP 210203001)");
            //
            // txtDescricaoANP
            //
            this.txtDescricaoANP.AutoState_User = true;
            this.txtDescricaoANP.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoANP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescricaoAnp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoANP.EnabledAnteriorBusca = false;
        }
    }
}
