namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    partial class FrmConfigPesagemAutomatica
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsPesagemAutomatica = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDispositivosVinculados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxAutenticacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblSubtituloAutenticacao = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxProdutos = new FenvoVex.Componentes.GroupBoxDefault();
            this.checkBoxDefault1 = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutoLivre = new FenvoVex.Componentes.UserControlBusca();
            this.uscProdutoKg = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.gbxDispositivos = new FenvoVex.Componentes.GroupBoxDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgDispositivos = new FenvoVex.Componentes.DataGridViewChange();
            this.ttpPesagemAutomatica = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.idDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.IdVinculacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NomeDispositivo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPesagemAutomatica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDispositivosVinculados)).BeginInit();
            this.gbxAutenticacao.SuspendLayout();
            this.gbxProdutos.SuspendLayout();
            this.gbxDispositivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDispositivos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 460);
            this.pnlDefault.Margin = new System.Windows.Forms.Padding(5);
            this.pnlDefault.Size = new System.Drawing.Size(524, 46);
            // 
            // bdsPesagemAutomatica
            // 
            this.bdsPesagemAutomatica.DataSource = typeof(ClsConfigPesagemAutomatica);
            this.bdsPesagemAutomatica.SupportsSorting_User = true;
            // 
            // bdsDispositivosVinculados
            // 
            this.bdsDispositivosVinculados.DataMember = "DispositivosVinculados";
            this.bdsDispositivosVinculados.DataSource = this.bdsPesagemAutomatica;
            this.bdsDispositivosVinculados.SupportsSorting_User = true;
            // 
            // gbxAutenticacao
            // 
            this.gbxAutenticacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAutenticacao.AutoState_User = true;
            this.gbxAutenticacao.Controls.Add(this.lblSubtituloAutenticacao);
            this.gbxAutenticacao.Controls.Add(this.txtSenha);
            this.gbxAutenticacao.EnabledAnteriorBusca = false;
            this.gbxAutenticacao.Location = new System.Drawing.Point(16, 15);
            this.gbxAutenticacao.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAutenticacao.Name = "gbxAutenticacao";
            this.gbxAutenticacao.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAutenticacao.Size = new System.Drawing.Size(492, 96);
            this.gbxAutenticacao.TabIndex = 0;
            this.gbxAutenticacao.TabStop = false;
            this.gbxAutenticacao.Text = "Autenticação:";
            // 
            // lblSubtituloAutenticacao
            // 
            this.lblSubtituloAutenticacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtituloAutenticacao.AutoState_User = true;
            this.lblSubtituloAutenticacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtituloAutenticacao.EnabledAnteriorBusca = false;
            this.lblSubtituloAutenticacao.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSubtituloAutenticacao.Location = new System.Drawing.Point(17, 54);
            this.lblSubtituloAutenticacao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubtituloAutenticacao.Name = "lblSubtituloAutenticacao";
            this.lblSubtituloAutenticacao.Size = new System.Drawing.Size(468, 31);
            this.lblSubtituloAutenticacao.TabIndex = 22;
            this.lblSubtituloAutenticacao.Text = "Senha que será utilizada para acessar as configurações do aplicativo \"Pesagem Autom" +
    "ática\".";
            // 
            // txtSenha
            // 
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.Color.LightYellow;
            this.txtSenha.CampoObrigatorio = true;
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPesagemAutomatica, "Senha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.FormatarDeAcordoComTipoValor_User = false;
            this.txtSenha.Location = new System.Drawing.Point(20, 30);
            this.txtSenha.Margin = new System.Windows.Forms.Padding(4);
            this.txtSenha.MaxLength = 4;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(143, 20);
            this.txtSenha.TabIndex = 0;
            this.txtSenha.Text = "0";
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroInt;
            this.ttpPesagemAutomatica.SetToolTip(this.txtSenha, "Este campo aceita apenas valores numéricos.");
            this.txtSenha.ValorPadrao_User = "";
            this.txtSenha.TextChanged += new System.EventHandler(this.txtSenha_TextChanged);
            // 
            // gbxProdutos
            // 
            this.gbxProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxProdutos.AutoState_User = true;
            this.gbxProdutos.Controls.Add(this.checkBoxDefault1);
            this.gbxProdutos.Controls.Add(this.uscProdutoLivre);
            this.gbxProdutos.Controls.Add(this.uscProdutoKg);
            this.gbxProdutos.Controls.Add(this.labelDefault2);
            this.gbxProdutos.EnabledAnteriorBusca = false;
            this.gbxProdutos.Location = new System.Drawing.Point(16, 119);
            this.gbxProdutos.Margin = new System.Windows.Forms.Padding(4);
            this.gbxProdutos.Name = "gbxProdutos";
            this.gbxProdutos.Padding = new System.Windows.Forms.Padding(4);
            this.gbxProdutos.Size = new System.Drawing.Size(492, 157);
            this.gbxProdutos.TabIndex = 1;
            this.gbxProdutos.TabStop = false;
            this.gbxProdutos.Text = "Produtos:";
            // 
            // checkBoxDefault1
            // 
            this.checkBoxDefault1.AutoSize = true;
            this.checkBoxDefault1.AutoState_User = true;
            this.checkBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPesagemAutomatica, "ProdutoBuffetLivreHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault1.EnabledAnteriorBusca = false;
            this.checkBoxDefault1.Location = new System.Drawing.Point(20, 92);
            this.checkBoxDefault1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDefault1.Name = "checkBoxDefault1";
            this.checkBoxDefault1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDefault1.TabIndex = 4;
            this.checkBoxDefault1.Text = "Buffet Livre";
            this.checkBoxDefault1.UseVisualStyleBackColor = false;
            // 
            // uscProdutoLivre
            // 
            this.uscProdutoLivre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProdutoLivre.AutoState_User = true;
            this.uscProdutoLivre.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutoLivre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPesagemAutomatica, "DescricaoProdutoBuffetLivre", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProdutoLivre.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsPesagemAutomatica, "ProdutoBuffetLivreHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProdutoLivre.Enabled = false;
            this.uscProdutoLivre.EnabledAnteriorBusca = false;
            this.uscProdutoLivre.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutoLivre.FrmModeloBusca = null;
            this.uscProdutoLivre.Location = new System.Drawing.Point(19, 114);
            this.uscProdutoLivre.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.uscProdutoLivre.MostrarBotao = true;
            this.uscProdutoLivre.Name = "uscProdutoLivre";
            this.uscProdutoLivre.ReadOnly_User = false;
            this.uscProdutoLivre.Size = new System.Drawing.Size(453, 22);
            this.uscProdutoLivre.TabIndex = 1;
            this.uscProdutoLivre.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.uscProdutoLivre.Visualizar_User += new System.EventHandler(this.uscProdutoLivre_Visualizar_User);
            this.uscProdutoLivre.Limpar_User += new System.EventHandler(this.uscProdutoLivre_Limpar_User);
            // 
            // uscProdutoKg
            // 
            this.uscProdutoKg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProdutoKg.AutoState_User = true;
            this.uscProdutoKg.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutoKg.CampoObrigatorio = true;
            this.uscProdutoKg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPesagemAutomatica, "DescricaoProdutoBuffetKg", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProdutoKg.EnabledAnteriorBusca = false;
            this.uscProdutoKg.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutoKg.FrmModeloBusca = null;
            this.uscProdutoKg.Location = new System.Drawing.Point(20, 53);
            this.uscProdutoKg.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.uscProdutoKg.MostrarBotao = true;
            this.uscProdutoKg.Name = "uscProdutoKg";
            this.uscProdutoKg.ReadOnly_User = false;
            this.uscProdutoKg.Size = new System.Drawing.Size(453, 22);
            this.uscProdutoKg.TabIndex = 0;
            this.uscProdutoKg.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.uscProdutoKg.Visualizar_User += new System.EventHandler(this.uscProdutoKg_Visualizar_User);
            this.uscProdutoKg.Limpar_User += new System.EventHandler(this.uscProdutoKg_Limpar_User);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(17, 34);
            this.labelDefault2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(81, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produto por Kg:";
            // 
            // gbxDispositivos
            // 
            this.gbxDispositivos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDispositivos.AutoState_User = true;
            this.gbxDispositivos.Controls.Add(this.userControlInAltDel1);
            this.gbxDispositivos.Controls.Add(this.dtgDispositivos);
            this.gbxDispositivos.EnabledAnteriorBusca = false;
            this.gbxDispositivos.Location = new System.Drawing.Point(16, 284);
            this.gbxDispositivos.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDispositivos.Name = "gbxDispositivos";
            this.gbxDispositivos.Padding = new System.Windows.Forms.Padding(4);
            this.gbxDispositivos.Size = new System.Drawing.Size(492, 170);
            this.gbxDispositivos.TabIndex = 2;
            this.gbxDispositivos.TabStop = false;
            this.gbxDispositivos.Text = "Dispositivos vinculados:";
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(387, 136);
            this.userControlInAltDel1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgDispositivos;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 1;
            // 
            // dtgDispositivos
            // 
            this.dtgDispositivos.AllowUserToAddRows = false;
            this.dtgDispositivos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgDispositivos.AllowUserToResizeRows = false;
            this.dtgDispositivos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDispositivos.AutoGenerateColumns = false;
            this.dtgDispositivos.AutoState_User = true;
            this.dtgDispositivos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDispositivos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDispositivos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDispositivos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDispositivos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dtgDispositivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDispositivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.IdVinculacao,
            this.NomeDispositivo});
            this.dtgDispositivos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDispositivos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDispositivos.DataSource = this.bdsDispositivosVinculados;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDispositivos.DefaultCellStyle = dataGridViewCellStyle46;
            this.dtgDispositivos.EnabledAnteriorBusca = false;
            this.dtgDispositivos.Location = new System.Drawing.Point(20, 26);
            this.dtgDispositivos.Margin = new System.Windows.Forms.Padding(4);
            this.dtgDispositivos.Name = "dtgDispositivos";
            this.dtgDispositivos.ReadOnly = true;
            this.dtgDispositivos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDispositivos.RowHeadersWidth = 25;
            this.dtgDispositivos.RowTemplate.Height = 24;
            this.dtgDispositivos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDispositivos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDispositivos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDispositivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDispositivos.Size = new System.Drawing.Size(453, 105);
            this.dtgDispositivos.StandardTab = true;
            this.dtgDispositivos.TabIndex = 0;
            this.dtgDispositivos.AddNewItem_User += new System.EventHandler(this.dtgDispositivos_AddNewItem_User);
            this.dtgDispositivos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDispositivos_RowRemoving_User_1);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // IdVinculacao
            // 
            this.IdVinculacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IdVinculacao.DataPropertyName = "IdVinculacao";
            this.IdVinculacao.ExportarParaExcel = true;
            this.IdVinculacao.HeaderText = "IdVinculacao";
            this.IdVinculacao.Name = "IdVinculacao";
            this.IdVinculacao.ReadOnly = true;
            this.IdVinculacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // NomeDispositivo
            // 
            this.NomeDispositivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDispositivo.DataPropertyName = "NomeDispositivo";
            this.NomeDispositivo.ExportarParaExcel = true;
            this.NomeDispositivo.HeaderText = "NomeDispositivo";
            this.NomeDispositivo.Name = "NomeDispositivo";
            this.NomeDispositivo.ReadOnly = true;
            this.NomeDispositivo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmConfigPesagemAutomatica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 506);
            this.Controls.Add(this.gbxDispositivos);
            this.Controls.Add(this.gbxProdutos);
            this.Controls.Add(this.gbxAutenticacao);
            this.FormPrincipal = true;
            this.Name = "FrmConfigPesagemAutomatica";
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 544);
            this.Text = "Pesagem Automática";
            this.Load += new System.EventHandler(this.FrmConfigPesagemAutomatica_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxAutenticacao, 0);
            this.Controls.SetChildIndex(this.gbxProdutos, 0);
            this.Controls.SetChildIndex(this.gbxDispositivos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPesagemAutomatica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDispositivosVinculados)).EndInit();
            this.gbxAutenticacao.ResumeLayout(false);
            this.gbxAutenticacao.PerformLayout();
            this.gbxProdutos.ResumeLayout(false);
            this.gbxProdutos.PerformLayout();
            this.gbxDispositivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDispositivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsPesagemAutomatica;
        private FenvoVex.Componentes.BindingSourceDefault bdsDispositivosVinculados;
        private FenvoVex.Componentes.GroupBoxDefault gbxAutenticacao;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutos;
        private FenvoVex.Componentes.GroupBoxDefault gbxDispositivos;
        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.LabelDefault lblSubtituloAutenticacao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.UserControlBusca uscProdutoKg;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault1;
        private FenvoVex.Componentes.UserControlBusca uscProdutoLivre;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.DataGridViewChange dtgDispositivos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDispositivoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ToolTipDefault ttpPesagemAutomatica;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault idDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault IdVinculacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NomeDispositivo;
    }
}
