namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    partial class FrmPendenciasSincronizarLojas
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codBarrasConcatenadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codigoProdutoLojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoLojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoLojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.StatusColumn = new FenvoVex.Componentes.DataGridViewLinkColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPendenciasSincronizarLoja = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnVerificarPendencias = new FenvoVex.Componentes.ButtonDefault();
            this.btnSincronizar = new FenvoVex.Componentes.ButtonDefault();
            this.cmbLojas = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnRelacionar = new FenvoVex.Componentes.ButtonDefault();
            this.btnDesfazerRelacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnNovoProduto = new FenvoVex.Componentes.ButtonDefault();
            this.timerRefreshData = new System.Windows.Forms.Timer(this.components);
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblLocalColor = new FenvoVex.Componentes.LabelDefault();
            this.lblLojaColor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblStatusVerificacaoPendencias = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendenciasSincronizarLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 411);
            this.pnlDefault.Size = new System.Drawing.Size(851, 30);
            this.pnlDefault.TabIndex = 10;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.unidadeProdutoDataGridViewTextBoxColumn,
            this.codBarrasConcatenadoDataGridViewTextBoxColumn,
            this.codigoProdutoLojaDataGridViewTextBoxColumn,
            this.descricaoProdutoLojaDataGridViewTextBoxColumn,
            this.unidadeProdutoLojaDataGridViewTextBoxColumn,
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn,
            this.StatusColumn});
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.EnableHeadersVisualStyles = false;
            this.dtgItens.Location = new System.Drawing.Point(5, 47);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(841, 358);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            this.dtgItens.TrataEventosCheckBoxCell_User = true;
            this.dtgItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellClick);
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.Frozen = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.Width = 25;
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoProdutoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.FillWeight = 50F;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoProdutoDataGridViewTextBoxColumn.Width = 126;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            this.unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn.Width = 37;
            // 
            // codBarrasConcatenadoDataGridViewTextBoxColumn
            // 
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.DataPropertyName = "CodBarrasConcatenado";
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.HeaderText = "Cód. Barras";
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.Name = "codBarrasConcatenadoDataGridViewTextBoxColumn";
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codBarrasConcatenadoDataGridViewTextBoxColumn.Width = 90;
            // 
            // codigoProdutoLojaDataGridViewTextBoxColumn
            // 
            this.codigoProdutoLojaDataGridViewTextBoxColumn.DataPropertyName = "CodigoProdutoLoja";
            this.codigoProdutoLojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoLojaDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoLojaDataGridViewTextBoxColumn.Name = "codigoProdutoLojaDataGridViewTextBoxColumn";
            this.codigoProdutoLojaDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoLojaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoProdutoLojaDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoProdutoLojaDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProdutoLoja";
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.FillWeight = 50F;
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.Name = "descricaoProdutoLojaDataGridViewTextBoxColumn";
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoProdutoLojaDataGridViewTextBoxColumn.Width = 126;
            // 
            // unidadeProdutoLojaDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProdutoLoja";
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.Name = "unidadeProdutoLojaDataGridViewTextBoxColumn";
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeProdutoLojaDataGridViewTextBoxColumn.Width = 37;
            // 
            // codBarrasConcatenadoLojaDataGridViewTextBoxColumn
            // 
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.DataPropertyName = "CodBarrasConcatenadoLoja";
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.HeaderText = "Cód. Barras";
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.Name = "codBarrasConcatenadoLojaDataGridViewTextBoxColumn";
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.ReadOnly = true;
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codBarrasConcatenadoLojaDataGridViewTextBoxColumn.Width = 90;
            // 
            // StatusColumn
            // 
            this.StatusColumn.DataPropertyName = "Status";
            this.StatusColumn.ExportarParaExcel = true;
            this.StatusColumn.HeaderText = "Status";
            this.StatusColumn.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StatusColumn.TrackVisitedState = false;
            this.StatusColumn.Width = 150;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "ItensFiltrados";
            this.bdsItens.DataSource = this.bdsPendenciasSincronizarLoja;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsPendenciasSincronizarLoja
            // 
            this.bdsPendenciasSincronizarLoja.DataSource = typeof(ClsPendenciasSincronizarLojas);
            this.bdsPendenciasSincronizarLoja.SupportsSorting_User = true;
            // 
            // btnVerificarPendencias
            // 
            this.btnVerificarPendencias.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVerificarPendencias.AutoState_User = true;
            this.btnVerificarPendencias.EnabledAnteriorBusca = false;
            this.btnVerificarPendencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerificarPendencias.Location = new System.Drawing.Point(256, 12);
            this.btnVerificarPendencias.Name = "btnVerificarPendencias";
            this.btnVerificarPendencias.Size = new System.Drawing.Size(140, 23);
            this.btnVerificarPendencias.TabIndex = 2;
            this.btnVerificarPendencias.Text = "Verificar pendências";
            this.btnVerificarPendencias.UseVisualStyleBackColor = true;
            this.btnVerificarPendencias.Click += new System.EventHandler(this.btnVerificarPendencias_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSincronizar.AutoState_User = true;
            this.btnSincronizar.EnabledAnteriorBusca = false;
            this.btnSincronizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSincronizar.Location = new System.Drawing.Point(5, 414);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(85, 23);
            this.btnSincronizar.TabIndex = 2;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // cmbLojas
            // 
            this.cmbLojas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbLojas.AutoState_User = true;
            this.cmbLojas.BackColor = System.Drawing.Color.LightYellow;
            this.cmbLojas.CampoObrigatorio = true;
            this.cmbLojas.DataSource = this.bdsLojas;
            this.cmbLojas.DisplayMember = "NomeDisplay";
            this.cmbLojas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLojas.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLojas.EnabledAnteriorBusca = false;
            this.cmbLojas.FormattingEnabled = true;
            this.cmbLojas.Location = new System.Drawing.Point(49, 13);
            this.cmbLojas.Name = "cmbLojas";
            this.cmbLojas.ReadOnly_User = false;
            this.cmbLojas.Size = new System.Drawing.Size(201, 21);
            this.cmbLojas.TabIndex = 1;
            this.cmbLojas.ValueMember = "NomeDisplay";
            // 
            // bdsLojas
            // 
            this.bdsLojas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja);
            this.bdsLojas.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(13, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(30, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Loja:";
            // 
            // btnRelacionar
            // 
            this.btnRelacionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRelacionar.AutoState_User = true;
            this.btnRelacionar.EnabledAnteriorBusca = false;
            this.btnRelacionar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelacionar.Location = new System.Drawing.Point(90, 414);
            this.btnRelacionar.Name = "btnRelacionar";
            this.btnRelacionar.Size = new System.Drawing.Size(85, 23);
            this.btnRelacionar.TabIndex = 3;
            this.btnRelacionar.Text = "Relacionar";
            this.btnRelacionar.UseVisualStyleBackColor = true;
            this.btnRelacionar.Click += new System.EventHandler(this.btnRelacionar_Click);
            // 
            // btnDesfazerRelacao
            // 
            this.btnDesfazerRelacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesfazerRelacao.AutoState_User = true;
            this.btnDesfazerRelacao.EnabledAnteriorBusca = false;
            this.btnDesfazerRelacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesfazerRelacao.Location = new System.Drawing.Point(175, 414);
            this.btnDesfazerRelacao.Name = "btnDesfazerRelacao";
            this.btnDesfazerRelacao.Size = new System.Drawing.Size(85, 23);
            this.btnDesfazerRelacao.TabIndex = 4;
            this.btnDesfazerRelacao.Text = "Desfazer relação";
            this.btnDesfazerRelacao.UseVisualStyleBackColor = true;
            this.btnDesfazerRelacao.Click += new System.EventHandler(this.btnDesfazerRelacao_Click);
            // 
            // btnNovoProduto
            // 
            this.btnNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoProduto.AutoState_User = true;
            this.btnNovoProduto.EnabledAnteriorBusca = false;
            this.btnNovoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoProduto.Location = new System.Drawing.Point(260, 414);
            this.btnNovoProduto.Name = "btnNovoProduto";
            this.btnNovoProduto.Size = new System.Drawing.Size(85, 23);
            this.btnNovoProduto.TabIndex = 5;
            this.btnNovoProduto.Text = "Novo produto";
            this.btnNovoProduto.UseVisualStyleBackColor = true;
            this.btnNovoProduto.Click += new System.EventHandler(this.btnNovoProduto_Click);
            // 
            // timerRefreshData
            // 
            this.timerRefreshData.Tick += new System.EventHandler(this.timerRefreshData_Tick);
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(12, 50);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(14, 13);
            this.chkSelecionarTodos.TabIndex = 9;
            this.chkSelecionarTodos.TabStop = false;
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckedChanged += new System.EventHandler(this.chkSelecionarTodos_CheckedChanged);
            // 
            // lblLocalColor
            // 
            this.lblLocalColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalColor.AutoState_User = true;
            this.lblLocalColor.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblLocalColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLocalColor.EnabledAnteriorBusca = false;
            this.lblLocalColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblLocalColor.ForeColor = System.Drawing.Color.Black;
            this.lblLocalColor.Location = new System.Drawing.Point(492, 414);
            this.lblLocalColor.Name = "lblLocalColor";
            this.lblLocalColor.Size = new System.Drawing.Size(20, 20);
            this.lblLocalColor.TabIndex = 10;
            this.lblLocalColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLojaColor
            // 
            this.lblLojaColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLojaColor.AutoState_User = true;
            this.lblLojaColor.BackColor = System.Drawing.Color.LightCoral;
            this.lblLojaColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLojaColor.EnabledAnteriorBusca = false;
            this.lblLojaColor.ForeColor = System.Drawing.Color.Black;
            this.lblLojaColor.Location = new System.Drawing.Point(603, 414);
            this.lblLojaColor.Name = "lblLojaColor";
            this.lblLojaColor.Size = new System.Drawing.Size(20, 20);
            this.lblLojaColor.TabIndex = 12;
            this.lblLojaColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(518, 418);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(79, 13);
            this.labelDefault6.TabIndex = 11;
            this.labelDefault6.Text = "Produtos locais";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(629, 418);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(110, 13);
            this.labelDefault7.TabIndex = 13;
            this.labelDefault7.Text = "Produtos da outra loja";
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(5, 12);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 0);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(243, 23);
            this.uscProdutosSelecionados.TabIndex = 0;
            this.uscProdutosSelecionados.DataSourceChanged += new System.Action(this.uscProdutosSelecionados_DataSourceChanged);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lblStatusVerificacaoPendencias);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.cmbLojas);
            this.groupBoxDefault1.Controls.Add(this.btnVerificarPendencias);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(581, 41);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // lblStatusVerificacaoPendencias
            // 
            this.lblStatusVerificacaoPendencias.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatusVerificacaoPendencias.AutoSize = true;
            this.lblStatusVerificacaoPendencias.AutoState_User = true;
            this.lblStatusVerificacaoPendencias.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusVerificacaoPendencias.EnabledAnteriorBusca = false;
            this.lblStatusVerificacaoPendencias.Location = new System.Drawing.Point(402, 16);
            this.lblStatusVerificacaoPendencias.Name = "lblStatusVerificacaoPendencias";
            this.lblStatusVerificacaoPendencias.Size = new System.Drawing.Size(112, 13);
            this.lblStatusVerificacaoPendencias.TabIndex = 0;
            this.lblStatusVerificacaoPendencias.Text = "Status: Não verificado";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.uscProdutosSelecionados);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(592, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(254, 41);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Filtros:";
            // 
            // FrmPendenciasSincronizarLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 441);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnNovoProduto);
            this.Controls.Add(this.btnDesfazerRelacao);
            this.Controls.Add(this.btnRelacionar);
            this.Controls.Add(this.btnSincronizar);
            this.Controls.Add(this.lblLocalColor);
            this.Controls.Add(this.lblLojaColor);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.labelDefault7);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.dtgItens);
            this.MinimumSize = new System.Drawing.Size(867, 480);
            this.Name = "FrmPendenciasSincronizarLojas";
            this.Text = "Pendências de Sincronização";
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            this.Controls.SetChildIndex(this.labelDefault7, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.Controls.SetChildIndex(this.lblLojaColor, 0);
            this.Controls.SetChildIndex(this.lblLocalColor, 0);
            this.Controls.SetChildIndex(this.btnSincronizar, 0);
            this.Controls.SetChildIndex(this.btnRelacionar, 0);
            this.Controls.SetChildIndex(this.btnDesfazerRelacao, 0);
            this.Controls.SetChildIndex(this.btnNovoProduto, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendenciasSincronizarLoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsPendenciasSincronizarLoja;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.ButtonDefault btnVerificarPendencias;
        private FenvoVex.Componentes.ButtonDefault btnSincronizar;
        private FenvoVex.Componentes.ComboBoxDefault cmbLojas;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnRelacionar;
        private FenvoVex.Componentes.ButtonDefault btnDesfazerRelacao;
        private FenvoVex.Componentes.ButtonDefault btnNovoProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsLojas;
        private System.Windows.Forms.Timer timerRefreshData;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodos;
        private FenvoVex.Componentes.LabelDefault lblLocalColor;
        private FenvoVex.Componentes.LabelDefault lblLojaColor;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Selecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codBarrasConcatenadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoLojaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoLojaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeProdutoLojaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codBarrasConcatenadoLojaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewLinkColumnDefault StatusColumn;
        private FenvoVex.Componentes.LabelDefault lblStatusVerificacaoPendencias;
    }
}
