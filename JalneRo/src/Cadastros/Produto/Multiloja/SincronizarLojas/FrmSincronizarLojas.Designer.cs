namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    partial class FrmSincronizarLojas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkEstoqueMinimo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsSincronizacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxSeparador1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkFoto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkObservacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPrecoVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkTributacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkComissao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkDescontoMaximo = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSincronizar = new FenvoVex.Componentes.ButtonDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgLojas = new FenvoVex.Componentes.DataGridViewChange();
            this.lojaDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoDisplayColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmVisualizarErros = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTratarPendencias = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.userControlInAltDelProdutos = new FenvoVex.Componentes.UserControlInAltDel();
            this.userControlInAltDelItens = new FenvoVex.Componentes.UserControlInAltDel();
            this.lblProdutos = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.lblDisplayQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSincronizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 391);
            this.pnlDefault.Size = new System.Drawing.Size(765, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkEstoqueMinimo);
            this.groupBoxDefault2.Controls.Add(this.gbxSeparador1);
            this.groupBoxDefault2.Controls.Add(this.chkFoto);
            this.groupBoxDefault2.Controls.Add(this.chkObservacao);
            this.groupBoxDefault2.Controls.Add(this.chkPrecoVenda);
            this.groupBoxDefault2.Controls.Add(this.chkTributacao);
            this.groupBoxDefault2.Controls.Add(this.chkComissao);
            this.groupBoxDefault2.Controls.Add(this.chkDescontoMaximo);
            this.groupBoxDefault2.Controls.Add(this.btnCancelar);
            this.groupBoxDefault2.Controls.Add(this.btnSincronizar);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 335);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(757, 52);
            this.groupBoxDefault2.TabIndex = 6;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Sincronização:";
            // 
            // chkEstoqueMinimo
            // 
            this.chkEstoqueMinimo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkEstoqueMinimo.AutoSize = true;
            this.chkEstoqueMinimo.AutoState_User = true;
            this.chkEstoqueMinimo.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueMinimo.Checked = true;
            this.chkEstoqueMinimo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstoqueMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.EstoqueMinimo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEstoqueMinimo.EnabledAnteriorBusca = false;
            this.chkEstoqueMinimo.Location = new System.Drawing.Point(442, 15);
            this.chkEstoqueMinimo.Name = "chkEstoqueMinimo";
            this.chkEstoqueMinimo.Size = new System.Drawing.Size(103, 17);
            this.chkEstoqueMinimo.TabIndex = 9;
            this.chkEstoqueMinimo.Text = "Estoque Mínimo";
            this.chkEstoqueMinimo.UseVisualStyleBackColor = false;
            // 
            // bdsSincronizacao
            // 
            this.bdsSincronizacao.DataSource = typeof(JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.ClsSincronizarLojas);
            this.bdsSincronizacao.SupportsSorting_User = true;
            // 
            // gbxSeparador1
            // 
            this.gbxSeparador1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSeparador1.AutoState_User = true;
            this.gbxSeparador1.EnabledAnteriorBusca = false;
            this.gbxSeparador1.Location = new System.Drawing.Point(566, 7);
            this.gbxSeparador1.Name = "gbxSeparador1";
            this.gbxSeparador1.Size = new System.Drawing.Size(1, 39);
            this.gbxSeparador1.TabIndex = 8;
            this.gbxSeparador1.TabStop = false;
            // 
            // chkFoto
            // 
            this.chkFoto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkFoto.AutoSize = true;
            this.chkFoto.AutoState_User = true;
            this.chkFoto.BackColor = System.Drawing.Color.Transparent;
            this.chkFoto.Checked = true;
            this.chkFoto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFoto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.Foto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFoto.EnabledAnteriorBusca = false;
            this.chkFoto.Location = new System.Drawing.Point(332, 32);
            this.chkFoto.Name = "chkFoto";
            this.chkFoto.Size = new System.Drawing.Size(47, 17);
            this.chkFoto.TabIndex = 5;
            this.chkFoto.Text = "Foto";
            this.chkFoto.UseVisualStyleBackColor = false;
            // 
            // chkObservacao
            // 
            this.chkObservacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkObservacao.AutoSize = true;
            this.chkObservacao.AutoState_User = true;
            this.chkObservacao.BackColor = System.Drawing.Color.Transparent;
            this.chkObservacao.Checked = true;
            this.chkObservacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkObservacao.EnabledAnteriorBusca = false;
            this.chkObservacao.Location = new System.Drawing.Point(332, 15);
            this.chkObservacao.Name = "chkObservacao";
            this.chkObservacao.Size = new System.Drawing.Size(84, 17);
            this.chkObservacao.TabIndex = 4;
            this.chkObservacao.Text = "Observação";
            this.chkObservacao.UseVisualStyleBackColor = false;
            // 
            // chkPrecoVenda
            // 
            this.chkPrecoVenda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkPrecoVenda.AutoSize = true;
            this.chkPrecoVenda.AutoState_User = true;
            this.chkPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkPrecoVenda.Checked = true;
            this.chkPrecoVenda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPrecoVenda.EnabledAnteriorBusca = false;
            this.chkPrecoVenda.Location = new System.Drawing.Point(191, 15);
            this.chkPrecoVenda.Name = "chkPrecoVenda";
            this.chkPrecoVenda.Size = new System.Drawing.Size(102, 17);
            this.chkPrecoVenda.TabIndex = 2;
            this.chkPrecoVenda.Text = "Preço de venda";
            this.chkPrecoVenda.UseVisualStyleBackColor = false;
            // 
            // chkTributacao
            // 
            this.chkTributacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkTributacao.AutoSize = true;
            this.chkTributacao.AutoState_User = true;
            this.chkTributacao.BackColor = System.Drawing.Color.Transparent;
            this.chkTributacao.Checked = true;
            this.chkTributacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTributacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.Tributacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTributacao.EnabledAnteriorBusca = false;
            this.chkTributacao.Location = new System.Drawing.Point(191, 32);
            this.chkTributacao.Name = "chkTributacao";
            this.chkTributacao.Size = new System.Drawing.Size(77, 17);
            this.chkTributacao.TabIndex = 3;
            this.chkTributacao.Text = "Tributação";
            this.chkTributacao.UseVisualStyleBackColor = false;
            // 
            // chkComissao
            // 
            this.chkComissao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkComissao.AutoSize = true;
            this.chkComissao.AutoState_User = true;
            this.chkComissao.BackColor = System.Drawing.Color.Transparent;
            this.chkComissao.Checked = true;
            this.chkComissao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComissao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.Comissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkComissao.EnabledAnteriorBusca = false;
            this.chkComissao.Location = new System.Drawing.Point(42, 32);
            this.chkComissao.Name = "chkComissao";
            this.chkComissao.Size = new System.Drawing.Size(71, 17);
            this.chkComissao.TabIndex = 1;
            this.chkComissao.Text = "Comissão";
            this.chkComissao.UseVisualStyleBackColor = false;
            // 
            // chkDescontoMaximo
            // 
            this.chkDescontoMaximo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkDescontoMaximo.AutoSize = true;
            this.chkDescontoMaximo.AutoState_User = true;
            this.chkDescontoMaximo.BackColor = System.Drawing.Color.Transparent;
            this.chkDescontoMaximo.Checked = true;
            this.chkDescontoMaximo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDescontoMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSincronizacao, "OpcoesSincronizacao.DescontoMaximo", true));
            this.chkDescontoMaximo.EnabledAnteriorBusca = false;
            this.chkDescontoMaximo.Location = new System.Drawing.Point(42, 15);
            this.chkDescontoMaximo.Name = "chkDescontoMaximo";
            this.chkDescontoMaximo.Size = new System.Drawing.Size(110, 17);
            this.chkDescontoMaximo.TabIndex = 0;
            this.chkDescontoMaximo.Text = "Desconto máximo";
            this.chkDescontoMaximo.UseVisualStyleBackColor = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::JalneRo.Properties.Resources.cancel_red_16;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(663, 18);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Padding = new System.Windows.Forms.Padding(2, 0, 6, 0);
            this.btnCancelar.Size = new System.Drawing.Size(86, 25);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSincronizar.AutoState_User = true;
            this.btnSincronizar.EnabledAnteriorBusca = false;
            this.btnSincronizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSincronizar.Image = global::JalneRo.Properties.Resources.exchange_16;
            this.btnSincronizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSincronizar.Location = new System.Drawing.Point(573, 18);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Padding = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.btnSincronizar.Size = new System.Drawing.Size(86, 25);
            this.btnSincronizar.TabIndex = 6;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = false;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.descricaoUnidadeDataGridViewTextBoxColumn});
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(4, 25);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersVisible = false;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(410, 281);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 0;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgProdutos_RowRemoved_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidade";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeDataGridViewTextBoxColumn.Name = "descricaoUnidadeDataGridViewTextBoxColumn";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            this.descricaoUnidadeDataGridViewTextBoxColumn.Width = 50;
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataMember = "Produtos";
            this.bdsProdutos.DataSource = this.bdsSincronizacao;
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // dtgLojas
            // 
            this.dtgLojas.AllowUserToAddRows = false;
            this.dtgLojas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgLojas.AllowUserToResizeRows = false;
            this.dtgLojas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLojas.AutoGenerateColumns = false;
            this.dtgLojas.AutoState_User = false;
            this.dtgLojas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgLojas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgLojas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgLojas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLojas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgLojas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLojas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lojaDisplayDataGridViewTextBoxColumn,
            this.situacaoDisplayColumn});
            this.dtgLojas.ContextMenuStrip = this.cmsItens;
            this.dtgLojas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgLojas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLojas.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLojas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgLojas.EnabledAnteriorBusca = false;
            this.dtgLojas.Location = new System.Drawing.Point(420, 25);
            this.dtgLojas.Name = "dtgLojas";
            this.dtgLojas.ReadOnly = true;
            this.dtgLojas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLojas.RowHeadersVisible = false;
            this.dtgLojas.RowHeadersWidth = 25;
            this.dtgLojas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgLojas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLojas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLojas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLojas.Size = new System.Drawing.Size(341, 281);
            this.dtgLojas.StandardTab = true;
            this.dtgLojas.TabIndex = 4;
            this.dtgLojas.AddNewItem_User += new System.EventHandler(this.dtgLojas_AddNewItem_User);
            this.dtgLojas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLojas_CellClick);
            // 
            // lojaDisplayDataGridViewTextBoxColumn
            // 
            this.lojaDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lojaDisplayDataGridViewTextBoxColumn.DataPropertyName = "LojaDisplay";
            this.lojaDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.lojaDisplayDataGridViewTextBoxColumn.HeaderText = "Loja";
            this.lojaDisplayDataGridViewTextBoxColumn.Name = "lojaDisplayDataGridViewTextBoxColumn";
            this.lojaDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoDisplayColumn
            // 
            this.situacaoDisplayColumn.DataPropertyName = "SituacaoDisplay";
            this.situacaoDisplayColumn.ExportarParaExcel = true;
            this.situacaoDisplayColumn.HeaderText = "Situação";
            this.situacaoDisplayColumn.Name = "situacaoDisplayColumn";
            this.situacaoDisplayColumn.ReadOnly = true;
            this.situacaoDisplayColumn.Width = 200;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparatorDefault1,
            this.tsmVisualizarErros,
            this.tsmTratarPendencias});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(180, 82);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(176, 6);
            // 
            // tsmVisualizarErros
            // 
            this.tsmVisualizarErros.Name = "tsmVisualizarErros";
            this.tsmVisualizarErros.Size = new System.Drawing.Size(179, 22);
            this.tsmVisualizarErros.Text = "Visualizar erros";
            this.tsmVisualizarErros.Click += new System.EventHandler(this.tsmVisualizarErros_Click);
            // 
            // tsmTratarPendencias
            // 
            this.tsmTratarPendencias.Name = "tsmTratarPendencias";
            this.tsmTratarPendencias.Size = new System.Drawing.Size(179, 22);
            this.tsmTratarPendencias.Text = "Verificar pendências";
            this.tsmTratarPendencias.Click += new System.EventHandler(this.tsmTratarPendencias_Click);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsSincronizacao;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // userControlInAltDelProdutos
            // 
            this.userControlInAltDelProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelProdutos.AutoState_User = true;
            this.userControlInAltDelProdutos.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelProdutos.EnabledAnteriorBusca = false;
            this.userControlInAltDelProdutos.Location = new System.Drawing.Point(330, 309);
            this.userControlInAltDelProdutos.Name = "userControlInAltDelProdutos";
            this.userControlInAltDelProdutos.Owner_User = this.dtgProdutos;
            this.userControlInAltDelProdutos.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelProdutos.TabIndex = 3;
            this.userControlInAltDelProdutos.TabStop = false;
            // 
            // userControlInAltDelItens
            // 
            this.userControlInAltDelItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelItens.AutoState_User = true;
            this.userControlInAltDelItens.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelItens.EnabledAnteriorBusca = false;
            this.userControlInAltDelItens.Location = new System.Drawing.Point(677, 309);
            this.userControlInAltDelItens.Name = "userControlInAltDelItens";
            this.userControlInAltDelItens.Owner_User = this.dtgLojas;
            this.userControlInAltDelItens.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelItens.TabIndex = 5;
            this.userControlInAltDelItens.TabStop = false;
            // 
            // lblProdutos
            // 
            this.lblProdutos.AutoSize = true;
            this.lblProdutos.AutoState_User = true;
            this.lblProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutos.EnabledAnteriorBusca = false;
            this.lblProdutos.Location = new System.Drawing.Point(1, 9);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Size = new System.Drawing.Size(52, 13);
            this.lblProdutos.TabIndex = 0;
            this.lblProdutos.Text = "Produtos:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(417, 9);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(35, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Lojas:";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparTodos.Location = new System.Drawing.Point(4, 309);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(118, 24);
            this.btnLimparTodos.TabIndex = 2;
            this.btnLimparTodos.Text = "Remover todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayQtdProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSincronizacao, "DisplayQtdProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblDisplayQtdProdutos.EnabledAnteriorBusca = false;
            this.lblDisplayQtdProdutos.Location = new System.Drawing.Point(52, 9);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new System.Drawing.Size(63, 13);
            this.lblDisplayQtdProdutos.TabIndex = 19;
            this.lblDisplayQtdProdutos.Text = "0 produto(s)";
            // 
            // FrmSincronizarLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 421);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.lblDisplayQtdProdutos);
            this.Controls.Add(this.userControlInAltDelItens);
            this.Controls.Add(this.lblProdutos);
            this.Controls.Add(this.dtgLojas);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.userControlInAltDelProdutos);
            this.Controls.Add(this.dtgProdutos);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(781, 460);
            this.Name = "FrmSincronizarLojas";
            this.Text = "Sincronizar Produtos nas Lojas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.dtgProdutos, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelProdutos, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            this.Controls.SetChildIndex(this.dtgLojas, 0);
            this.Controls.SetChildIndex(this.lblProdutos, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelItens, 0);
            this.Controls.SetChildIndex(this.lblDisplayQtdProdutos, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSincronizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        private FenvoVex.Componentes.DataGridViewChange dtgLojas;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelProdutos;
        private FenvoVex.Componentes.ButtonDefault btnSincronizar;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelItens;
        private FenvoVex.Componentes.LabelDefault lblProdutos;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsSincronizacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutos;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.LabelDefault lblDisplayQtdProdutos;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarErros;
        private FenvoVex.Componentes.CheckBoxDefault chkObservacao;
        private FenvoVex.Componentes.CheckBoxDefault chkPrecoVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkTributacao;
        private FenvoVex.Componentes.CheckBoxDefault chkComissao;
        private FenvoVex.Componentes.CheckBoxDefault chkDescontoMaximo;
        private FenvoVex.Componentes.GroupBoxDefault gbxSeparador1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTratarPendencias;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkFoto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault lojaDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault situacaoDisplayColumn;
        private FenvoVex.Componentes.CheckBoxDefault chkEstoqueMinimo;
    }
}
