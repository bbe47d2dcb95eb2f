namespace JalneRo.Comercial.PedidoCondicional
{
    partial class FrmPedidoCondicional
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaVendedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsPedidoCondicional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioVendedorBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.dtpPrazo = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.chkTemPrazo = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtStatus = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdTotalRetorno = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdTotalVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdNoCliente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkUsaLeitorCodigoBarras = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtUn = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProdutoAInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtdAInserir = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.frmPedidoCondicionalBusca = new JalneRo.Comercial.PedidoCondicional.FrmPedidoCondicionalBusca();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoAInserir)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 410);
            this.pnlDefault.Size = new System.Drawing.Size(705, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaVendedor);
            this.groupBoxDefault1.Controls.Add(this.dtpPrazo);
            this.groupBoxDefault1.Controls.Add(this.dtpData);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaCliente);
            this.groupBoxDefault1.Controls.Add(this.chkTemPrazo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtStatus);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(697, 66);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaVendedor
            // 
            this.uscBuscaVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaVendedor.AutoState_User = true;
            this.uscBuscaVendedor.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaVendedor.CampoObrigatorio = true;
            this.uscBuscaVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPedidoCondicional, "VendedorDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaVendedor.EnabledAnteriorBusca = false;
            this.uscBuscaVendedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaVendedor.FrmModeloBusca = this.frmUsuarioVendedorBusca;
            this.uscBuscaVendedor.Location = new System.Drawing.Point(248, 38);
            this.uscBuscaVendedor.MostrarBotao = true;
            this.uscBuscaVendedor.Name = "uscBuscaVendedor";
            this.uscBuscaVendedor.ReadOnly_User = true;
            this.uscBuscaVendedor.Size = new System.Drawing.Size(281, 22);
            this.uscBuscaVendedor.TabIndex = 7;
            this.uscBuscaVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaVendedor.Visualizar_User += new System.EventHandler(this.uscBuscaVendedor_Visualizar_User);
            this.uscBuscaVendedor.Limpar_User += new System.EventHandler(this.uscBuscaVendedor_Limpar_User);
            // 
            // bdsPedidoCondicional
            // 
            this.bdsPedidoCondicional.DataSource = typeof(JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicionalFull);
            this.bdsPedidoCondicional.SupportsSorting_User = true;
            // 
            // frmUsuarioVendedorBusca
            // 
            this.frmUsuarioVendedorBusca.AbreFiltrado_User = true;
            this.frmUsuarioVendedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioVendedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioVendedorBusca.ClientSize = new System.Drawing.Size(509, 313);
            this.frmUsuarioVendedorBusca.FrmModeloBusca = null;
            this.frmUsuarioVendedorBusca.FrmOwner = null;
            this.frmUsuarioVendedorBusca.HelpKeyword_User = null;
            this.frmUsuarioVendedorBusca.KeyPreview = true;
            this.frmUsuarioVendedorBusca.Location = new System.Drawing.Point(457, 254);
            this.frmUsuarioVendedorBusca.MinimumSize = new System.Drawing.Size(525, 352);
            this.frmUsuarioVendedorBusca.Name = "frmUsuarioVendedorBusca";
            this.frmUsuarioVendedorBusca.ShowIcon = false;
            this.frmUsuarioVendedorBusca.ShowInTaskbar = false;
            this.frmUsuarioVendedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioVendedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioVendedorBusca.Text = "Buscar Vendedor";
            this.frmUsuarioVendedorBusca.Visible = false;
            this.frmUsuarioVendedorBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioVendedorBusca_btnInAltClick_user);
            // 
            // dtpPrazo
            // 
            this.dtpPrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPrazo.AutoState_User = false;
            this.dtpPrazo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsPedidoCondicional, "DataPrazoAcerto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPrazo.EnabledAnteriorBusca = false;
            this.dtpPrazo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPrazo.Location = new System.Drawing.Point(595, 14);
            this.dtpPrazo.Name = "dtpPrazo";
            this.dtpPrazo.Size = new System.Drawing.Size(96, 20);
            this.dtpPrazo.TabIndex = 9;
            this.dtpPrazo.Value = new System.DateTime(2017, 7, 7, 11, 14, 50, 940);
            // 
            // dtpData
            // 
            this.dtpData.AutoState_User = true;
            this.dtpData.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsPedidoCondicional, "DataHora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpData.EnabledAnteriorBusca = false;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(55, 39);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(126, 20);
            this.dtpData.TabIndex = 3;
            this.dtpData.Value = new System.DateTime(2017, 7, 7, 11, 21, 25, 173);
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPedidoCondicional, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(55, 13);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(126, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.CampoObrigatorio = true;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPedidoCondicional, "ClienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscBuscaCliente.Location = new System.Drawing.Point(248, 13);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = true;
            this.uscBuscaCliente.Size = new System.Drawing.Size(281, 22);
            this.uscBuscaCliente.TabIndex = 5;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCliente.Visualizar_User += new System.EventHandler(this.uscBuscaCliente_Visualizar_User);
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(322, 174);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // chkTemPrazo
            // 
            this.chkTemPrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTemPrazo.AutoSize = true;
            this.chkTemPrazo.AutoState_User = true;
            this.chkTemPrazo.BackColor = System.Drawing.Color.Transparent;
            this.chkTemPrazo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPedidoCondicional, "TemDataPrazoAcerto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemPrazo.EnabledAnteriorBusca = false;
            this.chkTemPrazo.Location = new System.Drawing.Point(536, 16);
            this.chkTemPrazo.Name = "chkTemPrazo";
            this.chkTemPrazo.Size = new System.Drawing.Size(56, 17);
            this.chkTemPrazo.TabIndex = 8;
            this.chkTemPrazo.Text = "Prazo:";
            this.chkTemPrazo.UseVisualStyleBackColor = false;
            this.chkTemPrazo.CheckedChanged += new System.EventHandler(this.chkTemPrazo_CheckedChanged);
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(6, 16);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(43, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Código:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(187, 42);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(56, 13);
            this.labelDefault6.TabIndex = 6;
            this.labelDefault6.Text = "Vendedor:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(16, 42);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(33, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Data:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(549, 42);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(40, 13);
            this.labelDefault4.TabIndex = 10;
            this.labelDefault4.Text = "Status:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(201, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 4;
            this.labelDefault1.Text = "Cliente:";
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.AutoState_User = false;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Control;
            this.txtStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPedidoCondicional, "StatusDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtStatus.EnabledAnteriorBusca = false;
            this.txtStatus.Location = new System.Drawing.Point(595, 39);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(96, 20);
            this.txtStatus.TabIndex = 11;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "Pendente";
            this.txtStatus.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtStatus.ValorPadrao_User = "0";
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsPedidoCondicional;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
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
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn,
            this.qtdCondicionalDataGridViewTextBoxColumn,
            this.QtdTotalRetorno,
            this.QtdTotalVenda,
            this.QtdNoCliente});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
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
            this.dtgItens.Location = new System.Drawing.Point(4, 127);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(697, 207);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 2;
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Width = 65;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidadeProduto";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Name = "descricaoUnidadeProdutoDataGridViewTextBoxColumn";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Width = 48;
            // 
            // qtdCondicionalDataGridViewTextBoxColumn
            // 
            this.qtdCondicionalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.qtdCondicionalDataGridViewTextBoxColumn.DataPropertyName = "QtdCondicional";
            this.qtdCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdCondicionalDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdCondicionalDataGridViewTextBoxColumn.HeaderText = "Qtd.";
            this.qtdCondicionalDataGridViewTextBoxColumn.Name = "qtdCondicionalDataGridViewTextBoxColumn";
            this.qtdCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdCondicionalDataGridViewTextBoxColumn.ToolTipText = "Quantidade condicional";
            this.qtdCondicionalDataGridViewTextBoxColumn.Width = 52;
            // 
            // QtdTotalRetorno
            // 
            this.QtdTotalRetorno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.QtdTotalRetorno.DataPropertyName = "QtdTotalRetornoDisplay";
            this.QtdTotalRetorno.ExportarParaExcel = true;
            this.QtdTotalRetorno.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdTotalRetorno.HeaderText = "Retorno";
            this.QtdTotalRetorno.Name = "QtdTotalRetorno";
            this.QtdTotalRetorno.ReadOnly = true;
            this.QtdTotalRetorno.ToolTipText = "Quantidade total de retorno";
            this.QtdTotalRetorno.Visible = false;
            this.QtdTotalRetorno.Width = 70;
            // 
            // QtdTotalVenda
            // 
            this.QtdTotalVenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.QtdTotalVenda.DataPropertyName = "QtdTotalVendaDisplay";
            this.QtdTotalVenda.ExportarParaExcel = true;
            this.QtdTotalVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdTotalVenda.HeaderText = "Venda";
            this.QtdTotalVenda.Name = "QtdTotalVenda";
            this.QtdTotalVenda.ReadOnly = true;
            this.QtdTotalVenda.ToolTipText = "Quantidade total de venda";
            this.QtdTotalVenda.Visible = false;
            this.QtdTotalVenda.Width = 63;
            // 
            // QtdNoCliente
            // 
            this.QtdNoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.QtdNoCliente.DataPropertyName = "QtdNoCliente";
            this.QtdNoCliente.ExportarParaExcel = true;
            this.QtdNoCliente.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdNoCliente.HeaderText = "No cliente";
            this.QtdNoCliente.Name = "QtdNoCliente";
            this.QtdNoCliente.ReadOnly = true;
            this.QtdNoCliente.ToolTipText = "Quantidade no cliente";
            this.QtdNoCliente.Visible = false;
            this.QtdNoCliente.Width = 80;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkUsaLeitorCodigoBarras);
            this.groupBoxDefault2.Controls.Add(this.txtUn);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.dupQtdAInserir);
            this.groupBoxDefault2.Controls.Add(this.btnInserir);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 71);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(697, 50);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Adicionar Item:";
            // 
            // chkUsaLeitorCodigoBarras
            // 
            this.chkUsaLeitorCodigoBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsaLeitorCodigoBarras.AutoSize = true;
            this.chkUsaLeitorCodigoBarras.AutoState_User = true;
            this.chkUsaLeitorCodigoBarras.BackColor = System.Drawing.Color.Transparent;
            this.chkUsaLeitorCodigoBarras.Checked = true;
            this.chkUsaLeitorCodigoBarras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUsaLeitorCodigoBarras.EnabledAnteriorBusca = false;
            this.chkUsaLeitorCodigoBarras.Location = new System.Drawing.Point(532, 20);
            this.chkUsaLeitorCodigoBarras.Name = "chkUsaLeitorCodigoBarras";
            this.chkUsaLeitorCodigoBarras.Size = new System.Drawing.Size(159, 17);
            this.chkUsaLeitorCodigoBarras.TabIndex = 7;
            this.chkUsaLeitorCodigoBarras.Text = "Usar leitor de cód. de barras";
            this.chkUsaLeitorCodigoBarras.UseVisualStyleBackColor = false;
            // 
            // txtUn
            // 
            this.txtUn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoAInserir, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(315, 18);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(35, 20);
            this.txtUn.TabIndex = 3;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // bdsProdutoAInserir
            // 
            this.bdsProdutoAInserir.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoAInserir.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(284, 21);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 2;
            this.labelDefault11.Text = "UN:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.EnabledAnteriorBusca = false;
            this.dupQtdAInserir.Location = new System.Drawing.Point(391, 19);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.ReadOnly = true;
            this.dupQtdAInserir.Size = new System.Drawing.Size(61, 20);
            this.dupQtdAInserir.TabIndex = 5;
            this.dupQtdAInserir.Text = "1";
            this.dupQtdAInserir.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtdAInserir.ValorPadrao_User = "1";
            this.dupQtdAInserir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtdAInserir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtdAInserir_KeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(458, 17);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(62, 23);
            this.btnInserir.TabIndex = 6;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(356, 21);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(30, 13);
            this.labelDefault7.TabIndex = 4;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoAInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(57, 17);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new System.Drawing.Size(221, 22);
            this.uscBuscaProduto.TabIndex = 1;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(310, 176);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            this.frmProdutoBusca.VisibleChanged += new System.EventHandler(this.frmProdutoBusca_VisibleChanged);
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPedidoCondicional, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(6, 15);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(685, 45);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtObs);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(4, 340);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(697, 66);
            this.groupBoxDefault3.TabIndex = 3;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Observação:";
            // 
            // frmPedidoCondicionalBusca
            // 
            this.frmPedidoCondicionalBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPedidoCondicionalBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPedidoCondicionalBusca.ClientSize = new System.Drawing.Size(772, 459);
            this.frmPedidoCondicionalBusca.FrmModeloBusca = null;
            this.frmPedidoCondicionalBusca.FrmOwner = this;
            this.frmPedidoCondicionalBusca.HelpKeyword_User = null;
            this.frmPedidoCondicionalBusca.KeyPreview = true;
            this.frmPedidoCondicionalBusca.Location = new System.Drawing.Point(326, 181);
            this.frmPedidoCondicionalBusca.MinimumSize = new System.Drawing.Size(788, 498);
            this.frmPedidoCondicionalBusca.Name = "frmPedidoCondicionalBusca";
            this.frmPedidoCondicionalBusca.ShowIcon = false;
            this.frmPedidoCondicionalBusca.ShowInTaskbar = false;
            this.frmPedidoCondicionalBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPedidoCondicionalBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPedidoCondicionalBusca.Text = "Buscar Pedido Condicional";
            this.frmPedidoCondicionalBusca.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimir.AutoState_User = false;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(45, 412);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(106, 25);
            this.btnImprimir.TabIndex = 4;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir pedido";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FrmPedidoCondicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsPedidoCondicional;
            this.ClientSize = new System.Drawing.Size(705, 440);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmPedidoCondicionalBusca;
            this.MinimumSize = new System.Drawing.Size(721, 479);
            this.Name = "FrmPedidoCondicional";
            this.Text = "Pedido Condicional";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoAInserir)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsPedidoCondicional;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkUsaLeitorCodigoBarras;
        private FenvoVex.Componentes.TextBoxDefault txtUn;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdAInserir;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.CheckBoxDefault chkTemPrazo;
        private FenvoVex.Componentes.DateTimePickerDefault dtpPrazo;
        private FenvoVex.Componentes.DateTimePickerDefault dtpData;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.UserControlBusca uscBuscaVendedor;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtStatus;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioVendedorBusca;
        private FrmPedidoCondicionalBusca frmPedidoCondicionalBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoAInserir;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdTotalRetorno;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdTotalVenda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdNoCliente;
        private FenvoVex.Componentes.ButtonDefault btnImprimir;
    }
}
