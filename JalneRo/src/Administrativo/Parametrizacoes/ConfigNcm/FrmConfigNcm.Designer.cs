namespace JalneRo.Administrativo.Parametrizacoes.ConfigNcm
{
    partial class FrmConfigNcm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgConfigProdutoNCM = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsConfiguracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigProdutoNCM = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.btnImportarExcel = new FenvoVex.Componentes.ButtonDefault();
            this.txtNovoBuscaNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtPosicaoAliqNac = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPosicaoNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtNovoBuscaExcecaoNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAtualizarIBPT = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtFonte = new FenvoVex.Componentes.TextBoxDefault();
            this.ttpAtualizarNCM = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.codNcmDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Execao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTributosNacionalFederal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTributosImportadosFederal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTributosEstadual = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTributosMunicipal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfigProdutoNCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProdutoNCM)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 321);
            this.pnlDefault.Size = new System.Drawing.Size(564, 30);
            // 
            // dtgConfigProdutoNCM
            // 
            this.dtgConfigProdutoNCM.AllowUserToAddRows = false;
            this.dtgConfigProdutoNCM.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgConfigProdutoNCM.AllowUserToResizeRows = false;
            this.dtgConfigProdutoNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConfigProdutoNCM.AutoGenerateColumns = false;
            this.dtgConfigProdutoNCM.AutoState_User = true;
            this.dtgConfigProdutoNCM.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgConfigProdutoNCM.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgConfigProdutoNCM.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgConfigProdutoNCM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgConfigProdutoNCM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgConfigProdutoNCM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codNcmDataGridViewTextBoxColumn,
            this.Execao,
            this.ValorTributosNacionalFederal,
            this.ValorTributosImportadosFederal,
            this.ValorTributosEstadual,
            this.ValorTributosMunicipal});
            this.dtgConfigProdutoNCM.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgConfigProdutoNCM.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgConfigProdutoNCM.DataSource = this.bdsConfiguracoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgConfigProdutoNCM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgConfigProdutoNCM.EnabledAnteriorBusca = false;
            this.dtgConfigProdutoNCM.Location = new System.Drawing.Point(3, 3);
            this.dtgConfigProdutoNCM.Name = "dtgConfigProdutoNCM";
            this.dtgConfigProdutoNCM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgConfigProdutoNCM.RowHeadersWidth = 25;
            this.dtgConfigProdutoNCM.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgConfigProdutoNCM.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgConfigProdutoNCM.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgConfigProdutoNCM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgConfigProdutoNCM.Size = new System.Drawing.Size(558, 265);
            this.dtgConfigProdutoNCM.StandardTab = true;
            this.dtgConfigProdutoNCM.TabIndex = 0;
            this.dtgConfigProdutoNCM.AddNewItem_User += new System.EventHandler(this.dtgConfigProdutoNCM_AddNewItem_User);
            this.dtgConfigProdutoNCM.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfigProdutoNCM_RowRemoving_User_1);
            // 
            // bdsConfiguracoes
            // 
            this.bdsConfiguracoes.DataMember = "ConfiguracaoNcm";
            this.bdsConfiguracoes.DataSource = this.bdsConfigProdutoNCM;
            this.bdsConfiguracoes.SupportsSorting_User = true;
            // 
            // bdsConfigProdutoNCM
            // 
            this.bdsConfigProdutoNCM.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNcm.ClsConfigNcm);
            this.bdsConfigProdutoNCM.SupportsSorting_User = true;
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(230, 14);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgConfigProdutoNCM;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 5;
            // 
            // btnImportarExcel
            // 
            this.btnImportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportarExcel.AutoState_User = true;
            this.btnImportarExcel.Enabled = false;
            this.btnImportarExcel.EnabledAnteriorBusca = false;
            this.btnImportarExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportarExcel.Image = global::JalneRo.Properties.Resources.import_excel_32;
            this.btnImportarExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImportarExcel.Location = new System.Drawing.Point(473, 12);
            this.btnImportarExcel.Name = "btnImportarExcel";
            this.btnImportarExcel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnImportarExcel.Size = new System.Drawing.Size(86, 66);
            this.btnImportarExcel.TabIndex = 1;
            this.btnImportarExcel.TabStop = false;
            this.btnImportarExcel.Text = "Importar";
            this.btnImportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImportarExcel.UseVisualStyleBackColor = true;
            this.btnImportarExcel.Visible = false;
            this.btnImportarExcel.Click += new System.EventHandler(this.btnImportarExcel_Click);
            // 
            // txtNovoBuscaNCM
            // 
            this.txtNovoBuscaNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNovoBuscaNCM.AutoState_User = true;
            this.txtNovoBuscaNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNovoBuscaNCM.EnabledAnteriorBusca = false;
            this.txtNovoBuscaNCM.Location = new System.Drawing.Point(46, 16);
            this.txtNovoBuscaNCM.MaxLength = 8;
            this.txtNovoBuscaNCM.Name = "txtNovoBuscaNCM";
            this.txtNovoBuscaNCM.Size = new System.Drawing.Size(78, 20);
            this.txtNovoBuscaNCM.TabIndex = 1;
            this.txtNovoBuscaNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNovoBuscaNCM.ValorPadrao_User = "0";
            this.txtNovoBuscaNCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNovoBuscaNCM_KeyDown);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(34, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "NCM:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.textBoxDefault1.Location = new System.Drawing.Point(6, 47);
            this.textBoxDefault1.MaxLength = 18;
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefault1.TabIndex = 19;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.textBoxDefault2.Location = new System.Drawing.Point(6, 89);
            this.textBoxDefault2.MaxLength = 18;
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefault2.TabIndex = 21;
            this.textBoxDefault2.Text = "4";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.Enabled = false;
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBoxDefault1.Location = new System.Drawing.Point(473, 84);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(86, 114);
            this.groupBoxDefault1.TabIndex = 22;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Posições colunas:";
            this.groupBoxDefault1.Visible = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 73);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(56, 13);
            this.labelDefault3.TabIndex = 23;
            this.labelDefault3.Text = "Aliq. Nac.:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 31);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(34, 13);
            this.labelDefault2.TabIndex = 22;
            this.labelDefault2.Text = "NCM:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.txtPosicaoAliqNac);
            this.groupBoxDefault2.Controls.Add(this.txtPosicaoNCM);
            this.groupBoxDefault2.Enabled = false;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBoxDefault2.Location = new System.Drawing.Point(473, 84);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(86, 116);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Posições colunas:";
            this.groupBoxDefault2.Visible = false;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(10, 72);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(56, 13);
            this.labelDefault4.TabIndex = 23;
            this.labelDefault4.Text = "Aliq. Nac.:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(10, 31);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(34, 13);
            this.labelDefault5.TabIndex = 22;
            this.labelDefault5.Text = "NCM:";
            // 
            // txtPosicaoAliqNac
            // 
            this.txtPosicaoAliqNac.AutoState_User = true;
            this.txtPosicaoAliqNac.BackColor = System.Drawing.SystemColors.Window;
            this.txtPosicaoAliqNac.EnabledAnteriorBusca = false;
            this.txtPosicaoAliqNac.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtPosicaoAliqNac.Location = new System.Drawing.Point(10, 89);
            this.txtPosicaoAliqNac.MaxLength = 18;
            this.txtPosicaoAliqNac.Name = "txtPosicaoAliqNac";
            this.txtPosicaoAliqNac.Size = new System.Drawing.Size(67, 20);
            this.txtPosicaoAliqNac.TabIndex = 21;
            this.txtPosicaoAliqNac.TabStop = false;
            this.txtPosicaoAliqNac.Text = "4";
            this.txtPosicaoAliqNac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosicaoAliqNac.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPosicaoAliqNac.ValorPadrao_User = "0";
            // 
            // txtPosicaoNCM
            // 
            this.txtPosicaoNCM.AutoState_User = true;
            this.txtPosicaoNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtPosicaoNCM.EnabledAnteriorBusca = false;
            this.txtPosicaoNCM.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtPosicaoNCM.Location = new System.Drawing.Point(10, 48);
            this.txtPosicaoNCM.MaxLength = 18;
            this.txtPosicaoNCM.Name = "txtPosicaoNCM";
            this.txtPosicaoNCM.Size = new System.Drawing.Size(67, 20);
            this.txtPosicaoNCM.TabIndex = 19;
            this.txtPosicaoNCM.TabStop = false;
            this.txtPosicaoNCM.Text = "0";
            this.txtPosicaoNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosicaoNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPosicaoNCM.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(130, 19);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(52, 13);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "Exceção:";
            // 
            // txtNovoBuscaExcecaoNCM
            // 
            this.txtNovoBuscaExcecaoNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNovoBuscaExcecaoNCM.AutoState_User = true;
            this.txtNovoBuscaExcecaoNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNovoBuscaExcecaoNCM.EnabledAnteriorBusca = false;
            this.txtNovoBuscaExcecaoNCM.Location = new System.Drawing.Point(182, 16);
            this.txtNovoBuscaExcecaoNCM.MaxLength = 8;
            this.txtNovoBuscaExcecaoNCM.Name = "txtNovoBuscaExcecaoNCM";
            this.txtNovoBuscaExcecaoNCM.Size = new System.Drawing.Size(30, 20);
            this.txtNovoBuscaExcecaoNCM.TabIndex = 3;
            this.txtNovoBuscaExcecaoNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNovoBuscaExcecaoNCM.ValorPadrao_User = "0";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.labelDefault6);
            this.groupBoxDefault3.Controls.Add(this.txtNovoBuscaExcecaoNCM);
            this.groupBoxDefault3.Controls.Add(this.labelDefault1);
            this.groupBoxDefault3.Controls.Add(this.txtNovoBuscaNCM);
            this.groupBoxDefault3.Controls.Add(this.userControlInAltDel1);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(241, 270);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(320, 45);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Item";
            // 
            // btnAtualizarIBPT
            // 
            this.btnAtualizarIBPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizarIBPT.AutoState_User = true;
            this.btnAtualizarIBPT.EnabledAnteriorBusca = false;
            this.btnAtualizarIBPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarIBPT.Image = global::JalneRo.Properties.Resources.Icon_Entry_16;
            this.btnAtualizarIBPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizarIBPT.Location = new System.Drawing.Point(3, 323);
            this.btnAtualizarIBPT.Name = "btnAtualizarIBPT";
            this.btnAtualizarIBPT.Size = new System.Drawing.Size(119, 25);
            this.btnAtualizarIBPT.TabIndex = 4;
            this.btnAtualizarIBPT.Text = "Atualizar tabela NCM";
            this.btnAtualizarIBPT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtualizarIBPT.UseVisualStyleBackColor = true;
            this.btnAtualizarIBPT.Click += new System.EventHandler(this.btnAtualizarIBPT_Click);
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.labelDefault7);
            this.groupBoxDefault4.Controls.Add(this.txtFonte);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(3, 270);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(232, 45);
            this.groupBoxDefault4.TabIndex = 1;
            this.groupBoxDefault4.TabStop = false;
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 19);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(37, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Fonte:";
            // 
            // txtFonte
            // 
            this.txtFonte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFonte.AutoState_User = false;
            this.txtFonte.BackColor = System.Drawing.SystemColors.Window;
            this.txtFonte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProdutoNCM, "Fonte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFonte.EnabledAnteriorBusca = false;
            this.txtFonte.Location = new System.Drawing.Point(49, 16);
            this.txtFonte.MaxLength = 50;
            this.txtFonte.Name = "txtFonte";
            this.txtFonte.Size = new System.Drawing.Size(177, 20);
            this.txtFonte.TabIndex = 1;
            this.txtFonte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFonte.ValorPadrao_User = "0";
            // 
            // codNcmDataGridViewTextBoxColumn
            // 
            this.codNcmDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codNcmDataGridViewTextBoxColumn.DataPropertyName = "CodNcm";
            this.codNcmDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codNcmDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.codNcmDataGridViewTextBoxColumn.Name = "codNcmDataGridViewTextBoxColumn";
            this.codNcmDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Execao
            // 
            this.Execao.DataPropertyName = "Excecao";
            this.Execao.ExportarParaExcel = true;
            this.Execao.HeaderText = "Ex";
            this.Execao.Name = "Execao";
            this.Execao.ToolTipText = "Exceção";
            this.Execao.Width = 40;
            // 
            // ValorTributosNacionalFederal
            // 
            this.ValorTributosNacionalFederal.DataPropertyName = "ValorTributosNacionalFederal";
            this.ValorTributosNacionalFederal.ExportarParaExcel = true;
            this.ValorTributosNacionalFederal.HeaderText = "Federal nac.";
            this.ValorTributosNacionalFederal.Name = "ValorTributosNacionalFederal";
            this.ValorTributosNacionalFederal.Width = 95;
            // 
            // ValorTributosImportadosFederal
            // 
            this.ValorTributosImportadosFederal.DataPropertyName = "ValorTributosImportadosFederal";
            this.ValorTributosImportadosFederal.ExportarParaExcel = true;
            this.ValorTributosImportadosFederal.HeaderText = "Federal imp.";
            this.ValorTributosImportadosFederal.Name = "ValorTributosImportadosFederal";
            this.ValorTributosImportadosFederal.Width = 95;
            // 
            // ValorTributosEstadual
            // 
            this.ValorTributosEstadual.DataPropertyName = "ValorTributosEstadual";
            this.ValorTributosEstadual.ExportarParaExcel = true;
            this.ValorTributosEstadual.HeaderText = "Estadual";
            this.ValorTributosEstadual.Name = "ValorTributosEstadual";
            this.ValorTributosEstadual.Width = 75;
            // 
            // ValorTributosMunicipal
            // 
            this.ValorTributosMunicipal.DataPropertyName = "ValorTributosMunicipal";
            this.ValorTributosMunicipal.ExportarParaExcel = true;
            this.ValorTributosMunicipal.HeaderText = "Municipal";
            this.ValorTributosMunicipal.Name = "ValorTributosMunicipal";
            this.ValorTributosMunicipal.Width = 75;
            // 
            // FrmConfigNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 351);
            this.Controls.Add(this.btnAtualizarIBPT);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.dtgConfigProdutoNCM);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnImportarExcel);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(580, 390);
            this.Name = "FrmConfigNcm";
            this.Text = "Configuração por NCM";
            this.Controls.SetChildIndex(this.btnImportarExcel, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgConfigProdutoNCM, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.btnAtualizarIBPT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfigProdutoNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProdutoNCM)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);

        }

        private FenvoVex.Componentes.DataGridViewChange dtgConfigProdutoNCM;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigProdutoNCM;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfiguracoes;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.ButtonDefault btnImportarExcel;
        private FenvoVex.Componentes.TextBoxDefault txtNovoBuscaNCM;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTributosDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtPosicaoAliqNac;
        private FenvoVex.Componentes.TextBoxDefault txtPosicaoNCM;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtNovoBuscaExcecaoNCM;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtFonte;
        private FenvoVex.Componentes.ButtonDefault btnAtualizarIBPT;
        private FenvoVex.Componentes.ToolTipDefault ttpAtualizarNCM;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codNcmDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Execao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTributosNacionalFederal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTributosImportadosFederal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTributosEstadual;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTributosMunicipal;
    }
}
