namespace JalneRo.Comercial.Atendimento
{
    partial class FrmAtendimentoItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.bdsItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoComComplementos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPrecoTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoAtual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoSemDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescontoReais = new FenvoVex.Componentes.TextBoxDefault();
            this.dupQtd = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.lblQtd = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblProduto = new FenvoVex.Componentes.LabelDefault();
            this.txtUnidade = new FenvoVex.Componentes.TextBoxDefault();
            this.lblUnidade = new FenvoVex.Componentes.LabelDefault();
            this.lstOpcoesProduto = new BrightIdeasSoftware.ObjectListView();
            this.descricaoOpcaoProdutoColumn = new BrightIdeasSoftware.OLVColumn();
            this.precoOpcaoProdutoColumn = new BrightIdeasSoftware.OLVColumn();
            this.pnlObs = new FenvoVex.Componentes.PanelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstOpcoesProduto)).BeginInit();
            this.pnlObs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlRodape.Controls.Add(this.sstOpcoes);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 379);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(796, 40);
            this.pnlRodape.TabIndex = 112;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(796, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsbSair_Click);
            // 
            // tsbSalvar
            // 
            this.tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSalvar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalvar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbSalvar.Name = "tsbSalvar";
            this.tsbSalvar.ShowDropDownArrow = false;
            this.tsbSalvar.Size = new System.Drawing.Size(120, 36);
            this.tsbSalvar.Text = "F9 - Confirmar";
            this.tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSalvar.Click += new System.EventHandler(this.tsbSalvar_Click);
            // 
            // bdsItem
            // 
            this.bdsItem.DataSource = typeof(JalneRo.Comercial.Atendimento.FrmAtendimento.ClsItemDisplay);
            this.bdsItem.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.txtPrecoComComplementos);
            this.groupBoxDefault1.Controls.Add(this.txtPrecoTotal);
            this.groupBoxDefault1.Controls.Add(this.labelDefault9);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtPrecoAtual);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.txtPrecoSemDesconto);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.txtDescontoPercentual);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtDescontoReais);
            this.groupBoxDefault1.Controls.Add(this.dupQtd);
            this.groupBoxDefault1.Controls.Add(this.lblQtd);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.lblProduto);
            this.groupBoxDefault1.Controls.Add(this.txtUnidade);
            this.groupBoxDefault1.Controls.Add(this.lblUnidade);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(363, 273);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.ForeColor = System.Drawing.Color.White;
            this.labelDefault6.Location = new System.Drawing.Point(192, 64);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(121, 13);
            this.labelDefault6.TabIndex = 32;
            this.labelDefault6.Text = "Mais Complementos R$:";
            // 
            // txtPrecoComComplementos
            // 
            this.txtPrecoComComplementos.AlwaysSelectAll_User = true;
            this.txtPrecoComComplementos.AutoState_User = true;
            this.txtPrecoComComplementos.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoComComplementos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PrecoBrutoUnitarioMaisAcrescimo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPrecoComComplementos.EnabledAnteriorBusca = false;
            this.txtPrecoComComplementos.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtPrecoComComplementos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoComComplementos.Location = new System.Drawing.Point(193, 78);
            this.txtPrecoComComplementos.Name = "txtPrecoComComplementos";
            this.txtPrecoComComplementos.ReadOnly = true;
            this.txtPrecoComComplementos.Size = new System.Drawing.Size(160, 31);
            this.txtPrecoComComplementos.TabIndex = 3;
            this.txtPrecoComComplementos.TabStop = false;
            this.txtPrecoComComplementos.Text = "0";
            this.txtPrecoComComplementos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoComComplementos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoComComplementos.ValorPadrao_User = "0";
            // 
            // txtPrecoTotal
            // 
            this.txtPrecoTotal.AlwaysSelectAll_User = true;
            this.txtPrecoTotal.AutoState_User = false;
            this.txtPrecoTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoTotal.EnabledAnteriorBusca = false;
            this.txtPrecoTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtPrecoTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoTotal.Location = new System.Drawing.Point(193, 226);
            this.txtPrecoTotal.Name = "txtPrecoTotal";
            this.txtPrecoTotal.Size = new System.Drawing.Size(160, 31);
            this.txtPrecoTotal.TabIndex = 8;
            this.txtPrecoTotal.Text = "0";
            this.txtPrecoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoTotal.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.ForeColor = System.Drawing.Color.White;
            this.labelDefault9.Location = new System.Drawing.Point(192, 212);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(51, 13);
            this.labelDefault9.TabIndex = 22;
            this.labelDefault9.Text = "Total R$:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.ForeColor = System.Drawing.Color.White;
            this.labelDefault4.Location = new System.Drawing.Point(6, 64);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(82, 13);
            this.labelDefault4.TabIndex = 18;
            this.labelDefault4.Text = "Preço bruto R$:";
            // 
            // txtPrecoAtual
            // 
            this.txtPrecoAtual.AlwaysSelectAll_User = true;
            this.txtPrecoAtual.AutoState_User = true;
            this.txtPrecoAtual.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoAtual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PrecoLiquidoUnitario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoAtual.EnabledAnteriorBusca = false;
            this.txtPrecoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtPrecoAtual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoAtual.Location = new System.Drawing.Point(7, 174);
            this.txtPrecoAtual.Name = "txtPrecoAtual";
            this.txtPrecoAtual.Size = new System.Drawing.Size(160, 31);
            this.txtPrecoAtual.TabIndex = 6;
            this.txtPrecoAtual.Text = "0";
            this.txtPrecoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoAtual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoAtual.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.ForeColor = System.Drawing.Color.White;
            this.labelDefault5.Location = new System.Drawing.Point(6, 160);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(92, 13);
            this.labelDefault5.TabIndex = 20;
            this.labelDefault5.Text = "Preço unitário R$:";
            // 
            // txtPrecoSemDesconto
            // 
            this.txtPrecoSemDesconto.AlwaysSelectAll_User = true;
            this.txtPrecoSemDesconto.AutoState_User = true;
            this.txtPrecoSemDesconto.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoSemDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "PrecoBrutoUnitario", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPrecoSemDesconto.EnabledAnteriorBusca = false;
            this.txtPrecoSemDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtPrecoSemDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoSemDesconto.Location = new System.Drawing.Point(7, 78);
            this.txtPrecoSemDesconto.Name = "txtPrecoSemDesconto";
            this.txtPrecoSemDesconto.ReadOnly = true;
            this.txtPrecoSemDesconto.Size = new System.Drawing.Size(160, 31);
            this.txtPrecoSemDesconto.TabIndex = 2;
            this.txtPrecoSemDesconto.TabStop = false;
            this.txtPrecoSemDesconto.Text = "0";
            this.txtPrecoSemDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoSemDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoSemDesconto.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.ForeColor = System.Drawing.Color.White;
            this.labelDefault3.Location = new System.Drawing.Point(192, 112);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(73, 13);
            this.labelDefault3.TabIndex = 12;
            this.labelDefault3.Text = "Desconto R$:";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.AlwaysSelectAll_User = true;
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescontoPercentual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Percentual;
            this.txtDescontoPercentual.FormatarDeAcordoComTipoValor_User = false;
            this.txtDescontoPercentual.Location = new System.Drawing.Point(7, 126);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new System.Drawing.Size(160, 31);
            this.txtDescontoPercentual.TabIndex = 4;
            this.txtDescontoPercentual.Text = "0";
            this.txtDescontoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.ForeColor = System.Drawing.Color.White;
            this.labelDefault2.Location = new System.Drawing.Point(6, 112);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(67, 13);
            this.labelDefault2.TabIndex = 10;
            this.labelDefault2.Text = "Desconto %:";
            // 
            // txtDescontoReais
            // 
            this.txtDescontoReais.AlwaysSelectAll_User = true;
            this.txtDescontoReais.AutoState_User = true;
            this.txtDescontoReais.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoReais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescontoReaisUnitario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDescontoReais.EnabledAnteriorBusca = false;
            this.txtDescontoReais.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.txtDescontoReais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDescontoReais.Location = new System.Drawing.Point(193, 126);
            this.txtDescontoReais.Name = "txtDescontoReais";
            this.txtDescontoReais.Size = new System.Drawing.Size(160, 31);
            this.txtDescontoReais.TabIndex = 5;
            this.txtDescontoReais.Text = "0";
            this.txtDescontoReais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoReais.ValorPadrao_User = "0";
            // 
            // dupQtd
            // 
            this.dupQtd.AlwaysSelectAll_User = true;
            this.dupQtd.AutoState_User = false;
            this.dupQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Qtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupQtd.EnabledAnteriorBusca = false;
            this.dupQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dupQtd.Location = new System.Drawing.Point(7, 226);
            this.dupQtd.Name = "dupQtd";
            this.dupQtd.Size = new System.Drawing.Size(160, 31);
            this.dupQtd.TabIndex = 7;
            this.dupQtd.Text = "0";
            this.dupQtd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtd.ValorPadrao_User = "0";
            this.dupQtd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtd_KeyDown);
            // 
            // lblQtd
            // 
            this.lblQtd.AutoSize = true;
            this.lblQtd.AutoState_User = true;
            this.lblQtd.BackColor = System.Drawing.Color.Transparent;
            this.lblQtd.EnabledAnteriorBusca = false;
            this.lblQtd.ForeColor = System.Drawing.Color.White;
            this.lblQtd.Location = new System.Drawing.Point(6, 212);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(65, 13);
            this.lblQtd.TabIndex = 2;
            this.lblQtd.Text = "Quantidade:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescricaoProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(7, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(266, 31);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TabStop = false;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.AutoState_User = true;
            this.lblProduto.BackColor = System.Drawing.Color.Transparent;
            this.lblProduto.EnabledAnteriorBusca = false;
            this.lblProduto.ForeColor = System.Drawing.Color.White;
            this.lblProduto.Location = new System.Drawing.Point(6, 16);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(47, 13);
            this.lblProduto.TabIndex = 0;
            this.lblProduto.Text = "Produto:";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnidade.AutoState_User = true;
            this.txtUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescricaoUnidadeProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnidade.EnabledAnteriorBusca = false;
            this.txtUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnidade.Location = new System.Drawing.Point(279, 30);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.Size = new System.Drawing.Size(73, 31);
            this.txtUnidade.TabIndex = 1;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUnidade.ValorPadrao_User = "0";
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.AutoState_User = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.EnabledAnteriorBusca = false;
            this.lblUnidade.ForeColor = System.Drawing.Color.White;
            this.lblUnidade.Location = new System.Drawing.Point(278, 16);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(26, 13);
            this.lblUnidade.TabIndex = 4;
            this.lblUnidade.Text = "UN:";
            // 
            // lstOpcoesProduto
            // 
            this.lstOpcoesProduto.AllColumns.Add(this.descricaoOpcaoProdutoColumn);
            this.lstOpcoesProduto.AllColumns.Add(this.precoOpcaoProdutoColumn);
            this.lstOpcoesProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOpcoesProduto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstOpcoesProduto.CellEditUseWholeCell = false;
            this.lstOpcoesProduto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.descricaoOpcaoProdutoColumn,
            this.precoOpcaoProdutoColumn});
            this.lstOpcoesProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstOpcoesProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstOpcoesProduto.FullRowSelect = true;
            this.lstOpcoesProduto.HasCollapsibleGroups = false;
            this.lstOpcoesProduto.HideSelection = false;
            this.lstOpcoesProduto.Location = new System.Drawing.Point(380, 9);
            this.lstOpcoesProduto.MultiSelect = false;
            this.lstOpcoesProduto.Name = "lstOpcoesProduto";
            this.lstOpcoesProduto.ShowHeaderInAllViews = false;
            this.lstOpcoesProduto.Size = new System.Drawing.Size(404, 358);
            this.lstOpcoesProduto.TabIndex = 0;
            this.lstOpcoesProduto.TabStop = false;
            this.lstOpcoesProduto.TileSize = new System.Drawing.Size(120, 30);
            this.lstOpcoesProduto.UseCompatibleStateImageBehavior = false;
            this.lstOpcoesProduto.UseExplorerTheme = true;
            this.lstOpcoesProduto.View = System.Windows.Forms.View.Tile;
            this.lstOpcoesProduto.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstOpcoesProduto_CellClick);
            this.lstOpcoesProduto.GroupTaskClicked += new System.EventHandler<BrightIdeasSoftware.GroupTaskClickedEventArgs>(this.lstOpcoesProduto_GroupTaskClicked);
            // 
            // descricaoOpcaoProdutoColumn
            // 
            this.descricaoOpcaoProdutoColumn.AspectName = "Descricao";
            this.descricaoOpcaoProdutoColumn.IsTileViewColumn = true;
            this.descricaoOpcaoProdutoColumn.MaximumWidth = 120;
            this.descricaoOpcaoProdutoColumn.Text = "Descrição";
            this.descricaoOpcaoProdutoColumn.Width = 120;
            // 
            // precoOpcaoProdutoColumn
            // 
            this.precoOpcaoProdutoColumn.AspectName = "PrecoDisplay";
            this.precoOpcaoProdutoColumn.IsTileViewColumn = true;
            this.precoOpcaoProdutoColumn.MaximumWidth = 120;
            this.precoOpcaoProdutoColumn.Text = "Preço";
            this.precoOpcaoProdutoColumn.Width = 120;
            // 
            // pnlObs
            // 
            this.pnlObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlObs.AutoState_User = true;
            this.pnlObs.BackColor = System.Drawing.Color.White;
            this.pnlObs.Controls.Add(this.txtObs);
            this.pnlObs.EnabledAnteriorBusca = false;
            this.pnlObs.Location = new System.Drawing.Point(11, 294);
            this.pnlObs.Name = "pnlObs";
            this.pnlObs.Padding = new System.Windows.Forms.Padding(2);
            this.pnlObs.Size = new System.Drawing.Size(351, 73);
            this.pnlObs.TabIndex = 116;
            // 
            // txtObs
            // 
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(2, 2);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(347, 69);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.Color.White;
            this.labelDefault1.Location = new System.Drawing.Point(9, 275);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(68, 13);
            this.labelDefault1.TabIndex = 117;
            this.labelDefault1.Text = "Observação:";
            // 
            // FrmAtendimentoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 419);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.pnlObs);
            this.Controls.Add(this.pnlRodape);
            this.Controls.Add(this.lstOpcoesProduto);
            this.Controls.Add(this.groupBoxDefault1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(812, 458);
            this.Name = "FrmAtendimentoItem";
            this.ShowIcon = false;
            this.Text = "Item";
            this.ValidarControls = false;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstOpcoesProduto)).EndInit();
            this.pnlObs.ResumeLayout(false);
            this.pnlObs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.BindingSourceDefault bdsItem;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault lblProduto;
        private FenvoVex.Componentes.TextBoxDefault txtUnidade;
        private FenvoVex.Componentes.LabelDefault lblUnidade;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtd;
        private FenvoVex.Componentes.LabelDefault lblQtd;
        private BrightIdeasSoftware.ObjectListView lstOpcoesProduto;
        private BrightIdeasSoftware.OLVColumn descricaoOpcaoProdutoColumn;
        private BrightIdeasSoftware.OLVColumn precoOpcaoProdutoColumn;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSalvar;
        private FenvoVex.Componentes.PanelDefault pnlObs;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoPercentual;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoReais;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoTotal;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoAtual;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoSemDesconto;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoComComplementos;
    }
}
