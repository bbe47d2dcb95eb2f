namespace JalneRo.Estoque.NotaEntrada.Especificacao
{
    partial class FrmNotaEntradaEspecificacao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Assistente de Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxItemEspecificado = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault6 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsEspecificacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.textBoxDefault5 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault4 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxEspecificacoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.userControlInAltDel2 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgEspecificacaoItens = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsEspecificacaoItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ProdutoCodigoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ProdutoDescricaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ProdutoDescricaoUnidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.quantidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QuantidadeEstoque = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxItemEspecificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspecificacao)).BeginInit();
            this.gbxEspecificacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEspecificacaoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspecificacaoItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 307);
            this.pnlDefault.Size = new System.Drawing.Size(607, 30);
            // 
            // gbxItemEspecificado
            // 
            this.gbxItemEspecificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxItemEspecificado.AutoState_User = true;
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault6);
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault5);
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault3);
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault2);
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault4);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault8);
            this.gbxItemEspecificado.Controls.Add(this.textBoxDefault1);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault7);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault6);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault3);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault2);
            this.gbxItemEspecificado.Controls.Add(this.labelDefault1);
            this.gbxItemEspecificado.EnabledAnteriorBusca = false;
            this.gbxItemEspecificado.Location = new System.Drawing.Point(2, 6);
            this.gbxItemEspecificado.Name = "gbxItemEspecificado";
            this.gbxItemEspecificado.Size = new System.Drawing.Size(602, 65);
            this.gbxItemEspecificado.TabIndex = 0;
            this.gbxItemEspecificado.TabStop = false;
            this.gbxItemEspecificado.Text = "Item especificado:";
            // 
            // textBoxDefault6
            // 
            this.textBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault6.AutoState_User = true;
            this.textBoxDefault6.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoQtdEstoqueVendaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault6.EnabledAnteriorBusca = false;
            this.textBoxDefault6.Location = new System.Drawing.Point(519, 35);
            this.textBoxDefault6.Name = "textBoxDefault6";
            this.textBoxDefault6.ReadOnly = true;
            this.textBoxDefault6.Size = new System.Drawing.Size(72, 20);
            this.textBoxDefault6.TabIndex = 3;
            this.textBoxDefault6.TabStop = false;
            this.textBoxDefault6.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault6.ValorPadrao_User = "0";
            // 
            // bdsEspecificacao
            // 
            this.bdsEspecificacao.DataSource = typeof(ClsNotaEntradaEspecificacao);
            this.bdsEspecificacao.SupportsSorting_User = true;
            // 
            // textBoxDefault5
            // 
            this.textBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault5.AutoState_User = true;
            this.textBoxDefault5.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoQtdProdutoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault5.EnabledAnteriorBusca = false;
            this.textBoxDefault5.Location = new System.Drawing.Point(453, 35);
            this.textBoxDefault5.Name = "textBoxDefault5";
            this.textBoxDefault5.ReadOnly = true;
            this.textBoxDefault5.Size = new System.Drawing.Size(60, 20);
            this.textBoxDefault5.TabIndex = 3;
            this.textBoxDefault5.TabStop = false;
            this.textBoxDefault5.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault5.ValorPadrao_User = "0";
            // 
            // textBoxDefault3
            // 
            this.textBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault3.AutoState_User = true;
            this.textBoxDefault3.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoQtdDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault3.EnabledAnteriorBusca = false;
            this.textBoxDefault3.Location = new System.Drawing.Point(402, 35);
            this.textBoxDefault3.Name = "textBoxDefault3";
            this.textBoxDefault3.ReadOnly = true;
            this.textBoxDefault3.Size = new System.Drawing.Size(45, 20);
            this.textBoxDefault3.TabIndex = 3;
            this.textBoxDefault3.TabStop = false;
            this.textBoxDefault3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault3.ValorPadrao_User = "0";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoCodigoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Location = new System.Drawing.Point(3, 35);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(93, 20);
            this.textBoxDefault2.TabIndex = 0;
            this.textBoxDefault2.TabStop = false;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal3;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // textBoxDefault4
            // 
            this.textBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault4.AutoState_User = true;
            this.textBoxDefault4.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault4.EnabledAnteriorBusca = false;
            this.textBoxDefault4.Location = new System.Drawing.Point(354, 35);
            this.textBoxDefault4.Name = "textBoxDefault4";
            this.textBoxDefault4.ReadOnly = true;
            this.textBoxDefault4.Size = new System.Drawing.Size(45, 20);
            this.textBoxDefault4.TabIndex = 2;
            this.textBoxDefault4.TabStop = false;
            this.textBoxDefault4.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal3;
            this.textBoxDefault4.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(519, 19);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(71, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Qtd. estoque:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "ProdutoDescricaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(102, 35);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(247, 20);
            this.textBoxDefault1.TabIndex = 1;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal3;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(450, 19);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(57, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Qtd. prod.:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(351, 19);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(26, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "UN:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(399, 19);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(47, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Qtd. NF:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(99, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // gbxEspecificacoes
            // 
            this.gbxEspecificacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEspecificacoes.AutoState_User = true;
            this.gbxEspecificacoes.Controls.Add(this.labelDefault10);
            this.gbxEspecificacoes.Controls.Add(this.labelDefault9);
            this.gbxEspecificacoes.Controls.Add(this.labelDefault5);
            this.gbxEspecificacoes.Controls.Add(this.labelDefault4);
            this.gbxEspecificacoes.Controls.Add(this.userControlInAltDel2);
            this.gbxEspecificacoes.Controls.Add(this.dtgEspecificacaoItens);
            this.gbxEspecificacoes.EnabledAnteriorBusca = false;
            this.gbxEspecificacoes.Location = new System.Drawing.Point(2, 77);
            this.gbxEspecificacoes.Name = "gbxEspecificacoes";
            this.gbxEspecificacoes.Size = new System.Drawing.Size(602, 224);
            this.gbxEspecificacoes.TabIndex = 1;
            this.gbxEspecificacoes.TabStop = false;
            this.gbxEspecificacoes.Text = "Especificações:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "QtdVendaTotalItensEspecificados", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelDefault10.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsEspecificacao, "QtdTotalForeColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault10.Location = new System.Drawing.Point(525, 208);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDefault10.Size = new System.Drawing.Size(71, 13);
            this.labelDefault10.TabIndex = 11;
            this.labelDefault10.Text = "0";
            this.labelDefault10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(451, 208);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(72, 13);
            this.labelDefault9.TabIndex = 10;
            this.labelDefault9.Text = "Qtd. Estoque:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEspecificacao, "QtdTotalItensEspecificados", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelDefault5.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsEspecificacao, "QtdTotalForeColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.Location = new System.Drawing.Point(525, 191);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDefault5.Size = new System.Drawing.Size(74, 13);
            this.labelDefault5.TabIndex = 11;
            this.labelDefault5.Text = "0";
            this.labelDefault5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(476, 191);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(47, 13);
            this.labelDefault4.TabIndex = 10;
            this.labelDefault4.Text = "Qtd. NF:";
            // 
            // userControlInAltDel2
            // 
            this.userControlInAltDel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userControlInAltDel2.AutoState_User = true;
            this.userControlInAltDel2.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel2.EnabledAnteriorBusca = false;
            this.userControlInAltDel2.Location = new System.Drawing.Point(3, 194);
            this.userControlInAltDel2.Name = "userControlInAltDel2";
            this.userControlInAltDel2.Owner_User = this.dtgEspecificacaoItens;
            this.userControlInAltDel2.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel2.TabIndex = 9;
            this.userControlInAltDel2.TabStop = false;
            // 
            // dtgEspecificacaoItens
            // 
            this.dtgEspecificacaoItens.AllowUserToAddRows = false;
            this.dtgEspecificacaoItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEspecificacaoItens.AllowUserToResizeRows = false;
            this.dtgEspecificacaoItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEspecificacaoItens.AutoGenerateColumns = false;
            this.dtgEspecificacaoItens.AutoState_User = true;
            this.dtgEspecificacaoItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEspecificacaoItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEspecificacaoItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dtgEspecificacaoItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEspecificacaoItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProdutoCodigoDisplay,
            this.ProdutoDescricaoDisplay,
            this.ProdutoDescricaoUnidade,
            this.quantidadeDataGridViewTextBoxColumn,
            this.QuantidadeEstoque});
            this.dtgEspecificacaoItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEspecificacaoItens.DataSource = this.bdsEspecificacaoItens;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEspecificacaoItens.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtgEspecificacaoItens.EnabledAnteriorBusca = false;
            this.dtgEspecificacaoItens.Location = new System.Drawing.Point(3, 16);
            this.dtgEspecificacaoItens.Name = "dtgEspecificacaoItens";
            this.dtgEspecificacaoItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEspecificacaoItens.RowHeadersVisible = false;
            this.dtgEspecificacaoItens.RowHeadersWidth = 25;
            this.dtgEspecificacaoItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEspecificacaoItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEspecificacaoItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEspecificacaoItens.Size = new System.Drawing.Size(596, 172);
            this.dtgEspecificacaoItens.StandardTab = true;
            this.dtgEspecificacaoItens.TabIndex = 0;
            this.dtgEspecificacaoItens.AddNewItem_User += new System.EventHandler(this.dtgEspecificacaoItens_AddNewItem_User);
            this.dtgEspecificacaoItens.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgEspecificacaoItens_RowRemoved_User);
            this.dtgEspecificacaoItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEspecificacaoItens_CellValueChanged);
            // 
            // bdsEspecificacaoItens
            // 
            this.bdsEspecificacaoItens.DataMember = "ItensEspecificados";
            this.bdsEspecificacaoItens.DataSource = this.bdsEspecificacao;
            this.bdsEspecificacaoItens.SupportsSorting_User = true;
            // 
            // ProdutoCodigoDisplay
            // 
            this.ProdutoCodigoDisplay.DataPropertyName = "ProdutoCodigoDisplay";
            this.ProdutoCodigoDisplay.ExportarParaExcel = true;
            this.ProdutoCodigoDisplay.HeaderText = "Código";
            this.ProdutoCodigoDisplay.Name = "ProdutoCodigoDisplay";
            this.ProdutoCodigoDisplay.ReadOnly = true;
            this.ProdutoCodigoDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProdutoCodigoDisplay.Width = 90;
            // 
            // ProdutoDescricaoDisplay
            // 
            this.ProdutoDescricaoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ProdutoDescricaoDisplay.DataPropertyName = "ProdutoDescricaoDisplay";
            this.ProdutoDescricaoDisplay.ExportarParaExcel = true;
            this.ProdutoDescricaoDisplay.HeaderText = "Descrição";
            this.ProdutoDescricaoDisplay.Name = "ProdutoDescricaoDisplay";
            this.ProdutoDescricaoDisplay.ReadOnly = true;
            this.ProdutoDescricaoDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ProdutoDescricaoUnidade
            // 
            this.ProdutoDescricaoUnidade.DataPropertyName = "ProdutoDescricaoUnidade";
            this.ProdutoDescricaoUnidade.ExportarParaExcel = true;
            this.ProdutoDescricaoUnidade.FillWeight = 50F;
            this.ProdutoDescricaoUnidade.HeaderText = "UN";
            this.ProdutoDescricaoUnidade.Name = "ProdutoDescricaoUnidade";
            this.ProdutoDescricaoUnidade.ReadOnly = true;
            this.ProdutoDescricaoUnidade.Width = 45;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "Quantidade";
            dataGridViewCellStyle15.Format = "N4";
            dataGridViewCellStyle15.NullValue = null;
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.quantidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.quantidadeDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal3;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtd. NF";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantidadeDataGridViewTextBoxColumn.Width = 75;
            // 
            // QuantidadeEstoque
            // 
            this.QuantidadeEstoque.DataPropertyName = "QuantidadeEstoque";
            dataGridViewCellStyle16.Format = "N4";
            this.QuantidadeEstoque.DefaultCellStyle = dataGridViewCellStyle16;
            this.QuantidadeEstoque.ExportarParaExcel = true;
            this.QuantidadeEstoque.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal3;
            this.QuantidadeEstoque.HeaderText = "Qtd. estoque";
            this.QuantidadeEstoque.Name = "QuantidadeEstoque";
            this.QuantidadeEstoque.Width = 95;
            // 
            // FrmNotaEntradaEspecificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 337);
            this.Controls.Add(this.gbxEspecificacoes);
            this.Controls.Add(this.gbxItemEspecificado);
            this.MinimumSize = new System.Drawing.Size(623, 376);
            this.Name = "FrmNotaEntradaEspecificacao";
            this.Text = "Especificacões";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxItemEspecificado, 0);
            this.Controls.SetChildIndex(this.gbxEspecificacoes, 0);
            this.gbxItemEspecificado.ResumeLayout(false);
            this.gbxItemEspecificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspecificacao)).EndInit();
            this.gbxEspecificacoes.ResumeLayout(false);
            this.gbxEspecificacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEspecificacaoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspecificacaoItens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxItemEspecificado;
        private FenvoVex.Componentes.GroupBoxDefault gbxEspecificacoes;
        private FenvoVex.Componentes.DataGridViewChange dtgEspecificacaoItens;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsEspecificacaoItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsEspecificacao;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel2;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault6;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ProdutoCodigoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ProdutoDescricaoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ProdutoDescricaoUnidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault quantidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QuantidadeEstoque;
    }
}
