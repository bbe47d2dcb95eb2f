namespace FenvoVex.Componentes.Controles.Endereco
{
    partial class UserControlEndereco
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsEnderecos = new BindingSourceDefault(this.components);
            this.bdsEnderecoLista = new BindingSourceDefault(this.components);
            this.txtPontoReferencia = new TextBoxDefault();
            this.txtBairro = new TextBoxDefault();
            this.txtNumero = new TextBoxDefault();
            this.txtLogradouro = new TextBoxDefault();
            this.labelDefault9 = new LabelDefault();
            this.labelDefault8 = new LabelDefault();
            this.labelDefault7 = new LabelDefault();
            this.labelDefault5 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            this.labelDefault3 = new LabelDefault();
            this.txtSite = new TextBoxDefault();
            this.txtEmail = new TextBoxDefault();
            this.labelDefault13 = new LabelDefault();
            this.labelDefault12 = new LabelDefault();
            this.gbxEnderecos = new GroupBoxDefault();
            this.labelDefault6 = new LabelDefault();
            this.txtComplemento = new TextBoxDefault();
            this.uscBuscaCidade = new UserControlBusca();
            this.userControlInAltDel1 = new UserControlInAltDel();
            this.dtgEnderecos = new DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnderecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnderecoLista)).BeginInit();
            this.gbxEnderecos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEnderecos)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsEnderecos
            // 
            this.bdsEnderecos.DataMember = "Enderecos";
            this.bdsEnderecos.DataSource = this.bdsEnderecoLista;
            this.bdsEnderecos.SupportsSorting_User = true;
            // 
            // bdsEnderecoLista
            // 
            this.bdsEnderecoLista.DataSource = typeof(ClsEnderecoLista);
            this.bdsEnderecoLista.SupportsSorting_User = true;
            // 
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtPontoReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "PontoReferencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(221, 127);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.ReadOnly = true;
            this.txtPontoReferencia.Size = new System.Drawing.Size(129, 20);
            this.txtPontoReferencia.TabIndex = 13;
            this.txtPontoReferencia.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(187, 73);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(163, 20);
            this.txtBairro.TabIndex = 7;
            this.txtBairro.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(64, 73);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(74, 20);
            this.txtNumero.TabIndex = 5;
            this.txtNumero.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(64, 47);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.ReadOnly = true;
            this.txtLogradouro.Size = new System.Drawing.Size(286, 20);
            this.txtLogradouro.TabIndex = 3;
            this.txtLogradouro.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(172, 130);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(43, 13);
            this.labelDefault9.TabIndex = 12;
            this.labelDefault9.Text = "P. Ref.:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(27, 23);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(31, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "CEP:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(144, 76);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(37, 13);
            this.labelDefault7.TabIndex = 6;
            this.labelDefault7.Text = "Bairro:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(11, 76);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(47, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Número:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(12, 51);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(46, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Lograd.:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(15, 105);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(43, 13);
            this.labelDefault3.TabIndex = 8;
            this.labelDefault3.Text = "Cidade:";
            // 
            // txtSite
            // 
            this.txtSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSite.AutoState_User = true;
            this.txtSite.BackColor = System.Drawing.SystemColors.Control;
            this.txtSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSite.EnabledAnteriorBusca = false;
            this.txtSite.Location = new System.Drawing.Point(64, 179);
            this.txtSite.Name = "txtSite";
            this.txtSite.ReadOnly = true;
            this.txtSite.Size = new System.Drawing.Size(286, 20);
            this.txtSite.TabIndex = 17;
            this.txtSite.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtSite.ValorPadrao_User = "0";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(64, 153);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(286, 20);
            this.txtEmail.TabIndex = 15;
            this.txtEmail.TipoValor_User = TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(30, 182);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(28, 13);
            this.labelDefault13.TabIndex = 16;
            this.labelDefault13.Text = "Site:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(20, 156);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(38, 13);
            this.labelDefault12.TabIndex = 14;
            this.labelDefault12.Text = "E-mail:";
            // 
            // gbxEnderecos
            // 
            this.gbxEnderecos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEnderecos.AutoState_User = false;
            this.gbxEnderecos.Controls.Add(this.uscCep);
            this.gbxEnderecos.Controls.Add(this.labelDefault6);
            this.gbxEnderecos.Controls.Add(this.txtComplemento);
            this.gbxEnderecos.Controls.Add(this.uscBuscaCidade);
            this.gbxEnderecos.Controls.Add(this.txtBairro);
            this.gbxEnderecos.Controls.Add(this.txtSite);
            this.gbxEnderecos.Controls.Add(this.labelDefault3);
            this.gbxEnderecos.Controls.Add(this.txtEmail);
            this.gbxEnderecos.Controls.Add(this.labelDefault4);
            this.gbxEnderecos.Controls.Add(this.labelDefault13);
            this.gbxEnderecos.Controls.Add(this.labelDefault5);
            this.gbxEnderecos.Controls.Add(this.labelDefault12);
            this.gbxEnderecos.Controls.Add(this.labelDefault7);
            this.gbxEnderecos.Controls.Add(this.txtPontoReferencia);
            this.gbxEnderecos.Controls.Add(this.labelDefault8);
            this.gbxEnderecos.Controls.Add(this.labelDefault9);
            this.gbxEnderecos.Controls.Add(this.txtNumero);
            this.gbxEnderecos.Controls.Add(this.txtLogradouro);
            this.gbxEnderecos.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsEnderecoLista, "TemEndereco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxEnderecos.EnabledAnteriorBusca = false;
            this.gbxEnderecos.Location = new System.Drawing.Point(179, 3);
            this.gbxEnderecos.Name = "gbxEnderecos";
            this.gbxEnderecos.Size = new System.Drawing.Size(361, 209);
            this.gbxEnderecos.TabIndex = 1;
            this.gbxEnderecos.TabStop = false;
            this.gbxEnderecos.Text = "Endereço";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(18, 130);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(40, 13);
            this.labelDefault6.TabIndex = 10;
            this.labelDefault6.Text = "Comp.:";
            // 
            // txtComplemento
            // 
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Control;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(64, 127);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(102, 20);
            this.txtComplemento.TabIndex = 11;
            this.txtComplemento.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.CampoObrigatorio = true;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecos, "CidadeNome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = null;
            this.uscBuscaCidade.Location = new System.Drawing.Point(64, 99);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = true;
            this.uscBuscaCidade.Size = new System.Drawing.Size(286, 22);
            this.uscBuscaCidade.TabIndex = 9;
            this.uscBuscaCidade.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(87, 182);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgEnderecos;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 2;
            // 
            // dtgEnderecos
            // 
            this.dtgEnderecos.AllowUserToAddRows = false;
            this.dtgEnderecos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEnderecos.AllowUserToResizeRows = false;
            this.dtgEnderecos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgEnderecos.AutoGenerateColumns = false;
            this.dtgEnderecos.AutoState_User = true;
            this.dtgEnderecos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEnderecos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEnderecos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEnderecos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEnderecos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEnderecos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEnderecos.ColumnHeadersVisible = false;
            this.dtgEnderecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.dtgEnderecos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEnderecos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEnderecos.DataSource = this.bdsEnderecos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEnderecos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEnderecos.EnabledAnteriorBusca = false;
            this.dtgEnderecos.Location = new System.Drawing.Point(3, 9);
            this.dtgEnderecos.Name = "dtgEnderecos";
            this.dtgEnderecos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEnderecos.RowHeadersWidth = 25;
            this.dtgEnderecos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEnderecos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEnderecos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEnderecos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEnderecos.Size = new System.Drawing.Size(170, 166);
            this.dtgEnderecos.StandardTab = true;
            this.dtgEnderecos.TabIndex = 0;
            this.dtgEnderecos.AddNewItem_User += new System.EventHandler(this.dtgEnderecos_AddNewItem_User);
            this.dtgEnderecos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgEnderecos_RowRemoving_User);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsEnderecos, "CEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(64, 19);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 1;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // UserControlEndereco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dtgEnderecos);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.gbxEnderecos);
            this.MinimumSize = new System.Drawing.Size(540, 215);
            this.Name = "UserControlEndereco";
            this.Size = new System.Drawing.Size(540, 215);
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnderecoLista)).EndInit();
            this.gbxEnderecos.ResumeLayout(false);
            this.gbxEnderecos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEnderecos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BindingSourceDefault bdsEnderecoLista;
        private BindingSourceDefault bdsEnderecos;
        private TextBoxDefault txtPontoReferencia;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtLogradouro;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSite;
        private TextBoxDefault txtEmail;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault12;
        private GroupBoxDefault gbxEnderecos;
        private UserControlBusca uscBuscaCidade;
        private UserControlInAltDel userControlInAltDel1;
        private DataGridViewChange dtgEnderecos;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtComplemento;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
    }
}
