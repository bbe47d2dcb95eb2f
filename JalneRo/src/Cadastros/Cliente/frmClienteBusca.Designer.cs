namespace JalneRo.Cadastros.Cliente
{
    partial class FrmClienteBusca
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            bdsClientes = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            txtNome = new FenvoVex.Componentes.TextBoxDefault();
            dtgClientes = new FenvoVex.Componentes.DataGridViewBusca();
            dataGridViewCheckBoxColumnSelect38 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmExtratoFinanceiro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExtratoSimples = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExtratoCompleto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            dataGridViewCheckBoxColumnSelect37 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            tsmVisualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            dataGridViewCheckBoxColumnSelect36 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect35 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect34 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect33 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect32 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect31 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect30 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect29 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect28 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect27 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect26 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect25 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect24 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect23 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect22 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect21 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect20 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect19 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect18 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect17 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect16 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect15 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect14 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect13 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect12 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect11 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect10 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect9 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect8 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect7 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmCidadeBusca = new Cadastros.Cidade.FrmCidadeBusca();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            txtApelido = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            cmbOpcaoFiltro = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
            txtFiltroLive = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            uscCidadeBusca = new FenvoVex.Componentes.UserControlBusca();
            txtCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            btnNovoCliente = new FenvoVex.Componentes.ButtonDefault();
            btnClienteNaoCadastrado = new FenvoVex.Componentes.ButtonDefault();
            dataGridViewCheckBoxColumnSelect39 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            colRazaoSocial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            colApelido = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            FonesDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            PontosFidelidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            gbxResultadosBusca.SuspendLayout();
            gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsClientes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgClientes).BeginInit();
            cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsCidade).BeginInit();
            SuspendLayout();
            // 
            // btnShowFiltros
            // 
            btnShowFiltros.Location = new System.Drawing.Point(415, 0);
            // 
            // gbxResultadosBusca
            // 
            gbxResultadosBusca.Controls.Add(dtgClientes);
            gbxResultadosBusca.Location = new System.Drawing.Point(4, 114);
            gbxResultadosBusca.Size = new System.Drawing.Size(825, 322);
            gbxResultadosBusca.TabIndex = 5;
            gbxResultadosBusca.Text = "Clientes:";
            // 
            // gbxFiltros
            // 
            gbxFiltros.Controls.Add(txtCpfCnpj);
            gbxFiltros.Controls.Add(labelDefault7);
            gbxFiltros.Controls.Add(uscCidadeBusca);
            gbxFiltros.Controls.Add(labelDefault3);
            gbxFiltros.Controls.Add(txtCodigo);
            gbxFiltros.Controls.Add(labelDefault1);
            gbxFiltros.Controls.Add(txtNome);
            gbxFiltros.Controls.Add(cmbOpcaoFiltro);
            gbxFiltros.Controls.Add(labelDefault2);
            gbxFiltros.Controls.Add(txtRazaoSocial);
            gbxFiltros.Controls.Add(txtApelido);
            gbxFiltros.Controls.Add(labelDefault6);
            gbxFiltros.Controls.Add(labelDefault5);
            gbxFiltros.Controls.Add(labelDefault4);
            gbxFiltros.Controls.Add(chkVerInativos);
            gbxFiltros.Size = new System.Drawing.Size(825, 105);
            gbxFiltros.TabIndex = 4;
            gbxFiltros.Controls.SetChildIndex(chkVerInativos, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault4, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault5, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault6, 0);
            gbxFiltros.Controls.SetChildIndex(txtApelido, 0);
            gbxFiltros.Controls.SetChildIndex(txtRazaoSocial, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault2, 0);
            gbxFiltros.Controls.SetChildIndex(cmbOpcaoFiltro, 0);
            gbxFiltros.Controls.SetChildIndex(txtNome, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault1, 0);
            gbxFiltros.Controls.SetChildIndex(txtCodigo, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault3, 0);
            gbxFiltros.Controls.SetChildIndex(uscCidadeBusca, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault7, 0);
            gbxFiltros.Controls.SetChildIndex(txtCpfCnpj, 0);
            gbxFiltros.Controls.SetChildIndex(pnlBtnBuscar, 0);
            // 
            // pnlBtnBuscar
            // 
            pnlBtnBuscar.Location = new System.Drawing.Point(752, 73);
            pnlBtnBuscar.TabIndex = 15;
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 442);
            pnlDefault.Size = new System.Drawing.Size(833, 30);
            pnlDefault.TabIndex = 3;
            // 
            // bdsClientes
            // 
            bdsClientes.DataSource = typeof(ClsCliente);
            bdsClientes.SupportsSorting_User = true; 
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true; 
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(32, 24);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(43, 13);
            labelDefault1.TabIndex = 0;
            labelDefault1.Text = "Código:";
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true; 
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(37, 50);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(38, 13);
            labelDefault2.TabIndex = 6;
            labelDefault2.Text = "Nome:";
            // 
            // chkVerInativos
            // 
            chkVerInativos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkVerInativos.AutoSize = true;
            chkVerInativos.AutoState_User = true; 
            chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            chkVerInativos.EnabledAnteriorBusca = false;
            chkVerInativos.Location = new System.Drawing.Point(737, 23);
            chkVerInativos.Name = "chkVerInativos";
            chkVerInativos.Size = new System.Drawing.Size(81, 17);
            chkVerInativos.TabIndex = 5;
            chkVerInativos.Text = "Ver inativos";
            chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // txtCodigo
            // 
            txtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCodigo.AutoState_User = true; 
            txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            txtCodigo.EnabledAnteriorBusca = false;
            txtCodigo.Location = new System.Drawing.Point(81, 21);
            txtCodigo.MaxLength = 18;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(144, 20);
            txtCodigo.TabIndex = 0;
            txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            txtCodigo.ValorPadrao_User = "";
            // 
            // txtNome
            // 
            txtNome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNome.AutoState_User = true; 
            txtNome.BackColor = System.Drawing.SystemColors.Window;
            txtNome.EnabledAnteriorBusca = false;
            txtNome.Location = new System.Drawing.Point(81, 47);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(381, 20);
            txtNome.TabIndex = 7;
            txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            txtNome.ValorPadrao_User = "0";
            // 
            // dtgClientes
            // 
            dtgClientes.AllowUserToAddRows = false;
            dtgClientes.AllowUserToDeleteRows = false;
            dtgClientes.AllowUserToOrderColumns = true;
            dtgClientes.AllowUserToResizeRows = false;
            dtgClientes.AutoGenerateColumns = false;
            dtgClientes.AutoState_User = true; 
            dtgClientes.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgClientes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgClientes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewCheckBoxColumnSelect39, codigoDataGridViewTextBoxColumn, nomeDataGridViewTextBoxColumn, colRazaoSocial, colApelido, FonesDisplay, PontosFidelidade, inativoDataGridViewCheckBoxColumn });
            dtgClientes.ContextMenuStrip = cmsOpcoes;
            dtgClientes.DataSource = bdsClientes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(23, 44, 104);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgClientes.DefaultCellStyle = dataGridViewCellStyle2;
            dtgClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgClientes.EnabledAnteriorBusca = false;
            dtgClientes.HabilitarConfiguracoesColunas = true;
            dtgClientes.Location = new System.Drawing.Point(10, 16);
            dtgClientes.MultiSelect = false;
            dtgClientes.Name = "dtgClientes";
            dtgClientes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgClientes.RowHeadersVisible = false;
            dtgClientes.RowHeadersWidth = 25;
            dtgClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgClientes.Size = new System.Drawing.Size(805, 296);
            dtgClientes.StandardTab = true;
            dtgClientes.TabIndex = 0;
            dtgClientes.TabStop = false;
            dataGridViewCheckBoxColumnSelect38.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect38.Frozen = true;
            dataGridViewCheckBoxColumnSelect38.HeaderText = "";
            dataGridViewCheckBoxColumnSelect38.Name = "dataGridViewCheckBoxColumnSelect38";
            dataGridViewCheckBoxColumnSelect38.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect38.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect38.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect38.Visible = false;
            dataGridViewCheckBoxColumnSelect38.Width = 30; 
            // 
            // cmsOpcoes
            // 
            cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmExtratoFinanceiro });
            cmsOpcoes.Name = "cmsOpcoes";
            cmsOpcoes.Size = new System.Drawing.Size(168, 54);
            // 
            // tsmExtratoFinanceiro
            // 
            tsmExtratoFinanceiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmExtratoSimples, tsmExtratoCompleto });
            tsmExtratoFinanceiro.Image = Properties.Resources.tabela_preco_32;
            tsmExtratoFinanceiro.Name = "tsmExtratoFinanceiro";
            tsmExtratoFinanceiro.Size = new System.Drawing.Size(167, 22);
            tsmExtratoFinanceiro.Text = "&Extrato financeiro"; 
            // 
            // tsmExtratoSimples
            // 
            tsmExtratoSimples.Name = "tsmExtratoSimples";
            tsmExtratoSimples.Size = new System.Drawing.Size(127, 22);
            tsmExtratoSimples.Text = "&Simples";
            tsmExtratoSimples.Click += tsmExtratoSimples_Click;
            // 
            // tsmExtratoCompleto
            // 
            tsmExtratoCompleto.Name = "tsmExtratoCompleto";
            tsmExtratoCompleto.Size = new System.Drawing.Size(127, 22);
            tsmExtratoCompleto.Text = "&Completo";
            tsmExtratoCompleto.Click += tsmExtratoCompleto_Click;
            // 
            // dataGridViewCheckBoxColumnSelect37
            // 
            dataGridViewCheckBoxColumnSelect37.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect37.Frozen = true;
            dataGridViewCheckBoxColumnSelect37.HeaderText = "";
            dataGridViewCheckBoxColumnSelect37.Name = "dataGridViewCheckBoxColumnSelect37";
            dataGridViewCheckBoxColumnSelect37.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect37.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect37.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect37.Visible = false;
            dataGridViewCheckBoxColumnSelect37.Width = 30;
            // 
            // tsmVisualizar
            // 
            tsmVisualizar.Image = Properties.Resources.eye_16;
            tsmVisualizar.Name = "tsmVisualizar";
            tsmVisualizar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            tsmVisualizar.Size = new System.Drawing.Size(167, 22);
            tsmVisualizar.Text = "&Visualizar";
            // 
            // dataGridViewCheckBoxColumnSelect36
            // 
            dataGridViewCheckBoxColumnSelect36.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect36.Frozen = true;
            dataGridViewCheckBoxColumnSelect36.HeaderText = "";
            dataGridViewCheckBoxColumnSelect36.Name = "dataGridViewCheckBoxColumnSelect36";
            dataGridViewCheckBoxColumnSelect36.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect36.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect36.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect36.Visible = false;
            dataGridViewCheckBoxColumnSelect36.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect35
            // 
            dataGridViewCheckBoxColumnSelect35.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect35.Frozen = true;
            dataGridViewCheckBoxColumnSelect35.HeaderText = "";
            dataGridViewCheckBoxColumnSelect35.Name = "dataGridViewCheckBoxColumnSelect35";
            dataGridViewCheckBoxColumnSelect35.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect35.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect35.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect35.Visible = false;
            dataGridViewCheckBoxColumnSelect35.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect34
            // 
            dataGridViewCheckBoxColumnSelect34.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect34.Frozen = true;
            dataGridViewCheckBoxColumnSelect34.HeaderText = "";
            dataGridViewCheckBoxColumnSelect34.Name = "dataGridViewCheckBoxColumnSelect34";
            dataGridViewCheckBoxColumnSelect34.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect34.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect34.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect34.Visible = false;
            dataGridViewCheckBoxColumnSelect34.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect33
            // 
            dataGridViewCheckBoxColumnSelect33.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect33.Frozen = true;
            dataGridViewCheckBoxColumnSelect33.HeaderText = "";
            dataGridViewCheckBoxColumnSelect33.Name = "dataGridViewCheckBoxColumnSelect33";
            dataGridViewCheckBoxColumnSelect33.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect33.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect33.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect33.Visible = false;
            dataGridViewCheckBoxColumnSelect33.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect32
            // 
            dataGridViewCheckBoxColumnSelect32.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect32.Frozen = true;
            dataGridViewCheckBoxColumnSelect32.HeaderText = "";
            dataGridViewCheckBoxColumnSelect32.Name = "dataGridViewCheckBoxColumnSelect32";
            dataGridViewCheckBoxColumnSelect32.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect32.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect32.Visible = false;
            dataGridViewCheckBoxColumnSelect32.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect31
            // 
            dataGridViewCheckBoxColumnSelect31.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect31.Frozen = true;
            dataGridViewCheckBoxColumnSelect31.HeaderText = "";
            dataGridViewCheckBoxColumnSelect31.Name = "dataGridViewCheckBoxColumnSelect31";
            dataGridViewCheckBoxColumnSelect31.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect31.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect31.Visible = false;
            dataGridViewCheckBoxColumnSelect31.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect30
            // 
            dataGridViewCheckBoxColumnSelect30.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect30.Frozen = true;
            dataGridViewCheckBoxColumnSelect30.HeaderText = "";
            dataGridViewCheckBoxColumnSelect30.Name = "dataGridViewCheckBoxColumnSelect30";
            dataGridViewCheckBoxColumnSelect30.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect30.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect30.Visible = false;
            dataGridViewCheckBoxColumnSelect30.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect29
            // 
            dataGridViewCheckBoxColumnSelect29.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect29.Frozen = true;
            dataGridViewCheckBoxColumnSelect29.HeaderText = "";
            dataGridViewCheckBoxColumnSelect29.Name = "dataGridViewCheckBoxColumnSelect29";
            dataGridViewCheckBoxColumnSelect29.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect29.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect29.Visible = false;
            dataGridViewCheckBoxColumnSelect29.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect28
            // 
            dataGridViewCheckBoxColumnSelect28.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect28.Frozen = true;
            dataGridViewCheckBoxColumnSelect28.HeaderText = "";
            dataGridViewCheckBoxColumnSelect28.Name = "dataGridViewCheckBoxColumnSelect28";
            dataGridViewCheckBoxColumnSelect28.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect28.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect28.Visible = false;
            dataGridViewCheckBoxColumnSelect28.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect27
            // 
            dataGridViewCheckBoxColumnSelect27.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect27.Frozen = true;
            dataGridViewCheckBoxColumnSelect27.HeaderText = "";
            dataGridViewCheckBoxColumnSelect27.Name = "dataGridViewCheckBoxColumnSelect27";
            dataGridViewCheckBoxColumnSelect27.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect27.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect27.Visible = false;
            dataGridViewCheckBoxColumnSelect27.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect26
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCheckBoxColumnSelect26.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCheckBoxColumnSelect26.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect26.Frozen = true;
            dataGridViewCheckBoxColumnSelect26.HeaderText = "";
            dataGridViewCheckBoxColumnSelect26.Name = "dataGridViewCheckBoxColumnSelect26";
            dataGridViewCheckBoxColumnSelect26.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect26.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect26.Visible = false;
            dataGridViewCheckBoxColumnSelect26.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect25
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle4.NullValue = false;
            dataGridViewCheckBoxColumnSelect25.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCheckBoxColumnSelect25.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect25.Frozen = true;
            dataGridViewCheckBoxColumnSelect25.HeaderText = "";
            dataGridViewCheckBoxColumnSelect25.Name = "dataGridViewCheckBoxColumnSelect25";
            dataGridViewCheckBoxColumnSelect25.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect25.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect25.Visible = false;
            dataGridViewCheckBoxColumnSelect25.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect24
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCheckBoxColumnSelect24.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCheckBoxColumnSelect24.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect24.Frozen = true;
            dataGridViewCheckBoxColumnSelect24.HeaderText = "";
            dataGridViewCheckBoxColumnSelect24.Name = "dataGridViewCheckBoxColumnSelect24";
            dataGridViewCheckBoxColumnSelect24.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect24.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect24.Visible = false;
            dataGridViewCheckBoxColumnSelect24.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect23
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle6.NullValue = false;
            dataGridViewCheckBoxColumnSelect23.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCheckBoxColumnSelect23.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect23.Frozen = true;
            dataGridViewCheckBoxColumnSelect23.HeaderText = "";
            dataGridViewCheckBoxColumnSelect23.Name = "dataGridViewCheckBoxColumnSelect23";
            dataGridViewCheckBoxColumnSelect23.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect23.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect23.Visible = false;
            dataGridViewCheckBoxColumnSelect23.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect22
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCheckBoxColumnSelect22.DefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCheckBoxColumnSelect22.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect22.Frozen = true;
            dataGridViewCheckBoxColumnSelect22.HeaderText = "";
            dataGridViewCheckBoxColumnSelect22.Name = "dataGridViewCheckBoxColumnSelect22";
            dataGridViewCheckBoxColumnSelect22.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect22.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect22.Visible = false;
            dataGridViewCheckBoxColumnSelect22.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect21
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle8.NullValue = false;
            dataGridViewCheckBoxColumnSelect21.DefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCheckBoxColumnSelect21.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect21.Frozen = true;
            dataGridViewCheckBoxColumnSelect21.HeaderText = "";
            dataGridViewCheckBoxColumnSelect21.Name = "dataGridViewCheckBoxColumnSelect21";
            dataGridViewCheckBoxColumnSelect21.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect21.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect21.Visible = false;
            dataGridViewCheckBoxColumnSelect21.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect20
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle9.NullValue = false;
            dataGridViewCheckBoxColumnSelect20.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCheckBoxColumnSelect20.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect20.Frozen = true;
            dataGridViewCheckBoxColumnSelect20.HeaderText = "";
            dataGridViewCheckBoxColumnSelect20.Name = "dataGridViewCheckBoxColumnSelect20";
            dataGridViewCheckBoxColumnSelect20.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect20.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect20.Visible = false;
            dataGridViewCheckBoxColumnSelect20.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect19
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle10.NullValue = false;
            dataGridViewCheckBoxColumnSelect19.DefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewCheckBoxColumnSelect19.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect19.Frozen = true;
            dataGridViewCheckBoxColumnSelect19.HeaderText = "";
            dataGridViewCheckBoxColumnSelect19.Name = "dataGridViewCheckBoxColumnSelect19";
            dataGridViewCheckBoxColumnSelect19.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect19.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect19.Visible = false;
            dataGridViewCheckBoxColumnSelect19.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect18
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle11.NullValue = false;
            dataGridViewCheckBoxColumnSelect18.DefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCheckBoxColumnSelect18.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect18.Frozen = true;
            dataGridViewCheckBoxColumnSelect18.HeaderText = "";
            dataGridViewCheckBoxColumnSelect18.Name = "dataGridViewCheckBoxColumnSelect18";
            dataGridViewCheckBoxColumnSelect18.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect18.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect18.Visible = false;
            dataGridViewCheckBoxColumnSelect18.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect17
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCheckBoxColumnSelect17.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewCheckBoxColumnSelect17.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect17.Frozen = true;
            dataGridViewCheckBoxColumnSelect17.HeaderText = "";
            dataGridViewCheckBoxColumnSelect17.Name = "dataGridViewCheckBoxColumnSelect17";
            dataGridViewCheckBoxColumnSelect17.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect17.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect17.Visible = false;
            dataGridViewCheckBoxColumnSelect17.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect16
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle13.NullValue = false;
            dataGridViewCheckBoxColumnSelect16.DefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewCheckBoxColumnSelect16.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect16.Frozen = true;
            dataGridViewCheckBoxColumnSelect16.HeaderText = "";
            dataGridViewCheckBoxColumnSelect16.Name = "dataGridViewCheckBoxColumnSelect16";
            dataGridViewCheckBoxColumnSelect16.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect16.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect16.Visible = false;
            dataGridViewCheckBoxColumnSelect16.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect15
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle14.NullValue = false;
            dataGridViewCheckBoxColumnSelect15.DefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCheckBoxColumnSelect15.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect15.Frozen = true;
            dataGridViewCheckBoxColumnSelect15.HeaderText = "";
            dataGridViewCheckBoxColumnSelect15.Name = "dataGridViewCheckBoxColumnSelect15";
            dataGridViewCheckBoxColumnSelect15.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect15.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect15.Visible = false;
            dataGridViewCheckBoxColumnSelect15.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect14
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle15.NullValue = false;
            dataGridViewCheckBoxColumnSelect14.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCheckBoxColumnSelect14.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect14.Frozen = true;
            dataGridViewCheckBoxColumnSelect14.HeaderText = "";
            dataGridViewCheckBoxColumnSelect14.Name = "dataGridViewCheckBoxColumnSelect14";
            dataGridViewCheckBoxColumnSelect14.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect14.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect14.Visible = false;
            dataGridViewCheckBoxColumnSelect14.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect13
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle16.NullValue = false;
            dataGridViewCheckBoxColumnSelect13.DefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewCheckBoxColumnSelect13.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect13.Frozen = true;
            dataGridViewCheckBoxColumnSelect13.HeaderText = "";
            dataGridViewCheckBoxColumnSelect13.Name = "dataGridViewCheckBoxColumnSelect13";
            dataGridViewCheckBoxColumnSelect13.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect13.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect13.Visible = false;
            dataGridViewCheckBoxColumnSelect13.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect12
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle17.NullValue = false;
            dataGridViewCheckBoxColumnSelect12.DefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewCheckBoxColumnSelect12.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect12.Frozen = true;
            dataGridViewCheckBoxColumnSelect12.HeaderText = "";
            dataGridViewCheckBoxColumnSelect12.Name = "dataGridViewCheckBoxColumnSelect12";
            dataGridViewCheckBoxColumnSelect12.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect12.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect12.Visible = false;
            dataGridViewCheckBoxColumnSelect12.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect11
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle18.NullValue = false;
            dataGridViewCheckBoxColumnSelect11.DefaultCellStyle = dataGridViewCellStyle18;
            dataGridViewCheckBoxColumnSelect11.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect11.Frozen = true;
            dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            dataGridViewCheckBoxColumnSelect11.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect11.Visible = false;
            dataGridViewCheckBoxColumnSelect11.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect10
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle19.NullValue = false;
            dataGridViewCheckBoxColumnSelect10.DefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCheckBoxColumnSelect10.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect10.Frozen = true;
            dataGridViewCheckBoxColumnSelect10.HeaderText = "";
            dataGridViewCheckBoxColumnSelect10.Name = "dataGridViewCheckBoxColumnSelect10";
            dataGridViewCheckBoxColumnSelect10.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect10.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect10.Visible = false;
            dataGridViewCheckBoxColumnSelect10.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect9
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle20.NullValue = false;
            dataGridViewCheckBoxColumnSelect9.DefaultCellStyle = dataGridViewCellStyle20;
            dataGridViewCheckBoxColumnSelect9.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect9.Frozen = true;
            dataGridViewCheckBoxColumnSelect9.HeaderText = "";
            dataGridViewCheckBoxColumnSelect9.Name = "dataGridViewCheckBoxColumnSelect9";
            dataGridViewCheckBoxColumnSelect9.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect9.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect9.Visible = false;
            dataGridViewCheckBoxColumnSelect9.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect8
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle21.NullValue = false;
            dataGridViewCheckBoxColumnSelect8.DefaultCellStyle = dataGridViewCellStyle21;
            dataGridViewCheckBoxColumnSelect8.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect8.Frozen = true;
            dataGridViewCheckBoxColumnSelect8.HeaderText = "";
            dataGridViewCheckBoxColumnSelect8.Name = "dataGridViewCheckBoxColumnSelect8";
            dataGridViewCheckBoxColumnSelect8.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect8.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect8.Visible = false;
            dataGridViewCheckBoxColumnSelect8.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect7
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle22.NullValue = false;
            dataGridViewCheckBoxColumnSelect7.DefaultCellStyle = dataGridViewCellStyle22;
            dataGridViewCheckBoxColumnSelect7.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect7.Frozen = true;
            dataGridViewCheckBoxColumnSelect7.HeaderText = "";
            dataGridViewCheckBoxColumnSelect7.Name = "dataGridViewCheckBoxColumnSelect7";
            dataGridViewCheckBoxColumnSelect7.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect7.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect7.Visible = false;
            dataGridViewCheckBoxColumnSelect7.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect6
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle23.NullValue = false;
            dataGridViewCheckBoxColumnSelect6.DefaultCellStyle = dataGridViewCellStyle23;
            dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect6.Frozen = true;
            dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            dataGridViewCheckBoxColumnSelect6.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect6.Visible = false;
            dataGridViewCheckBoxColumnSelect6.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect5
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle24.NullValue = false;
            dataGridViewCheckBoxColumnSelect5.DefaultCellStyle = dataGridViewCellStyle24;
            dataGridViewCheckBoxColumnSelect5.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect5.Frozen = true;
            dataGridViewCheckBoxColumnSelect5.HeaderText = "";
            dataGridViewCheckBoxColumnSelect5.Name = "dataGridViewCheckBoxColumnSelect5";
            dataGridViewCheckBoxColumnSelect5.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect5.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect5.Visible = false;
            dataGridViewCheckBoxColumnSelect5.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle25.NullValue = false;
            dataGridViewCheckBoxColumnSelect4.DefaultCellStyle = dataGridViewCellStyle25;
            dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect4.Frozen = true;
            dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            dataGridViewCheckBoxColumnSelect4.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect4.Visible = false;
            dataGridViewCheckBoxColumnSelect4.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect3
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle26.NullValue = false;
            dataGridViewCheckBoxColumnSelect3.DefaultCellStyle = dataGridViewCellStyle26;
            dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect3.Frozen = true;
            dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect3.Visible = false;
            dataGridViewCheckBoxColumnSelect3.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle27.NullValue = false;
            dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = dataGridViewCellStyle27;
            dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect2.Frozen = true;
            dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect2.Visible = false;
            dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle28.NullValue = false;
            dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = dataGridViewCellStyle28;
            dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect1.Frozen = true;
            dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect1.Visible = false;
            dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // bdsCidade
            // 
            bdsCidade.DataSource = typeof(Cadastros.Cidade.ClsCidade);
            bdsCidade.SupportsSorting_User = true;
            // 
            // frmCidadeBusca
            // 
            frmCidadeBusca.AbreFiltrado_User = true;
            frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmCidadeBusca.ClientSize = new System.Drawing.Size(456, 305);
            frmCidadeBusca.FrmModeloBusca = null;
            frmCidadeBusca.FrmOwner = null;
            frmCidadeBusca.HelpKeyword_User = null;
            frmCidadeBusca.KeyPreview = true;
            frmCidadeBusca.Location = new System.Drawing.Point(488, 299);
            frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            frmCidadeBusca.Name = "frmCidadeBusca";
            frmCidadeBusca.ShowIcon = false;
            frmCidadeBusca.ShowInTaskbar = false;
            frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmCidadeBusca.Text = "Buscar Cidade";
            frmCidadeBusca.Visible = false;
            frmCidadeBusca.btnInAltClick_user += new System.EventHandler(frmCidadeBusca_btnInAltClick_user);
            // 
            // labelDefault4
            // 
            labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true; 
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(473, 50);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(45, 13);
            labelDefault4.TabIndex = 8;
            labelDefault4.Text = "Apelido:";
            // 
            // txtApelido
            // 
            txtApelido.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtApelido.AutoState_User = true; 
            txtApelido.BackColor = System.Drawing.SystemColors.Window;
            txtApelido.EnabledAnteriorBusca = false;
            txtApelido.Location = new System.Drawing.Point(524, 47);
            txtApelido.Name = "txtApelido";
            txtApelido.Size = new System.Drawing.Size(205, 20);
            txtApelido.TabIndex = 9;
            txtApelido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            txtApelido.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true; 
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(468, 76);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(50, 13);
            labelDefault5.TabIndex = 12;
            labelDefault5.Text = "Procurar:";
            // 
            // cmbOpcaoFiltro
            // 
            cmbOpcaoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbOpcaoFiltro.AutoState_User = false; 
            cmbOpcaoFiltro.BackColor = System.Drawing.Color.AliceBlue;
            cmbOpcaoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOpcaoFiltro.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOpcaoFiltro.EnabledAnteriorBusca = false;
            cmbOpcaoFiltro.FormattingEnabled = true;
            cmbOpcaoFiltro.Location = new System.Drawing.Point(524, 73);
            cmbOpcaoFiltro.Name = "cmbOpcaoFiltro";
            cmbOpcaoFiltro.ReadOnly_User = false;
            cmbOpcaoFiltro.Size = new System.Drawing.Size(205, 21);
            cmbOpcaoFiltro.TabIndex = 13;
            // 
            // labelDefault6
            // 
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true; 
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(4, 76);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(71, 13);
            labelDefault6.TabIndex = 10;
            labelDefault6.Text = "Razão social:";
            // 
            // txtRazaoSocial
            // 
            txtRazaoSocial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRazaoSocial.AutoState_User = true; 
            txtRazaoSocial.BackColor = System.Drawing.SystemColors.Window;
            txtRazaoSocial.EnabledAnteriorBusca = false;
            txtRazaoSocial.Location = new System.Drawing.Point(81, 73);
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.Size = new System.Drawing.Size(381, 20);
            txtRazaoSocial.TabIndex = 11;
            txtRazaoSocial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            txtRazaoSocial.ValorPadrao_User = "0";
            // 
            // txtFiltroLive
            // 
            txtFiltroLive.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFiltroLive.AutoState_User = true; 
            txtFiltroLive.BackColor = System.Drawing.SystemColors.Window;
            txtFiltroLive.EnabledAnteriorBusca = false;
            txtFiltroLive.Location = new System.Drawing.Point(14, 446);
            txtFiltroLive.Name = "txtFiltroLive";
            txtFiltroLive.Size = new System.Drawing.Size(497, 20);
            txtFiltroLive.TabIndex = 0;
            txtFiltroLive.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            txtFiltroLive.ValorPadrao_User = "0";
            txtFiltroLive.TextChanged += txtFiltroLive_TextChanged;
            txtFiltroLive.KeyDown += txtFiltroLive_KeyDown; 
            // 
            // labelDefault3
            // 
            labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true; 
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(475, 24);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(43, 13);
            labelDefault3.TabIndex = 3;
            labelDefault3.Text = "Cidade:";
            // 
            // uscCidadeBusca
            // 
            uscCidadeBusca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uscCidadeBusca.AutoState_User = true; 
            uscCidadeBusca.BackColor = System.Drawing.Color.Transparent;
            uscCidadeBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            uscCidadeBusca.EnabledAnteriorBusca = false;
            uscCidadeBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            uscCidadeBusca.FrmModeloBusca = frmCidadeBusca;
            uscCidadeBusca.Location = new System.Drawing.Point(523, 20);
            uscCidadeBusca.MostrarBotao = true;
            uscCidadeBusca.Name = "uscCidadeBusca";
            uscCidadeBusca.ReadOnly_User = false;
            uscCidadeBusca.Size = new System.Drawing.Size(207, 22);
            uscCidadeBusca.TabIndex = 4;
            uscCidadeBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.LIVRE;
            uscCidadeBusca.Visualizar_User += uscCidadeBusca_Visualizar_User;
            uscCidadeBusca.Limpar_User += uscCidadeBusca_Limpar_User;
            // 
            // txtCpfCnpj
            // 
            txtCpfCnpj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCpfCnpj.AutoState_User = true; 
            txtCpfCnpj.BackColor = System.Drawing.SystemColors.Window;
            txtCpfCnpj.EnabledAnteriorBusca = false;
            txtCpfCnpj.Location = new System.Drawing.Point(299, 21);
            txtCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF_CNPJ;
            txtCpfCnpj.Name = "txtCpfCnpj";
            txtCpfCnpj.Size = new System.Drawing.Size(163, 20);
            txtCpfCnpj.TabIndex = 2;
            txtCpfCnpj.TextSemMascara_User = "";
            // 
            // labelDefault7
            // 
            labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true; 
            labelDefault7.BackColor = System.Drawing.Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new System.Drawing.Point(231, 24);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new System.Drawing.Size(62, 13);
            labelDefault7.TabIndex = 1;
            labelDefault7.Text = "CPF/CNPJ:";
            // 
            // btnNovoCliente
            // 
            btnNovoCliente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnNovoCliente.AutoState_User = true; 
            btnNovoCliente.EnabledAnteriorBusca = false;
            btnNovoCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnNovoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNovoCliente.Location = new System.Drawing.Point(515, 444);
            btnNovoCliente.Name = "btnNovoCliente";
            btnNovoCliente.Size = new System.Drawing.Size(102, 25);
            btnNovoCliente.TabIndex = 1;
            btnNovoCliente.TabStop = false;
            btnNovoCliente.Text = "F11 - Novo cliente";
            btnNovoCliente.UseVisualStyleBackColor = true;
            btnNovoCliente.Click += btnNovoCliente_Click;
            // 
            // btnClienteNaoCadastrado
            // 
            btnClienteNaoCadastrado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClienteNaoCadastrado.AutoState_User = true; 
            btnClienteNaoCadastrado.EnabledAnteriorBusca = false;
            btnClienteNaoCadastrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClienteNaoCadastrado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClienteNaoCadastrado.Location = new System.Drawing.Point(621, 444);
            btnClienteNaoCadastrado.Name = "btnClienteNaoCadastrado";
            btnClienteNaoCadastrado.Size = new System.Drawing.Size(102, 25);
            btnClienteNaoCadastrado.TabIndex = 2;
            btnClienteNaoCadastrado.TabStop = false;
            btnClienteNaoCadastrado.Text = "F12 - Não cadastrado";
            btnClienteNaoCadastrado.UseVisualStyleBackColor = true;
            btnClienteNaoCadastrado.Click += btnClienteNaoCadastrado_Click;
            // 
            // dataGridViewCheckBoxColumnSelect39
            // 
            dataGridViewCheckBoxColumnSelect39.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect39.Frozen = true;
            dataGridViewCheckBoxColumnSelect39.HeaderText = "";
            dataGridViewCheckBoxColumnSelect39.Name = "dataGridViewCheckBoxColumnSelect39";
            dataGridViewCheckBoxColumnSelect39.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect39.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect39.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect39.Visible = false;
            dataGridViewCheckBoxColumnSelect39.Width = 30;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            codigoDataGridViewTextBoxColumn.ReadOnly = true;
            codigoDataGridViewTextBoxColumn.Width = 80;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            nomeDataGridViewTextBoxColumn.ReadOnly = true;
            nomeDataGridViewTextBoxColumn.Width = 200;
            // 
            // colRazaoSocial
            // 
            colRazaoSocial.DataPropertyName = "RazaoSocial";
            colRazaoSocial.ExportarParaExcel = true;
            colRazaoSocial.HeaderText = "Razão social";
            colRazaoSocial.Name = "colRazaoSocial";
            colRazaoSocial.ReadOnly = true;
            colRazaoSocial.ToolTipText = "Razão Social";
            colRazaoSocial.Width = 200;
            // 
            // colApelido
            // 
            colApelido.DataPropertyName = "Apelido";
            colApelido.ExportarParaExcel = true;
            colApelido.HeaderText = "Apelido";
            colApelido.Name = "colApelido";
            colApelido.ReadOnly = true;
            // 
            // FonesDisplay
            // 
            FonesDisplay.DataPropertyName = "FonesDisplay";
            FonesDisplay.ExportarParaExcel = true;
            FonesDisplay.HeaderText = "Fones";
            FonesDisplay.Name = "FonesDisplay";
            FonesDisplay.ReadOnly = true;
            FonesDisplay.Width = 104;
            // 
            // PontosFidelidade
            // 
            PontosFidelidade.DataPropertyName = "PontosFidelidade";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            PontosFidelidade.DefaultCellStyle = dataGridViewCellStyle29;
            PontosFidelidade.ExportarParaExcel = true;
            PontosFidelidade.HeaderText = "Pontos";
            PontosFidelidade.Name = "PontosFidelidade";
            PontosFidelidade.ReadOnly = true;
            PontosFidelidade.Width = 50;
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            inativoDataGridViewCheckBoxColumn.ReadOnly = true;
            inativoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            inativoDataGridViewCheckBoxColumn.Width = 47;
            // 
            // FrmClienteBusca
            // 
            AbreFiltrado_User = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(833, 472);
            Controls.Add(btnNovoCliente);
            Controls.Add(txtFiltroLive);
            Controls.Add(btnClienteNaoCadastrado);
            MinimumSize = new System.Drawing.Size(849, 511);
            Name = "FrmClienteBusca";
            Text = "Buscar Cliente";
            VisibleChanged += FrmClienteBusca_VisibleChanged;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(btnClienteNaoCadastrado, 0);
            Controls.SetChildIndex(txtFiltroLive, 0);
            Controls.SetChildIndex(btnNovoCliente, 0);
            Controls.SetChildIndex(btnShowFiltros, 0);
            Controls.SetChildIndex(gbxFiltros, 0);
            Controls.SetChildIndex(gbxResultadosBusca, 0);
            gbxResultadosBusca.ResumeLayout(false);
            gbxFiltros.ResumeLayout(false);
            gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsClientes).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtgClientes).EndInit();
            cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bdsCidade).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Collections.Generic.List<ClsCliente> _clientes; 
        private ClsCliente _clienteSelecionado;
        public ClsClienteFull _novoCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientes;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.DataGridViewBusca dtgClientes;
        private Cadastros.Cidade.FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCidade;
        private FenvoVex.Componentes.TextBoxDefault txtApelido;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcaoFiltro;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtRazaoSocial;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtFiltroLive;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private FenvoVex.Componentes.UserControlBusca uscCidadeBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect13;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect14;
        private FenvoVex.Componentes.MaskedTextBoxDefault txtCpfCnpj;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect15;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect16;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect17;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect18;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect19;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect20;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect21;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect22;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect23;
        private FenvoVex.Componentes.ButtonDefault btnNovoCliente;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect24;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect25;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect26;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect27;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect28;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExtratoFinanceiro;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExtratoSimples;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExtratoCompleto;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect29;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect30;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect31;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect32;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect33;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect34;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect35;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect36;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect37;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizar;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect38;
        private FenvoVex.Componentes.ButtonDefault btnClienteNaoCadastrado;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect39;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocial;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colApelido;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault FonesDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PontosFidelidade;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;

    }
}
