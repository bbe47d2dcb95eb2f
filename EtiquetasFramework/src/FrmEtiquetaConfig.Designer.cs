namespace EtiquetasFramework
{
    partial class FrmEtiquetaConfig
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEtiquetaConfig));
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupAlturaPagina = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.bdsConfigEtiqueta = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dupLarguraPagina = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupMargemDireita = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.dupMargemInferior = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dupMargemSuperior = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.dupMargemEsquerda = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.dupEspacamentoEntreLinhas = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.dupEspacamentoEntreColunas = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.dupNumeroColunas = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnCorFundo = new FenvoVex.Componentes.ButtonDefault();
            this.cmsCorFundo = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmLimpar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.dupMargemEtiqueta = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupAlturaEtiqueta = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.dupLarguraEtiqueta = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.cmbDisplayEtiqueta = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigEtiqueta)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.cmsCorFundo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 232);
            this.pnlDefault.Size = new System.Drawing.Size(406, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.dupAlturaPagina);
            this.groupBoxDefault1.Controls.Add(this.dupLarguraPagina);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 10);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(138, 77);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Página:";
            // 
            // dupAlturaPagina
            // 
            this.dupAlturaPagina.AlwaysSelectAll_User = true;
            this.dupAlturaPagina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupAlturaPagina.AutoState_User = true;
            this.dupAlturaPagina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "AlturaPagina", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupAlturaPagina.Location = new System.Drawing.Point(66, 46);
            this.dupAlturaPagina.Name = "dupAlturaPagina";
            this.dupAlturaPagina.Size = new System.Drawing.Size(59, 20);
            this.dupAlturaPagina.TabIndex = 1;
            this.dupAlturaPagina.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupAlturaPagina.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bdsConfigEtiqueta
            // 
            this.bdsConfigEtiqueta.DataSource = typeof(EtiquetasFramework.ClsEtiquetaConfig);
            this.bdsConfigEtiqueta.SupportsSorting_User = true;
            // 
            // dupLarguraPagina
            // 
            this.dupLarguraPagina.AlwaysSelectAll_User = true;
            this.dupLarguraPagina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupLarguraPagina.AutoState_User = true;
            this.dupLarguraPagina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "LarguraPagina", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLarguraPagina.Location = new System.Drawing.Point(66, 20);
            this.dupLarguraPagina.Name = "dupLarguraPagina";
            this.dupLarguraPagina.Size = new System.Drawing.Size(59, 20);
            this.dupLarguraPagina.TabIndex = 0;
            this.dupLarguraPagina.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupLarguraPagina.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.Location = new System.Drawing.Point(23, 48);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(37, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Altura:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(14, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(46, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Largura:";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault3.Controls.Add(this.dupMargemDireita);
            this.groupBoxDefault3.Controls.Add(this.labelDefault6);
            this.groupBoxDefault3.Controls.Add(this.dupMargemInferior);
            this.groupBoxDefault3.Controls.Add(this.labelDefault5);
            this.groupBoxDefault3.Controls.Add(this.dupMargemSuperior);
            this.groupBoxDefault3.Controls.Add(this.labelDefault3);
            this.groupBoxDefault3.Controls.Add(this.dupMargemEsquerda);
            this.groupBoxDefault3.Controls.Add(this.labelDefault4);
            this.groupBoxDefault3.Location = new System.Drawing.Point(150, 10);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(250, 77);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Margens:";
            // 
            // dupMargemDireita
            // 
            this.dupMargemDireita.AlwaysSelectAll_User = true;
            this.dupMargemDireita.AutoState_User = true;
            this.dupMargemDireita.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "MargemDireita", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemDireita.Location = new System.Drawing.Point(182, 46);
            this.dupMargemDireita.Name = "dupMargemDireita";
            this.dupMargemDireita.Size = new System.Drawing.Size(59, 20);
            this.dupMargemDireita.TabIndex = 3;
            this.dupMargemDireita.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemDireita.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.Location = new System.Drawing.Point(136, 48);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(40, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Direita:";
            // 
            // dupMargemInferior
            // 
            this.dupMargemInferior.AlwaysSelectAll_User = true;
            this.dupMargemInferior.AutoState_User = true;
            this.dupMargemInferior.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "MargemInferior", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemInferior.Location = new System.Drawing.Point(59, 46);
            this.dupMargemInferior.Name = "dupMargemInferior";
            this.dupMargemInferior.Size = new System.Drawing.Size(59, 20);
            this.dupMargemInferior.TabIndex = 1;
            this.dupMargemInferior.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemInferior.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.Location = new System.Drawing.Point(11, 48);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(42, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Inferior:";
            // 
            // dupMargemSuperior
            // 
            this.dupMargemSuperior.AlwaysSelectAll_User = true;
            this.dupMargemSuperior.AutoState_User = true;
            this.dupMargemSuperior.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "MargemSuperior", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemSuperior.Location = new System.Drawing.Point(59, 20);
            this.dupMargemSuperior.Name = "dupMargemSuperior";
            this.dupMargemSuperior.Size = new System.Drawing.Size(59, 20);
            this.dupMargemSuperior.TabIndex = 0;
            this.dupMargemSuperior.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemSuperior.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.Location = new System.Drawing.Point(4, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(49, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Superior:";
            // 
            // dupMargemEsquerda
            // 
            this.dupMargemEsquerda.AlwaysSelectAll_User = true;
            this.dupMargemEsquerda.AutoState_User = true;
            this.dupMargemEsquerda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "MargemEsquerda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemEsquerda.Location = new System.Drawing.Point(182, 20);
            this.dupMargemEsquerda.Name = "dupMargemEsquerda";
            this.dupMargemEsquerda.Size = new System.Drawing.Size(59, 20);
            this.dupMargemEsquerda.TabIndex = 2;
            this.dupMargemEsquerda.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemEsquerda.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.Location = new System.Drawing.Point(121, 22);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(55, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Esquerda:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.Location = new System.Drawing.Point(180, 101);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(112, 13);
            this.labelDefault9.TabIndex = 0;
            this.labelDefault9.Text = "Espaçamento vertical:";
            // 
            // dupEspacamentoEntreLinhas
            // 
            this.dupEspacamentoEntreLinhas.AlwaysSelectAll_User = true;
            this.dupEspacamentoEntreLinhas.AutoState_User = true;
            this.dupEspacamentoEntreLinhas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "EspacamentoEntreLinha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupEspacamentoEntreLinhas.Location = new System.Drawing.Point(298, 99);
            this.dupEspacamentoEntreLinhas.Name = "dupEspacamentoEntreLinhas";
            this.dupEspacamentoEntreLinhas.Size = new System.Drawing.Size(84, 20);
            this.dupEspacamentoEntreLinhas.TabIndex = 7;
            this.dupEspacamentoEntreLinhas.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupEspacamentoEntreLinhas.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.Location = new System.Drawing.Point(169, 75);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(123, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Espaçamento horizontal:";
            // 
            // dupEspacamentoEntreColunas
            // 
            this.dupEspacamentoEntreColunas.AlwaysSelectAll_User = true;
            this.dupEspacamentoEntreColunas.AutoState_User = true;
            this.dupEspacamentoEntreColunas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "EspacamentoEntreColuna", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupEspacamentoEntreColunas.Location = new System.Drawing.Point(298, 73);
            this.dupEspacamentoEntreColunas.Name = "dupEspacamentoEntreColunas";
            this.dupEspacamentoEntreColunas.Size = new System.Drawing.Size(84, 20);
            this.dupEspacamentoEntreColunas.TabIndex = 6;
            this.dupEspacamentoEntreColunas.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupEspacamentoEntreColunas.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.Location = new System.Drawing.Point(190, 49);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(102, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Quantidade vertical:";
            // 
            // dupNumeroColunas
            // 
            this.dupNumeroColunas.AlwaysSelectAll_User = true;
            this.dupNumeroColunas.AutoState_User = true;
            this.dupNumeroColunas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "NumeroColunas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroColunas.Location = new System.Drawing.Point(298, 47);
            this.dupNumeroColunas.Name = "dupNumeroColunas";
            this.dupNumeroColunas.Size = new System.Drawing.Size(84, 20);
            this.dupNumeroColunas.TabIndex = 5;
            this.dupNumeroColunas.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupNumeroColunas.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault5.Controls.Add(this.btnCorFundo);
            this.groupBoxDefault5.Controls.Add(this.labelDefault9);
            this.groupBoxDefault5.Controls.Add(this.dupEspacamentoEntreLinhas);
            this.groupBoxDefault5.Controls.Add(this.labelDefault8);
            this.groupBoxDefault5.Controls.Add(this.dupMargemEtiqueta);
            this.groupBoxDefault5.Controls.Add(this.dupEspacamentoEntreColunas);
            this.groupBoxDefault5.Controls.Add(this.dupAlturaEtiqueta);
            this.groupBoxDefault5.Controls.Add(this.labelDefault7);
            this.groupBoxDefault5.Controls.Add(this.dupNumeroColunas);
            this.groupBoxDefault5.Controls.Add(this.labelDefault12);
            this.groupBoxDefault5.Controls.Add(this.labelDefault10);
            this.groupBoxDefault5.Controls.Add(this.labelDefault11);
            this.groupBoxDefault5.Controls.Add(this.dupLarguraEtiqueta);
            this.groupBoxDefault5.Controls.Add(this.cmbDisplayEtiqueta);
            this.groupBoxDefault5.Controls.Add(this.labelDefault15);
            this.groupBoxDefault5.Controls.Add(this.labelDefault14);
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 95);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(394, 131);
            this.groupBoxDefault5.TabIndex = 2;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Etiqueta:";
            // 
            // btnCorFundo
            // 
            this.btnCorFundo.AutoState_User = true;
            this.btnCorFundo.BackColor = System.Drawing.Color.Transparent;
            this.btnCorFundo.ContextMenuStrip = this.cmsCorFundo;
            this.btnCorFundo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "CorFundoName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnCorFundo.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.bdsConfigEtiqueta, "CorFundo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnCorFundo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorFundo.Location = new System.Drawing.Point(298, 18);
            this.btnCorFundo.Name = "btnCorFundo";
            this.btnCorFundo.Size = new System.Drawing.Size(84, 23);
            this.btnCorFundo.TabIndex = 4;
            this.btnCorFundo.Text = "Transparente";
            this.toolTipDefault1.SetToolTip(this.btnCorFundo, "Clique para alterar");
            this.btnCorFundo.UseVisualStyleBackColor = false;
            this.btnCorFundo.Click += new System.EventHandler(this.btnCorFundo_Click);
            // 
            // cmsCorFundo
            // 
            this.cmsCorFundo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLimpar});
            this.cmsCorFundo.Name = "cmsCorFundo";
            this.cmsCorFundo.Size = new System.Drawing.Size(145, 54);
            // 
            // tsmLimpar
            // 
            this.tsmLimpar.Image = ((System.Drawing.Image)(resources.GetObject("tsmLimpar.Image")));
            this.tsmLimpar.Name = "tsmLimpar";
            this.tsmLimpar.ShortcutKeyDisplayString = "";
            this.tsmLimpar.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmLimpar.Size = new System.Drawing.Size(144, 22);
            this.tsmLimpar.Text = "Limpar";
            this.tsmLimpar.Click += new System.EventHandler(this.tsmLimpar_Click);
            // 
            // dupMargemEtiqueta
            // 
            this.dupMargemEtiqueta.AlwaysSelectAll_User = true;
            this.dupMargemEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupMargemEtiqueta.AutoState_User = true;
            this.dupMargemEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "MargemEtiqueta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemEtiqueta.Location = new System.Drawing.Point(66, 99);
            this.dupMargemEtiqueta.Name = "dupMargemEtiqueta";
            this.dupMargemEtiqueta.Size = new System.Drawing.Size(84, 20);
            this.dupMargemEtiqueta.TabIndex = 3;
            this.dupMargemEtiqueta.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemEtiqueta.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // dupAlturaEtiqueta
            // 
            this.dupAlturaEtiqueta.AlwaysSelectAll_User = true;
            this.dupAlturaEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupAlturaEtiqueta.AutoState_User = true;
            this.dupAlturaEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "AlturaColuna", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupAlturaEtiqueta.Location = new System.Drawing.Point(66, 73);
            this.dupAlturaEtiqueta.Name = "dupAlturaEtiqueta";
            this.dupAlturaEtiqueta.Size = new System.Drawing.Size(84, 20);
            this.dupAlturaEtiqueta.TabIndex = 2;
            this.dupAlturaEtiqueta.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupAlturaEtiqueta.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.Location = new System.Drawing.Point(12, 101);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(48, 13);
            this.labelDefault12.TabIndex = 1;
            this.labelDefault12.Text = "Margem:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.Location = new System.Drawing.Point(14, 49);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(46, 13);
            this.labelDefault10.TabIndex = 0;
            this.labelDefault10.Text = "Largura:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.Location = new System.Drawing.Point(23, 75);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(37, 13);
            this.labelDefault11.TabIndex = 1;
            this.labelDefault11.Text = "Altura:";
            // 
            // dupLarguraEtiqueta
            // 
            this.dupLarguraEtiqueta.AlwaysSelectAll_User = true;
            this.dupLarguraEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupLarguraEtiqueta.AutoState_User = true;
            this.dupLarguraEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEtiqueta, "LarguraColuna", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLarguraEtiqueta.Location = new System.Drawing.Point(66, 47);
            this.dupLarguraEtiqueta.Name = "dupLarguraEtiqueta";
            this.dupLarguraEtiqueta.Size = new System.Drawing.Size(84, 20);
            this.dupLarguraEtiqueta.TabIndex = 1;
            this.dupLarguraEtiqueta.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupLarguraEtiqueta.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbDisplayEtiqueta
            // 
            this.cmbDisplayEtiqueta.AutoState_User = true;
            this.cmbDisplayEtiqueta.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbDisplayEtiqueta.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigEtiqueta, "DisplayEtiqueta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbDisplayEtiqueta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayEtiqueta.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayEtiqueta.FormattingEnabled = true;
            this.cmbDisplayEtiqueta.Location = new System.Drawing.Point(66, 20);
            this.cmbDisplayEtiqueta.Name = "cmbDisplayEtiqueta";
            this.cmbDisplayEtiqueta.ReadOnly_User = false;
            this.cmbDisplayEtiqueta.Size = new System.Drawing.Size(103, 21);
            this.cmbDisplayEtiqueta.TabIndex = 0;
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.Location = new System.Drawing.Point(221, 23);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(71, 13);
            this.labelDefault15.TabIndex = 1;
            this.labelDefault15.Text = "Cor do fundo:";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.Location = new System.Drawing.Point(25, 23);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(35, 13);
            this.labelDefault14.TabIndex = 1;
            this.labelDefault14.Text = "Exibir:";
            // 
            // labelDefault13
            // 
            this.labelDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.Location = new System.Drawing.Point(12, 239);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(187, 13);
            this.labelDefault13.TabIndex = 23;
            this.labelDefault13.Text = "* todos os valores são em centímetros";
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // FrmEtiquetaConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 262);
            this.Controls.Add(this.labelDefault13);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEtiquetaConfig";
            this.Text = "Configurar etiqueta";
            this.Controls.SetChildIndex(this.groupBoxDefault5, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault13, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigEtiqueta)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.cmsCorFundo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DomainUpDownNumerico dupAlturaPagina;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLarguraPagina;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMargemDireita;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMargemEsquerda;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMargemInferior;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMargemSuperior;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.DomainUpDownNumerico dupEspacamentoEntreLinhas;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.DomainUpDownNumerico dupEspacamentoEntreColunas;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroColunas;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dupAlturaEtiqueta;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLarguraEtiqueta;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMargemEtiqueta;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigEtiqueta;
        private FenvoVex.Componentes.ComboBoxDefault cmbDisplayEtiqueta;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private FenvoVex.Componentes.ButtonDefault btnCorFundo;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsCorFundo;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLimpar;
    }
}
