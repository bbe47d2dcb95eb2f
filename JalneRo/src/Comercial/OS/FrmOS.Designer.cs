using System;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOS
    {





        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOS));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            " Atendimento"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            " Oficina"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnNovoEquipamentos = new FenvoVex.Componentes.ButtonDefault();
            this.btnInserirEquipamentos = new FenvoVex.Componentes.ButtonDefault();
            this.dtgEquipamentos = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoEquipamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.identificadorEquipamento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEquipamentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEquipamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtProblemaReclamado = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpPrevisaoEntrega = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpDataAtendimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.stsNegociacao = new FenvoVex.Componentes.StatusStripDefault();
            this.toolStripStatusLabelDefault5 = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.lblUsuario = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.lblUsuarioValue = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.toolStripStatusLabelDefault2 = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.lblCliente = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.tsbCliente = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscarCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmVisualizarCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLimparCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmNovoCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAlterarDadosCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmCadastroCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripStatusLabelDefault1 = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.toolStripStatusLabelDefault3 = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.tsbResponsavel = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.lstModulos = new FenvoVex.Componentes.Controles.ListViewDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnVisualizarEquipamentoItem = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbIdentificadorEquipamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEquipamentoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscEquipamento = new FenvoVex.Componentes.UserControlBusca();
            this.frmEquipamentoBusca = new JalneRo.Cadastros.Equipamento.FrmEquipamentoBusca();
            this.txtContatoNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtContatoFone = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkPrevisaoEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbSituacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbTipoAtendimento = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsTiposAtendimentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnOrcar = new FenvoVex.Componentes.ButtonDefault();
            this.dtpEntrega = new FenvoVex.Componentes.DateTimePickerDefault();
            this.btnAprovarOuEncerrar = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.lblNroOS = new FenvoVex.Componentes.LabelDefault();
            this.pnlAtendimento = new FenvoVex.Componentes.PanelDefault();
            this.txtTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtOutrasDespesas = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.stsOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscaOSLista = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAcompanhamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmHistoricoResponsavel = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault3 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmBuscarOS = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCancelar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExcluir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmSalvar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault6 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmSair = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.pnlOficina = new FenvoVex.Componentes.PanelDefault();
            this.lblProblemaConstatado = new FenvoVex.Componentes.LabelDefault();
            this.txtProblemaReclamadoOficina = new FenvoVex.Componentes.TextBoxDefault();
            this.txtProblemaConstatado = new FenvoVex.Componentes.TextBoxDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tbpServicos = new FenvoVex.Componentes.TabPageDefault();
            this.btnBuscarServico = new FenvoVex.Componentes.ButtonDefault();
            this.lblPrecoUnitarioServicoHint = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoUnitarioServico = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsServicos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblServicoRealizado = new FenvoVex.Componentes.LabelDefault();
            this.uscServico = new FenvoVex.Componentes.UserControlBusca();
            this.bdsServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmServicoBusca = new GarvoTro.Servico.FrmServicoBusca();
            this.btnInserirServico = new FenvoVex.Componentes.ButtonDefault();
            this.dtgServicos = new FenvoVex.Componentes.DataGridViewChange();
            this.DescricaoServico = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Unidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblQtdServicoHint = new FenvoVex.Componentes.LabelDefault();
            this.txtQtdServico = new FenvoVex.Componentes.TextBoxDefault();
            this.txtServicoRealizado = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpServico = new FenvoVex.Componentes.DateTimePickerDefault();
            this.lblUnidadeServico = new FenvoVex.Componentes.LabelDefault();
            this.txtUnidadeServico = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpProdutos = new FenvoVex.Componentes.TabPageDefault();
            this.lblPrecoUnitarioProdutoHint = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoUnitarioProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.lblUnidadeProdutoHint = new FenvoVex.Componentes.LabelDefault();
            this.txtUnProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.lblQtdProdutoHint = new FenvoVex.Componentes.LabelDefault();
            this.btnInserirProduto = new FenvoVex.Componentes.ButtonDefault();
            this.txtQtdProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.Produto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoUnidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnBuscarProduto = new FenvoVex.Componentes.ButtonDefault();
            this.dtgEquipamentosOficina = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.HasProblemaConstatado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.HasServico = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.HasProduto = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.frmOSBusca = new FrmOSBusca();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamento)).BeginInit();
            this.stsNegociacao.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentoItem)).BeginInit();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimentos)).BeginInit();
            this.pnlAtendimento.SuspendLayout();
            this.stsOpcoes.SuspendLayout();
            this.pnlOficina.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tbpServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).BeginInit();
            this.tbpProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipamentosOficina)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNovoEquipamentos
            // 
            this.btnNovoEquipamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoEquipamentos.AutoState_User = true;
            this.btnNovoEquipamentos.EnabledAnteriorBusca = false;
            this.btnNovoEquipamentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoEquipamentos.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnNovoEquipamentos.Image = global::JalneRo.Properties.Resources.add;
            this.btnNovoEquipamentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoEquipamentos.Location = new System.Drawing.Point(325, 22);
            this.btnNovoEquipamentos.Name = "btnNovoEquipamentos";
            this.btnNovoEquipamentos.Size = new System.Drawing.Size(65, 28);
            this.btnNovoEquipamentos.TabIndex = 1;
            this.btnNovoEquipamentos.Text = "Novo";
            this.btnNovoEquipamentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovoEquipamentos.UseVisualStyleBackColor = true;
            this.btnNovoEquipamentos.Click += new System.EventHandler(this.btnNovoEquipamentos_Click);
            // 
            // btnInserirEquipamentos
            // 
            this.btnInserirEquipamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirEquipamentos.AutoState_User = true;
            this.btnInserirEquipamentos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInserirEquipamentos.EnabledAnteriorBusca = false;
            this.btnInserirEquipamentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirEquipamentos.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnInserirEquipamentos.Image = global::JalneRo.Properties.Resources.down_black;
            this.btnInserirEquipamentos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInserirEquipamentos.Location = new System.Drawing.Point(602, 22);
            this.btnInserirEquipamentos.Name = "btnInserirEquipamentos";
            this.btnInserirEquipamentos.Size = new System.Drawing.Size(62, 28);
            this.btnInserirEquipamentos.TabIndex = 3;
            this.btnInserirEquipamentos.Text = "Inserir";
            this.btnInserirEquipamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirEquipamentos.UseVisualStyleBackColor = true;
            this.btnInserirEquipamentos.Click += new System.EventHandler(this.btnInserirEquipamentos_Click);
            // 
            // dtgEquipamentos
            // 
            this.dtgEquipamentos.AllowUserToAddRows = false;
            this.dtgEquipamentos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEquipamentos.AllowUserToResizeRows = false;
            this.dtgEquipamentos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEquipamentos.AutoGenerateColumns = false;
            this.dtgEquipamentos.AutoState_User = true;
            this.dtgEquipamentos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEquipamentos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEquipamentos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEquipamentos.CmsConfigVisibleColumns = null;
            this.dtgEquipamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEquipamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoEquipamentoDataGridViewTextBoxColumn,
            this.identificadorEquipamento});
            this.dtgEquipamentos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEquipamentos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEquipamentos.DataSource = this.bdsEquipamentos;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEquipamentos.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEquipamentos.EnabledAnteriorBusca = false;
            this.dtgEquipamentos.Location = new System.Drawing.Point(14, 56);
            this.dtgEquipamentos.Name = "dtgEquipamentos";
            this.dtgEquipamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEquipamentos.RowHeadersWidth = 25;
            this.dtgEquipamentos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEquipamentos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEquipamentos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEquipamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEquipamentos.Size = new System.Drawing.Size(650, 130);
            this.dtgEquipamentos.StandardTab = true;
            this.dtgEquipamentos.TabIndex = 4;
            this.dtgEquipamentos.AddNewItem_User += new System.EventHandler(this.dtgEquipamentos_AddNewItem_User);
            this.dtgEquipamentos.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgEquipamentos_RowRemoved_User);
            this.dtgEquipamentos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgEquipamentos_RowRemoving_User);
            this.dtgEquipamentos.DoubleClick += new System.EventHandler(this.dtgEquipamentos_DoubleClick);
            // 
            // descricaoEquipamentoDataGridViewTextBoxColumn
            // 
            this.descricaoEquipamentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoEquipamentoDataGridViewTextBoxColumn.DataPropertyName = "descricaoEquipamento";
            this.descricaoEquipamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoEquipamentoDataGridViewTextBoxColumn.FillWeight = 50F;
            this.descricaoEquipamentoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoEquipamentoDataGridViewTextBoxColumn.Name = "descricaoEquipamentoDataGridViewTextBoxColumn";
            this.descricaoEquipamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoEquipamentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // identificadorEquipamento
            // 
            this.identificadorEquipamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.identificadorEquipamento.DataPropertyName = "identificadorEquipamento";
            this.identificadorEquipamento.ExportarParaExcel = true;
            this.identificadorEquipamento.FillWeight = 50F;
            this.identificadorEquipamento.HeaderText = "Identificador";
            this.identificadorEquipamento.Name = "identificadorEquipamento";
            this.identificadorEquipamento.ReadOnly = true;
            // 
            // bdsEquipamentos
            // 
            this.bdsEquipamentos.DataMember = "EquipamentosItens";
            this.bdsEquipamentos.DataSource = this.bdsOS;
            this.bdsEquipamentos.SupportsSorting_User = true;
            this.bdsEquipamentos.PositionChanged += new System.EventHandler(this.bdsEquipamentos_PositionChanged);
            // 
            // bdsOS
            // 
            this.bdsOS.DataSource = typeof(JalneRo.Comercial.OS.ClsOSFull);
            this.bdsOS.SupportsSorting_User = true;
            // 
            // bdsEquipamento
            // 
            this.bdsEquipamento.DataSource = typeof(JalneRo.Cadastros.Equipamento.ClsEquipamento);
            this.bdsEquipamento.SupportsSorting_User = true;
            this.bdsEquipamento.DataSourceChanged += new System.EventHandler(this.bdsEquipamento_DataSourceChanged);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault3.Location = new System.Drawing.Point(2, 308);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(123, 15);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Tipo de Atendimento:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault5.Location = new System.Drawing.Point(22, 341);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(32, 15);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Obs:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtObs.Location = new System.Drawing.Point(25, 357);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(339, 110);
            this.txtObs.TabIndex = 1;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // txtProblemaReclamado
            // 
            this.txtProblemaReclamado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProblemaReclamado.AutoState_User = true;
            this.txtProblemaReclamado.BackColor = System.Drawing.SystemColors.Window;
            this.txtProblemaReclamado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEquipamentos, "ProblemaReclamado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProblemaReclamado.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOS, "HasEquipamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtProblemaReclamado.EnabledAnteriorBusca = false;
            this.txtProblemaReclamado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtProblemaReclamado.Location = new System.Drawing.Point(15, 207);
            this.txtProblemaReclamado.Multiline = true;
            this.txtProblemaReclamado.Name = "txtProblemaReclamado";
            this.txtProblemaReclamado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProblemaReclamado.Size = new System.Drawing.Size(649, 106);
            this.txtProblemaReclamado.TabIndex = 5;
            this.txtProblemaReclamado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtProblemaReclamado.ValorPadrao_User = "0";
            // 
            // dtpPrevisaoEntrega
            // 
            this.dtpPrevisaoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPrevisaoEntrega.AutoState_User = true;
            this.dtpPrevisaoEntrega.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPrevisaoEntrega.CustomFormat = "dd/MM/yyyy";
            this.dtpPrevisaoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsOS, "DataPrevisao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "01/01/0001", "d"));
            this.dtpPrevisaoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOS, "HasDataPrevisao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpPrevisaoEntrega.EnabledAnteriorBusca = false;
            this.dtpPrevisaoEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPrevisaoEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPrevisaoEntrega.Location = new System.Drawing.Point(6, 222);
            this.dtpPrevisaoEntrega.Name = "dtpPrevisaoEntrega";
            this.dtpPrevisaoEntrega.Size = new System.Drawing.Size(184, 26);
            this.dtpPrevisaoEntrega.TabIndex = 2;
            this.dtpPrevisaoEntrega.Value = new System.DateTime(2012, 12, 6, 17, 26, 15, 918);
            this.dtpPrevisaoEntrega.ValueChanged += new System.EventHandler(this.dtpPrevisaoEntrega_ValueChanged);
            // 
            // dtpDataAtendimento
            // 
            this.dtpDataAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataAtendimento.AutoState_User = true;
            this.dtpDataAtendimento.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataAtendimento.CustomFormat = "dd/MM/yyyy - HH:mm";
            this.dtpDataAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsOS, "DataAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataAtendimento.EnabledAnteriorBusca = false;
            this.dtpDataAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataAtendimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAtendimento.Location = new System.Drawing.Point(6, 170);
            this.dtpDataAtendimento.Name = "dtpDataAtendimento";
            this.dtpDataAtendimento.Size = new System.Drawing.Size(184, 26);
            this.dtpDataAtendimento.TabIndex = 1;
            this.dtpDataAtendimento.Value = new System.DateTime(2012, 12, 6, 17, 26, 15, 918);
            // 
            // stsNegociacao
            // 
            this.stsNegociacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stsNegociacao.AutoSize = false;
            this.stsNegociacao.AutoState_User = false;
            this.stsNegociacao.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.stsNegociacao.Dock = System.Windows.Forms.DockStyle.None;
            this.stsNegociacao.EnabledAnteriorBusca = false;
            this.stsNegociacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDefault5,
            this.lblUsuario,
            this.lblUsuarioValue,
            this.toolStripStatusLabelDefault2,
            this.lblCliente,
            this.tsbCliente,
            this.toolStripStatusLabelDefault1,
            this.toolStripStatusLabelDefault3,
            this.tsbResponsavel});
            this.stsNegociacao.Location = new System.Drawing.Point(1, 480);
            this.stsNegociacao.Name = "stsNegociacao";
            this.stsNegociacao.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stsNegociacao.Size = new System.Drawing.Size(896, 24);
            this.stsNegociacao.SizingGrip = false;
            this.stsNegociacao.TabIndex = 36;
            // 
            // toolStripStatusLabelDefault5
            // 
            this.toolStripStatusLabelDefault5.Name = "toolStripStatusLabelDefault5";
            this.toolStripStatusLabelDefault5.Size = new System.Drawing.Size(16, 19);
            this.toolStripStatusLabelDefault5.Text = "   ";
            // 
            // lblUsuario
            // 
            this.lblUsuario.ForeColor = System.Drawing.Color.White;
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(50, 19);
            this.lblUsuario.Text = "Usuário:";
            this.lblUsuario.ToolTipText = "Usuário atual";
            // 
            // lblUsuarioValue
            // 
            this.lblUsuarioValue.ForeColor = System.Drawing.Color.White;
            this.lblUsuarioValue.Name = "lblUsuarioValue";
            this.lblUsuarioValue.Size = new System.Drawing.Size(12, 19);
            this.lblUsuarioValue.Text = "-";
            // 
            // toolStripStatusLabelDefault2
            // 
            this.toolStripStatusLabelDefault2.Name = "toolStripStatusLabelDefault2";
            this.toolStripStatusLabelDefault2.Size = new System.Drawing.Size(16, 19);
            this.toolStripStatusLabelDefault2.Text = "   ";
            // 
            // lblCliente
            // 
            this.lblCliente.ForeColor = System.Drawing.Color.White;
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(76, 19);
            this.lblCliente.Text = "F10 - Cliente:";
            // 
            // tsbCliente
            // 
            this.tsbCliente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCliente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarCliente,
            this.tsmVisualizarCliente,
            this.tsmLimparCliente,
            this.toolStripSeparatorDefault2,
            this.tsmNovoCliente,
            this.tsmAlterarDadosCliente,
            this.toolStripSeparatorDefault1,
            this.tsmCadastroCliente});
            this.tsbCliente.ForeColor = System.Drawing.Color.White;
            this.tsbCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCliente.Name = "tsbCliente";
            this.tsbCliente.Size = new System.Drawing.Size(99, 22);
            this.tsbCliente.Text = "não informado";
            // 
            // tsmBuscarCliente
            // 
            this.tsmBuscarCliente.Name = "tsmBuscarCliente";
            this.tsmBuscarCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmBuscarCliente.Text = "&1 Buscar";
            this.tsmBuscarCliente.Click += new System.EventHandler(this.tsmBuscarCliente_Click);
            // 
            // tsmVisualizarCliente
            // 
            this.tsmVisualizarCliente.Name = "tsmVisualizarCliente";
            this.tsmVisualizarCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmVisualizarCliente.Text = "&2 Visualizar";
            this.tsmVisualizarCliente.Click += new System.EventHandler(this.tsmVisualizarCliente_Click);
            // 
            // tsmLimparCliente
            // 
            this.tsmLimparCliente.Name = "tsmLimparCliente";
            this.tsmLimparCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmLimparCliente.Text = "&3 Limpar";
            this.tsmLimparCliente.Click += new System.EventHandler(this.tsmLimparCliente_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmNovoCliente
            // 
            this.tsmNovoCliente.Name = "tsmNovoCliente";
            this.tsmNovoCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmNovoCliente.Text = "&4 Novo cliente";
            this.tsmNovoCliente.ToolTipText = "Cadastrar novo cliente";
            this.tsmNovoCliente.Click += new System.EventHandler(this.tsmNovoCliente_Click);
            // 
            // tsmAlterarDadosCliente
            // 
            this.tsmAlterarDadosCliente.Name = "tsmAlterarDadosCliente";
            this.tsmAlterarDadosCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmAlterarDadosCliente.Text = "&5 Alterar dados";
            this.tsmAlterarDadosCliente.Click += new System.EventHandler(this.tsmAlterarDadosCliente_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmCadastroCliente
            // 
            this.tsmCadastroCliente.Name = "tsmCadastroCliente";
            this.tsmCadastroCliente.Size = new System.Drawing.Size(184, 22);
            this.tsmCadastroCliente.Text = "&6 Cadastro de cliente";
            this.tsmCadastroCliente.Click += new System.EventHandler(this.tsmCadastroCliente_Click);
            // 
            // toolStripStatusLabelDefault1
            // 
            this.toolStripStatusLabelDefault1.Name = "toolStripStatusLabelDefault1";
            this.toolStripStatusLabelDefault1.Size = new System.Drawing.Size(16, 19);
            this.toolStripStatusLabelDefault1.Text = "   ";
            // 
            // toolStripStatusLabelDefault3
            // 
            this.toolStripStatusLabelDefault3.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabelDefault3.Name = "toolStripStatusLabelDefault3";
            this.toolStripStatusLabelDefault3.Size = new System.Drawing.Size(75, 19);
            this.toolStripStatusLabelDefault3.Text = "Responsável:";
            this.toolStripStatusLabelDefault3.ToolTipText = "Usuário atual";
            // 
            // tsbResponsavel
            // 
            this.tsbResponsavel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbResponsavel.ForeColor = System.Drawing.Color.White;
            this.tsbResponsavel.Image = ((System.Drawing.Image)(resources.GetObject("tsbResponsavel.Image")));
            this.tsbResponsavel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResponsavel.Name = "tsbResponsavel";
            this.tsbResponsavel.Size = new System.Drawing.Size(99, 22);
            this.tsbResponsavel.Text = "não informado";
            // 
            // lstModulos
            // 
            this.lstModulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstModulos.AutoState_User = true;
            this.lstModulos.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lstModulos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstModulos.EnabledAnteriorBusca = false;
            this.lstModulos.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstModulos.FullRowSelect = true;
            this.lstModulos.HideSelection = false;
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            listViewItem3.UseItemStyleForSubItems = false;
            listViewItem4.UseItemStyleForSubItems = false;
            this.lstModulos.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3,
            listViewItem4});
            this.lstModulos.Location = new System.Drawing.Point(6, 52);
            this.lstModulos.MultiSelect = false;
            this.lstModulos.Name = "lstModulos";
            this.lstModulos.Scrollable = false;
            this.lstModulos.Size = new System.Drawing.Size(183, 86);
            this.lstModulos.TabIndex = 0;
            this.lstModulos.TileSize = new System.Drawing.Size(173, 40);
            this.lstModulos.UseCompatibleStateImageBehavior = false;
            this.lstModulos.View = System.Windows.Forms.View.Tile;
            this.lstModulos.SelectedIndexChanged += new System.EventHandler(this.lstModulos_SelectedIndexChanged);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.btnVisualizarEquipamentoItem);
            this.groupBoxDefault2.Controls.Add(this.labelDefault12);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.cmbIdentificadorEquipamento);
            this.groupBoxDefault2.Controls.Add(this.uscEquipamento);
            this.groupBoxDefault2.Controls.Add(this.txtProblemaReclamado);
            this.groupBoxDefault2.Controls.Add(this.btnNovoEquipamentos);
            this.groupBoxDefault2.Controls.Add(this.btnInserirEquipamentos);
            this.groupBoxDefault2.Controls.Add(this.dtgEquipamentos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDefault2.Location = new System.Drawing.Point(9, 7);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(678, 327);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "                              ";
            // 
            // btnVisualizarEquipamentoItem
            // 
            this.btnVisualizarEquipamentoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizarEquipamentoItem.AutoState_User = true;
            this.btnVisualizarEquipamentoItem.EnabledAnteriorBusca = false;
            this.btnVisualizarEquipamentoItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualizarEquipamentoItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnVisualizarEquipamentoItem.Image = global::JalneRo.Properties.Resources.eye2_16;
            this.btnVisualizarEquipamentoItem.Location = new System.Drawing.Point(629, 56);
            this.btnVisualizarEquipamentoItem.Name = "btnVisualizarEquipamentoItem";
            this.btnVisualizarEquipamentoItem.Size = new System.Drawing.Size(35, 24);
            this.btnVisualizarEquipamentoItem.TabIndex = 7;
            this.btnVisualizarEquipamentoItem.TabStop = false;
            this.btnVisualizarEquipamentoItem.UseVisualStyleBackColor = true;
            this.btnVisualizarEquipamentoItem.Click += new System.EventHandler(this.btnVisualizarEquipamentoItem_Click);
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault12.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault12.Location = new System.Drawing.Point(8, -2);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(90, 15);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "Equipamentos:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault2.Location = new System.Drawing.Point(15, 190);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(131, 15);
            this.labelDefault2.TabIndex = 6;
            this.labelDefault2.Text = "Problema Reclamado:";
            // 
            // cmbIdentificadorEquipamento
            // 
            this.cmbIdentificadorEquipamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIdentificadorEquipamento.AutoState_User = true;
            this.cmbIdentificadorEquipamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIdentificadorEquipamento.DataSource = this.bdsEquipamentoItem;
            this.cmbIdentificadorEquipamento.DisplayMember = "Identificador";
            this.cmbIdentificadorEquipamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbIdentificadorEquipamento.EnabledAnteriorBusca = false;
            this.cmbIdentificadorEquipamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmbIdentificadorEquipamento.FormattingEnabled = true;
            this.cmbIdentificadorEquipamento.Location = new System.Drawing.Point(396, 24);
            this.cmbIdentificadorEquipamento.Name = "cmbIdentificadorEquipamento";
            this.cmbIdentificadorEquipamento.ReadOnly_User = false;
            this.cmbIdentificadorEquipamento.Size = new System.Drawing.Size(200, 24);
            this.cmbIdentificadorEquipamento.TabIndex = 2;
            this.cmbIdentificadorEquipamento.ValueMember = "Identificador";
            this.cmbIdentificadorEquipamento.AddNewItem_User += new System.EventHandler(this.cmbIdentificadorEquipamento_AddNewItem_User);
            this.cmbIdentificadorEquipamento.UpdateItem_User += new System.EventHandler(this.cmbIdentificadorEquipamento_UpdateItem_User);
            this.cmbIdentificadorEquipamento.DeleteItem_User += new System.EventHandler(this.cmbIdentificadorEquipamento_DeleteItem_User);
            this.cmbIdentificadorEquipamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbIdentificadorEquipamento_KeyDown);
            // 
            // bdsEquipamentoItem
            // 
            this.bdsEquipamentoItem.DataMember = "Itens";
            this.bdsEquipamentoItem.DataSource = this.bdsEquipamento;
            this.bdsEquipamentoItem.SupportsSorting_User = true;
            // 
            // uscEquipamento
            // 
            this.uscEquipamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscEquipamento.AutoState_User = true;
            this.uscEquipamento.BackColor = System.Drawing.Color.Transparent;
            this.uscEquipamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEquipamento, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscEquipamento.EnabledAnteriorBusca = false;
            this.uscEquipamento.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.uscEquipamento.FrmModeloBusca = this.frmEquipamentoBusca;
            this.uscEquipamento.Location = new System.Drawing.Point(15, 23);
            this.uscEquipamento.MostrarBotao = false;
            this.uscEquipamento.Name = "uscEquipamento";
            this.uscEquipamento.ReadOnly_User = false;
            this.uscEquipamento.Size = new System.Drawing.Size(307, 28);
            this.uscEquipamento.TabIndex = 0;
            this.uscEquipamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.uscEquipamento.Visualizar_User += new System.EventHandler(this.uscEquipamento_Visualizar_User);
            this.uscEquipamento.Limpar_User += new System.EventHandler(this.uscEquipamento_Limpar_User);
            // 
            // frmEquipamentoBusca
            // 
            this.frmEquipamentoBusca.AbreFiltrado_User = true;
            this.frmEquipamentoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEquipamentoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEquipamentoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmEquipamentoBusca.FrmModeloBusca = null;
            this.frmEquipamentoBusca.FrmOwner = null;
            this.frmEquipamentoBusca.HelpKeyword_User = null;
            this.frmEquipamentoBusca.KeyPreview = true;
            this.frmEquipamentoBusca.Location = new System.Drawing.Point(488, 303);
            this.frmEquipamentoBusca.MinimumSize = new System.Drawing.Size(464, 334);
            this.frmEquipamentoBusca.Name = "frmEquipamentoBusca";
            this.frmEquipamentoBusca.ShowIcon = false;
            this.frmEquipamentoBusca.ShowInTaskbar = false;
            this.frmEquipamentoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmEquipamentoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmEquipamentoBusca.Text = "Busca de Equipamento";
            this.frmEquipamentoBusca.Visible = false;
            this.frmEquipamentoBusca.btnInAltClick_user += new System.EventHandler(this.frmEquipamentoBusca_btnInAltClick_user);
            this.frmEquipamentoBusca.Deactivate += new System.EventHandler(this.frmEquipamentoBusca_Deactivate);
            // 
            // txtContatoNome
            // 
            this.txtContatoNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContatoNome.AutoState_User = true;
            this.txtContatoNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtContatoNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "NomeContato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContatoNome.EnabledAnteriorBusca = false;
            this.txtContatoNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtContatoNome.Location = new System.Drawing.Point(392, 358);
            this.txtContatoNome.Name = "txtContatoNome";
            this.txtContatoNome.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContatoNome.Size = new System.Drawing.Size(282, 23);
            this.txtContatoNome.TabIndex = 2;
            this.txtContatoNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtContatoNome.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault6.Location = new System.Drawing.Point(389, 341);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(96, 15);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "Nome - Contato:";
            // 
            // txtContatoFone
            // 
            this.txtContatoFone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContatoFone.AutoState_User = true;
            this.txtContatoFone.BackColor = System.Drawing.SystemColors.Window;
            this.txtContatoFone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "TelefoneContato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContatoFone.EnabledAnteriorBusca = false;
            this.txtContatoFone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtContatoFone.Location = new System.Drawing.Point(392, 401);
            this.txtContatoFone.Name = "txtContatoFone";
            this.txtContatoFone.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContatoFone.Size = new System.Drawing.Size(282, 23);
            this.txtContatoFone.TabIndex = 3;
            this.txtContatoFone.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtContatoFone.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault8.Location = new System.Drawing.Point(389, 384);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(93, 15);
            this.labelDefault8.TabIndex = 2;
            this.labelDefault8.Text = "Fone - Contato: ";
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.labelDefault1);
            this.panelDefault1.Controls.Add(this.chkPrevisaoEntrega);
            this.panelDefault1.Controls.Add(this.chkEntrega);
            this.panelDefault1.Controls.Add(this.cmbSituacao);
            this.panelDefault1.Controls.Add(this.cmbTipoAtendimento);
            this.panelDefault1.Controls.Add(this.btnOrcar);
            this.panelDefault1.Controls.Add(this.dtpEntrega);
            this.panelDefault1.Controls.Add(this.btnAprovarOuEncerrar);
            this.panelDefault1.Controls.Add(this.lstModulos);
            this.panelDefault1.Controls.Add(this.dtpPrevisaoEntrega);
            this.panelDefault1.Controls.Add(this.labelDefault7);
            this.panelDefault1.Controls.Add(this.dtpDataAtendimento);
            this.panelDefault1.Controls.Add(this.labelDefault3);
            this.panelDefault1.Controls.Add(this.labelDefault9);
            this.panelDefault1.Controls.Add(this.lblNroOS);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(1, 1);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(196, 479);
            this.panelDefault1.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault1.Location = new System.Drawing.Point(3, 152);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(36, 15);
            this.labelDefault1.TabIndex = 20;
            this.labelDefault1.Text = "Data:";
            // 
            // chkPrevisaoEntrega
            // 
            this.chkPrevisaoEntrega.AutoSize = true;
            this.chkPrevisaoEntrega.AutoState_User = true;
            this.chkPrevisaoEntrega.BackColor = System.Drawing.Color.Transparent;
            this.chkPrevisaoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsOS, "HasDataPrevisao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPrevisaoEntrega.EnabledAnteriorBusca = false;
            this.chkPrevisaoEntrega.ForeColor = System.Drawing.SystemColors.Window;
            this.chkPrevisaoEntrega.Location = new System.Drawing.Point(8, 204);
            this.chkPrevisaoEntrega.Name = "chkPrevisaoEntrega";
            this.chkPrevisaoEntrega.Size = new System.Drawing.Size(110, 17);
            this.chkPrevisaoEntrega.TabIndex = 14;
            this.chkPrevisaoEntrega.Text = "Previsão Entrega:";
            this.chkPrevisaoEntrega.UseVisualStyleBackColor = false;
            this.chkPrevisaoEntrega.CheckedChanged += new System.EventHandler(this.chkPrevisaoEntrega_CheckedChanged);
            // 
            // chkEntrega
            // 
            this.chkEntrega.AutoSize = true;
            this.chkEntrega.AutoState_User = true;
            this.chkEntrega.BackColor = System.Drawing.Color.Transparent;
            this.chkEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsOS, "HasDataEntrega", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEntrega.EnabledAnteriorBusca = false;
            this.chkEntrega.ForeColor = System.Drawing.SystemColors.Window;
            this.chkEntrega.Location = new System.Drawing.Point(8, 256);
            this.chkEntrega.Name = "chkEntrega";
            this.chkEntrega.Size = new System.Drawing.Size(66, 17);
            this.chkEntrega.TabIndex = 13;
            this.chkEntrega.Text = "Entrega:";
            this.chkEntrega.UseVisualStyleBackColor = false;
            this.chkEntrega.CheckedChanged += new System.EventHandler(this.chkEntrega_CheckedChanged);
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacao.AutoState_User = true;
            this.cmbSituacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSituacao.DataSource = this.bdsSituacoes;
            this.cmbSituacao.DisplayMember = "Descricao";
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.EnabledAnteriorBusca = false;
            this.cmbSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Location = new System.Drawing.Point(6, 380);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.ReadOnly_User = false;
            this.cmbSituacao.Size = new System.Drawing.Size(184, 28);
            this.cmbSituacao.TabIndex = 5;
            this.cmbSituacao.ValueMember = "Descricao";
            this.cmbSituacao.SelectedIndexChanged += new System.EventHandler(this.cmbSituacao_SelectedIndexChanged);
            // 
            // bdsSituacoes
            // 
            this.bdsSituacoes.DataSource = typeof(JalneRo.Comercial.OS.Situacao.ClsOSSituacao);
            this.bdsSituacoes.SupportsSorting_User = true;
            // 
            // cmbTipoAtendimento
            // 
            this.cmbTipoAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoAtendimento.AutoState_User = true;
            this.cmbTipoAtendimento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoAtendimento.DataSource = this.bdsTiposAtendimentos;
            this.cmbTipoAtendimento.DisplayMember = "Descricao";
            this.cmbTipoAtendimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtendimento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtendimento.EnabledAnteriorBusca = false;
            this.cmbTipoAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoAtendimento.FormattingEnabled = true;
            this.cmbTipoAtendimento.Location = new System.Drawing.Point(6, 326);
            this.cmbTipoAtendimento.Name = "cmbTipoAtendimento";
            this.cmbTipoAtendimento.ReadOnly_User = false;
            this.cmbTipoAtendimento.Size = new System.Drawing.Size(184, 28);
            this.cmbTipoAtendimento.TabIndex = 4;
            this.cmbTipoAtendimento.ValueMember = "Descricao";
            this.cmbTipoAtendimento.SelectedIndexChanged += new System.EventHandler(this.cmbTipoAtendimento_SelectedIndexChanged);
            // 
            // bdsTiposAtendimentos
            // 
            this.bdsTiposAtendimentos.DataSource = typeof(JalneRo.Comercial.OS.TipoAtendimento.ClsOSTipoAtendimento);
            this.bdsTiposAtendimentos.SupportsSorting_User = true;
            // 
            // btnOrcar
            // 
            this.btnOrcar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnOrcar.AutoState_User = true;
            this.btnOrcar.EnabledAnteriorBusca = false;
            this.btnOrcar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrcar.Location = new System.Drawing.Point(104, 423);
            this.btnOrcar.Name = "btnOrcar";
            this.btnOrcar.Size = new System.Drawing.Size(76, 44);
            this.btnOrcar.TabIndex = 7;
            this.btnOrcar.Text = "Orçamento";
            this.btnOrcar.UseVisualStyleBackColor = true;
            this.btnOrcar.Click += new System.EventHandler(this.btnOrcar_Click);
            // 
            // dtpEntrega
            // 
            this.dtpEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEntrega.AutoState_User = true;
            this.dtpEntrega.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEntrega.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsOS, "DataEntrega", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOS, "HasDataEntrega", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpEntrega.EnabledAnteriorBusca = false;
            this.dtpEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEntrega.Location = new System.Drawing.Point(6, 274);
            this.dtpEntrega.Name = "dtpEntrega";
            this.dtpEntrega.Size = new System.Drawing.Size(184, 26);
            this.dtpEntrega.TabIndex = 3;
            this.dtpEntrega.Value = new System.DateTime(2012, 12, 6, 17, 26, 15, 918);
            this.dtpEntrega.ValueChanged += new System.EventHandler(this.dtpEntrega_ValueChanged);
            // 
            // btnAprovarOuEncerrar
            // 
            this.btnAprovarOuEncerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnAprovarOuEncerrar.AutoState_User = true;
            this.btnAprovarOuEncerrar.EnabledAnteriorBusca = false;
            this.btnAprovarOuEncerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAprovarOuEncerrar.Location = new System.Drawing.Point(13, 423);
            this.btnAprovarOuEncerrar.Name = "btnAprovarOuEncerrar";
            this.btnAprovarOuEncerrar.Size = new System.Drawing.Size(76, 44);
            this.btnAprovarOuEncerrar.TabIndex = 6;
            this.btnAprovarOuEncerrar.Text = "Aprovar/Encerrar OS";
            this.btnAprovarOuEncerrar.UseVisualStyleBackColor = true;
            this.btnAprovarOuEncerrar.Click += new System.EventHandler(this.btnAprovarOuEncerrar_Click);
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault7.Location = new System.Drawing.Point(3, 362);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(58, 15);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Situação:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "Codigo", true));
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault9.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault9.Location = new System.Drawing.Point(61, 18);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(110, 24);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "0000000000";
            // 
            // lblNroOS
            // 
            this.lblNroOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNroOS.AutoSize = true;
            this.lblNroOS.AutoState_User = true;
            this.lblNroOS.BackColor = System.Drawing.Color.Transparent;
            this.lblNroOS.EnabledAnteriorBusca = false;
            this.lblNroOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroOS.ForeColor = System.Drawing.SystemColors.Window;
            this.lblNroOS.Location = new System.Drawing.Point(9, 18);
            this.lblNroOS.Name = "lblNroOS";
            this.lblNroOS.Size = new System.Drawing.Size(51, 24);
            this.lblNroOS.TabIndex = 2;
            this.lblNroOS.Text = "Nro.:";
            // 
            // pnlAtendimento
            // 
            this.pnlAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAtendimento.AutoState_User = true;
            this.pnlAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.pnlAtendimento.Controls.Add(this.txtContatoFone);
            this.pnlAtendimento.Controls.Add(this.txtContatoNome);
            this.pnlAtendimento.Controls.Add(this.labelDefault6);
            this.pnlAtendimento.Controls.Add(this.txtTotal);
            this.pnlAtendimento.Controls.Add(this.txtOutrasDespesas);
            this.pnlAtendimento.Controls.Add(this.lblTotal);
            this.pnlAtendimento.Controls.Add(this.labelDefault8);
            this.pnlAtendimento.Controls.Add(this.labelDefault11);
            this.pnlAtendimento.Controls.Add(this.txtObs);
            this.pnlAtendimento.Controls.Add(this.labelDefault5);
            this.pnlAtendimento.Controls.Add(this.groupBoxDefault2);
            this.pnlAtendimento.EnabledAnteriorBusca = false;
            this.pnlAtendimento.Location = new System.Drawing.Point(201, 1);
            this.pnlAtendimento.Name = "pnlAtendimento";
            this.pnlAtendimento.Size = new System.Drawing.Size(697, 479);
            this.pnlAtendimento.TabIndex = 40;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoState_User = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotal.EnabledAnteriorBusca = false;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtTotal.Location = new System.Drawing.Point(535, 444);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(139, 23);
            this.txtTotal.TabIndex = 4;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetarioMaiorZero;
            this.txtTotal.ValorPadrao_User = "0";
            // 
            // txtOutrasDespesas
            // 
            this.txtOutrasDespesas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutrasDespesas.AutoState_User = true;
            this.txtOutrasDespesas.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutrasDespesas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOS, "ValorOutrasDespesas", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtOutrasDespesas.EnabledAnteriorBusca = false;
            this.txtOutrasDespesas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtOutrasDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtOutrasDespesas.Location = new System.Drawing.Point(392, 444);
            this.txtOutrasDespesas.Name = "txtOutrasDespesas";
            this.txtOutrasDespesas.Size = new System.Drawing.Size(137, 23);
            this.txtOutrasDespesas.TabIndex = 4;
            this.txtOutrasDespesas.Text = "0";
            this.txtOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutrasDespesas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetarioMaiorZero;
            this.txtOutrasDespesas.ValorPadrao_User = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.AutoState_User = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.EnabledAnteriorBusca = false;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTotal.Location = new System.Drawing.Point(532, 427);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(56, 15);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "Total R$:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault11.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault11.Location = new System.Drawing.Point(392, 427);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(123, 15);
            this.labelDefault11.TabIndex = 14;
            this.labelDefault11.Text = "Outras Despesas R$:";
            // 
            // stsOpcoes
            // 
            this.stsOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stsOpcoes.AutoSize = false;
            this.stsOpcoes.AutoState_User = false;
            this.stsOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.stsOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.stsOpcoes.EnabledAnteriorBusca = false;
            this.stsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpcoes});
            this.stsOpcoes.Location = new System.Drawing.Point(797, 480);
            this.stsOpcoes.Name = "stsOpcoes";
            this.stsOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stsOpcoes.Size = new System.Drawing.Size(101, 24);
            this.stsOpcoes.SizingGrip = false;
            this.stsOpcoes.TabIndex = 41;
            // 
            // tsbOpcoes
            // 
            this.tsbOpcoes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbOpcoes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscaOSLista,
            this.tsmAcompanhamento,
            this.tsmHistoricoResponsavel,
            this.toolStripSeparatorDefault3,
            this.tsmBuscarOS,
            this.tsmCancelar,
            this.tsmExcluir,
            this.tsmSalvar,
            this.toolStripSeparatorDefault6,
            this.tsmSair});
            this.tsbOpcoes.ForeColor = System.Drawing.Color.White;
            this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpcoes.Name = "tsbOpcoes";
            this.tsbOpcoes.Size = new System.Drawing.Size(89, 22);
            this.tsbOpcoes.Text = "F12 - &Opções";
            // 
            // tsmBuscaOSLista
            // 
            this.tsmBuscaOSLista.Name = "tsmBuscaOSLista";
            this.tsmBuscaOSLista.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmBuscaOSLista.Size = new System.Drawing.Size(243, 22);
            this.tsmBuscaOSLista.Text = "&1 OS Aprovadas";
            this.tsmBuscaOSLista.Click += new System.EventHandler(this.tsmBuscaOSLista_Click);
            // 
            // tsmAcompanhamento
            // 
            this.tsmAcompanhamento.Name = "tsmAcompanhamento";
            this.tsmAcompanhamento.Size = new System.Drawing.Size(243, 22);
            this.tsmAcompanhamento.Text = "&3 Acompanhamento";
            this.tsmAcompanhamento.Visible = false;
            this.tsmAcompanhamento.Click += new System.EventHandler(this.tsmAcompanhamento_Click);
            // 
            // tsmHistoricoResponsavel
            // 
            this.tsmHistoricoResponsavel.Name = "tsmHistoricoResponsavel";
            this.tsmHistoricoResponsavel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmHistoricoResponsavel.Size = new System.Drawing.Size(243, 22);
            this.tsmHistoricoResponsavel.Text = "&2 Histórico Responsável ";
            this.tsmHistoricoResponsavel.Click += new System.EventHandler(this.tsmHistoricoResponsavel_Click);
            // 
            // toolStripSeparatorDefault3
            // 
            this.toolStripSeparatorDefault3.Name = "toolStripSeparatorDefault3";
            this.toolStripSeparatorDefault3.Size = new System.Drawing.Size(240, 6);
            // 
            // tsmBuscarOS
            // 
            this.tsmBuscarOS.Name = "tsmBuscarOS";
            this.tsmBuscarOS.ShortcutKeyDisplayString = "Ctrl+F ou F7";
            this.tsmBuscarOS.Size = new System.Drawing.Size(243, 22);
            this.tsmBuscarOS.Text = "&6 Buscar";
            this.tsmBuscarOS.ToolTipText = "Buscar negociação";
            this.tsmBuscarOS.Click += new System.EventHandler(this.tsmBuscarOS_Click);
            // 
            // tsmCancelar
            // 
            this.tsmCancelar.Name = "tsmCancelar";
            this.tsmCancelar.ShortcutKeyDisplayString = "Ctrl+W ou F8";
            this.tsmCancelar.Size = new System.Drawing.Size(243, 22);
            this.tsmCancelar.Text = "&7 Cancelar";
            this.tsmCancelar.ToolTipText = "Cancelar negociação";
            this.tsmCancelar.Click += new System.EventHandler(this.tsmCancelar_Click);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.ShortcutKeyDisplayString = "Ctrl+E";
            this.tsmExcluir.Size = new System.Drawing.Size(243, 22);
            this.tsmExcluir.Text = "&8 Excluir";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // tsmSalvar
            // 
            this.tsmSalvar.Name = "tsmSalvar";
            this.tsmSalvar.ShortcutKeyDisplayString = "Ctrl+S ou F9";
            this.tsmSalvar.Size = new System.Drawing.Size(243, 22);
            this.tsmSalvar.Text = "&9 Salvar";
            this.tsmSalvar.ToolTipText = "Salvar negociação";
            this.tsmSalvar.Click += new System.EventHandler(this.tsmSalvar_Click);
            // 
            // toolStripSeparatorDefault6
            // 
            this.toolStripSeparatorDefault6.Name = "toolStripSeparatorDefault6";
            this.toolStripSeparatorDefault6.Size = new System.Drawing.Size(240, 6);
            // 
            // tsmSair
            // 
            this.tsmSair.Name = "tsmSair";
            this.tsmSair.ShortcutKeyDisplayString = "Esc";
            this.tsmSair.Size = new System.Drawing.Size(243, 22);
            this.tsmSair.Text = "Sair";
            this.tsmSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_Click);
            // 
            // pnlOficina
            // 
            this.pnlOficina.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOficina.AutoState_User = true;
            this.pnlOficina.BackColor = System.Drawing.Color.Transparent;
            this.pnlOficina.Controls.Add(this.lblProblemaConstatado);
            this.pnlOficina.Controls.Add(this.txtProblemaReclamadoOficina);
            this.pnlOficina.Controls.Add(this.txtProblemaConstatado);
            this.pnlOficina.Controls.Add(this.tabControlDefault1);
            this.pnlOficina.Controls.Add(this.dtgEquipamentosOficina);
            this.pnlOficina.EnabledAnteriorBusca = false;
            this.pnlOficina.Location = new System.Drawing.Point(201, 1);
            this.pnlOficina.Name = "pnlOficina";
            this.pnlOficina.Size = new System.Drawing.Size(697, 479);
            this.pnlOficina.TabIndex = 3;
            // 
            // lblProblemaConstatado
            // 
            this.lblProblemaConstatado.AutoSize = true;
            this.lblProblemaConstatado.AutoState_User = true;
            this.lblProblemaConstatado.BackColor = System.Drawing.Color.White;
            this.lblProblemaConstatado.EnabledAnteriorBusca = false;
            this.lblProblemaConstatado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProblemaConstatado.Location = new System.Drawing.Point(323, 108);
            this.lblProblemaConstatado.Name = "lblProblemaConstatado";
            this.lblProblemaConstatado.Size = new System.Drawing.Size(129, 15);
            this.lblProblemaConstatado.TabIndex = 2;
            this.lblProblemaConstatado.Text = "Problema Constatado:";
            this.lblProblemaConstatado.Click += new System.EventHandler(this.lblProblemaConstatado_Click);
            // 
            // txtProblemaReclamadoOficina
            // 
            this.txtProblemaReclamadoOficina.AutoState_User = false;
            this.txtProblemaReclamadoOficina.BackColor = System.Drawing.SystemColors.Control;
            this.txtProblemaReclamadoOficina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEquipamentos, "ProblemaReclamado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProblemaReclamadoOficina.EnabledAnteriorBusca = false;
            this.txtProblemaReclamadoOficina.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtProblemaReclamadoOficina.Location = new System.Drawing.Point(14, 105);
            this.txtProblemaReclamadoOficina.Multiline = true;
            this.txtProblemaReclamadoOficina.Name = "txtProblemaReclamadoOficina";
            this.txtProblemaReclamadoOficina.ReadOnly = true;
            this.txtProblemaReclamadoOficina.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProblemaReclamadoOficina.Size = new System.Drawing.Size(299, 107);
            this.txtProblemaReclamadoOficina.TabIndex = 1;
            this.txtProblemaReclamadoOficina.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtProblemaReclamadoOficina.ValorPadrao_User = "0";
            // 
            // txtProblemaConstatado
            // 
            this.txtProblemaConstatado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProblemaConstatado.AutoState_User = false;
            this.txtProblemaConstatado.BackColor = System.Drawing.SystemColors.Window;
            this.txtProblemaConstatado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEquipamentos, "ProblemaConstatado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProblemaConstatado.EnabledAnteriorBusca = false;
            this.txtProblemaConstatado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtProblemaConstatado.Location = new System.Drawing.Point(319, 105);
            this.txtProblemaConstatado.Multiline = true;
            this.txtProblemaConstatado.Name = "txtProblemaConstatado";
            this.txtProblemaConstatado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProblemaConstatado.Size = new System.Drawing.Size(371, 107);
            this.txtProblemaConstatado.TabIndex = 2;
            this.txtProblemaConstatado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtProblemaConstatado.ValorPadrao_User = "0";
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tbpServicos);
            this.tabControlDefault1.Controls.Add(this.tbpProdutos);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlDefault1.Location = new System.Drawing.Point(14, 218);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(676, 258);
            this.tabControlDefault1.TabIndex = 3;
            // 
            // tbpServicos
            // 
            this.tbpServicos.AutoState_User = true;
            this.tbpServicos.BackColor = System.Drawing.Color.Transparent;
            this.tbpServicos.Controls.Add(this.btnBuscarServico);
            this.tbpServicos.Controls.Add(this.lblPrecoUnitarioServicoHint);
            this.tbpServicos.Controls.Add(this.txtPrecoUnitarioServico);
            this.tbpServicos.Controls.Add(this.textBoxDefault1);
            this.tbpServicos.Controls.Add(this.lblServicoRealizado);
            this.tbpServicos.Controls.Add(this.uscServico);
            this.tbpServicos.Controls.Add(this.btnInserirServico);
            this.tbpServicos.Controls.Add(this.dtgServicos);
            this.tbpServicos.Controls.Add(this.lblQtdServicoHint);
            this.tbpServicos.Controls.Add(this.txtQtdServico);
            this.tbpServicos.Controls.Add(this.txtServicoRealizado);
            this.tbpServicos.Controls.Add(this.dtpServico);
            this.tbpServicos.Controls.Add(this.lblUnidadeServico);
            this.tbpServicos.Controls.Add(this.txtUnidadeServico);
            this.tbpServicos.EnabledAnteriorBusca = false;
            this.tbpServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpServicos.Location = new System.Drawing.Point(4, 24);
            this.tbpServicos.Name = "tbpServicos";
            this.tbpServicos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpServicos.Size = new System.Drawing.Size(668, 230);
            this.tbpServicos.TabIndex = 0;
            this.tbpServicos.Text = "Serviços (0) ";
            this.tbpServicos.UseVisualStyleBackColor = true;
            // 
            // btnBuscarServico
            // 
            this.btnBuscarServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarServico.AutoState_User = true;
            this.btnBuscarServico.EnabledAnteriorBusca = false;
            this.btnBuscarServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnBuscarServico.Location = new System.Drawing.Point(332, 10);
            this.btnBuscarServico.Name = "btnBuscarServico";
            this.btnBuscarServico.Size = new System.Drawing.Size(31, 26);
            this.btnBuscarServico.TabIndex = 1;
            this.btnBuscarServico.TabStop = false;
            this.btnBuscarServico.Text = "...";
            this.btnBuscarServico.UseVisualStyleBackColor = true;
            this.btnBuscarServico.Click += new System.EventHandler(this.btnBuscarServico_Click);
            // 
            // lblPrecoUnitarioServicoHint
            // 
            this.lblPrecoUnitarioServicoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecoUnitarioServicoHint.AutoSize = true;
            this.lblPrecoUnitarioServicoHint.AutoState_User = true;
            this.lblPrecoUnitarioServicoHint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrecoUnitarioServicoHint.EnabledAnteriorBusca = false;
            this.lblPrecoUnitarioServicoHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecoUnitarioServicoHint.Location = new System.Drawing.Point(495, 15);
            this.lblPrecoUnitarioServicoHint.Name = "lblPrecoUnitarioServicoHint";
            this.lblPrecoUnitarioServicoHint.Size = new System.Drawing.Size(86, 15);
            this.lblPrecoUnitarioServicoHint.TabIndex = 9;
            this.lblPrecoUnitarioServicoHint.Text = "Preço unitário:";
            this.lblPrecoUnitarioServicoHint.Click += new System.EventHandler(this.lblPrecoUnitarioServicoHint_Click);
            // 
            // txtPrecoUnitarioServico
            // 
            this.txtPrecoUnitarioServico.AlwaysSelectAll_User = true;
            this.txtPrecoUnitarioServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecoUnitarioServico.AutoState_User = true;
            this.txtPrecoUnitarioServico.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoUnitarioServico.EnabledAnteriorBusca = false;
            this.txtPrecoUnitarioServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtPrecoUnitarioServico.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtPrecoUnitarioServico.Location = new System.Drawing.Point(494, 12);
            this.txtPrecoUnitarioServico.Name = "txtPrecoUnitarioServico";
            this.txtPrecoUnitarioServico.Size = new System.Drawing.Size(100, 23);
            this.txtPrecoUnitarioServico.TabIndex = 3;
            this.txtPrecoUnitarioServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoUnitarioServico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetarioMaiorZero;
            this.txtPrecoUnitarioServico.ValorPadrao_User = "1";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = false;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServicos, "NomeUsuario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(5, 203);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(115, 21);
            this.textBoxDefault1.TabIndex = 6;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // bdsServicos
            // 
            this.bdsServicos.DataMember = "Servicos";
            this.bdsServicos.DataSource = this.bdsEquipamentos;
            this.bdsServicos.SupportsSorting_User = true;
            this.bdsServicos.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bdsServicos_ListChanged);
            // 
            // lblServicoRealizado
            // 
            this.lblServicoRealizado.AutoSize = true;
            this.lblServicoRealizado.AutoState_User = true;
            this.lblServicoRealizado.BackColor = System.Drawing.Color.White;
            this.lblServicoRealizado.EnabledAnteriorBusca = false;
            this.lblServicoRealizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicoRealizado.Location = new System.Drawing.Point(7, 47);
            this.lblServicoRealizado.Name = "lblServicoRealizado";
            this.lblServicoRealizado.Size = new System.Drawing.Size(109, 15);
            this.lblServicoRealizado.TabIndex = 2;
            this.lblServicoRealizado.Text = "Serviço Realizado:";
            this.lblServicoRealizado.Click += new System.EventHandler(this.lblServicoRealizado_Click);
            // 
            // uscServico
            // 
            this.uscServico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscServico.AutoState_User = true;
            this.uscServico.BackColor = System.Drawing.Color.Transparent;
            this.uscServico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscServico.EnabledAnteriorBusca = false;
            this.uscServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.uscServico.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.uscServico.FrmModeloBusca = this.frmServicoBusca;
            this.uscServico.Location = new System.Drawing.Point(5, 11);
            this.uscServico.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uscServico.MostrarBotao = false;
            this.uscServico.Name = "uscServico";
            this.uscServico.ReadOnly_User = false;
            this.uscServico.Size = new System.Drawing.Size(327, 26);
            this.uscServico.TabIndex = 0;
            this.uscServico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.uscServico.Limpar_User += new System.EventHandler(this.uscServico_Limpar_User);
            // 
            // bdsServico
            // 
            this.bdsServico.DataSource = typeof(JalneRo.Cadastros.Servico.ClsServico);
            this.bdsServico.SupportsSorting_User = true;
            this.bdsServico.DataSourceChanged += new System.EventHandler(this.bdsServico_DataSourceChanged);
            // 
            // frmServicoBusca
            // 
            this.frmServicoBusca.AbreFiltrado_User = true;
            this.frmServicoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.ClientSize = new System.Drawing.Size(513, 329);
            this.frmServicoBusca.FrmModeloBusca = null;
            this.frmServicoBusca.FrmOwner = null;
            this.frmServicoBusca.HelpKeyword_User = null;
            this.frmServicoBusca.KeyPreview = true;
            this.frmServicoBusca.Location = new System.Drawing.Point(455, 286);
            this.frmServicoBusca.MinimumSize = new System.Drawing.Size(529, 367);
            this.frmServicoBusca.Name = "frmServicoBusca";
            this.frmServicoBusca.ShowIcon = false;
            this.frmServicoBusca.ShowInTaskbar = false;
            this.frmServicoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmServicoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmServicoBusca.Text = "Buscar Serviço";
            this.frmServicoBusca.Visible = false;
            this.frmServicoBusca.btnInAltClick_user += new System.EventHandler(this.frmServicoBusca_btnInAltClick_user);
            // 
            // btnInserirServico
            // 
            this.btnInserirServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirServico.AutoState_User = true;
            this.btnInserirServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInserirServico.EnabledAnteriorBusca = false;
            this.btnInserirServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirServico.Image = global::JalneRo.Properties.Resources.down_black;
            this.btnInserirServico.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInserirServico.Location = new System.Drawing.Point(601, 10);
            this.btnInserirServico.Name = "btnInserirServico";
            this.btnInserirServico.Size = new System.Drawing.Size(61, 26);
            this.btnInserirServico.TabIndex = 4;
            this.btnInserirServico.TabStop = false;
            this.btnInserirServico.Text = "Inserir";
            this.btnInserirServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirServico.UseVisualStyleBackColor = true;
            this.btnInserirServico.Click += new System.EventHandler(this.btnInserirServico_Click);
            // 
            // dtgServicos
            // 
            this.dtgServicos.AllowUserToAddRows = false;
            this.dtgServicos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgServicos.AllowUserToResizeRows = false;
            this.dtgServicos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgServicos.AutoGenerateColumns = false;
            this.dtgServicos.AutoState_User = true;
            this.dtgServicos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgServicos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgServicos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgServicos.CmsConfigVisibleColumns = null;
            this.dtgServicos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgServicos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DescricaoServico,
            this.qtdDataGridViewTextBoxColumn1,
            this.Unidade});
            this.dtgServicos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgServicos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgServicos.DataSource = this.bdsServicos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgServicos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgServicos.EnabledAnteriorBusca = false;
            this.dtgServicos.Location = new System.Drawing.Point(272, 44);
            this.dtgServicos.Name = "dtgServicos";
            this.dtgServicos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgServicos.RowHeadersWidth = 25;
            this.dtgServicos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgServicos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgServicos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgServicos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgServicos.Size = new System.Drawing.Size(390, 180);
            this.dtgServicos.StandardTab = true;
            this.dtgServicos.TabIndex = 8;
            this.dtgServicos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgServicos_RowRemoving_User);
            this.dtgServicos.ValueChangedLocal_User += new System.EventHandler(this.dtgServicos_ValueChangedLocal_User);
            this.dtgServicos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgServicos_CellValueChanged);
            // 
            // DescricaoServico
            // 
            this.DescricaoServico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DescricaoServico.DataPropertyName = "DescricaoServico";
            this.DescricaoServico.ExportarParaExcel = true;
            this.DescricaoServico.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.TextoMaiusculo;
            this.DescricaoServico.HeaderText = "Serviço";
            this.DescricaoServico.Name = "DescricaoServico";
            this.DescricaoServico.ReadOnly = true;
            // 
            // qtdDataGridViewTextBoxColumn1
            // 
            this.qtdDataGridViewTextBoxColumn1.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn1.FillWeight = 80F;
            this.qtdDataGridViewTextBoxColumn1.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.TextoMaiusculo;
            this.qtdDataGridViewTextBoxColumn1.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn1.Name = "qtdDataGridViewTextBoxColumn1";
            this.qtdDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdDataGridViewTextBoxColumn1.Width = 60;
            // 
            // Unidade
            // 
            this.Unidade.DataPropertyName = "Unidade";
            this.Unidade.ExportarParaExcel = true;
            this.Unidade.FillWeight = 80F;
            this.Unidade.HeaderText = "UN";
            this.Unidade.Name = "Unidade";
            this.Unidade.ReadOnly = true;
            this.Unidade.Width = 50;
            // 
            // lblQtdServicoHint
            // 
            this.lblQtdServicoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdServicoHint.AutoSize = true;
            this.lblQtdServicoHint.AutoState_User = true;
            this.lblQtdServicoHint.BackColor = System.Drawing.Color.White;
            this.lblQtdServicoHint.EnabledAnteriorBusca = false;
            this.lblQtdServicoHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdServicoHint.Location = new System.Drawing.Point(371, 15);
            this.lblQtdServicoHint.Name = "lblQtdServicoHint";
            this.lblQtdServicoHint.Size = new System.Drawing.Size(29, 15);
            this.lblQtdServicoHint.TabIndex = 2;
            this.lblQtdServicoHint.Text = "Qtd:";
            this.lblQtdServicoHint.Click += new System.EventHandler(this.lblQtdServicoHint_Click);
            // 
            // txtQtdServico
            // 
            this.txtQtdServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtdServico.AutoState_User = true;
            this.txtQtdServico.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdServico.EnabledAnteriorBusca = false;
            this.txtQtdServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtQtdServico.Location = new System.Drawing.Point(370, 12);
            this.txtQtdServico.Name = "txtQtdServico";
            this.txtQtdServico.Size = new System.Drawing.Size(70, 23);
            this.txtQtdServico.TabIndex = 2;
            this.txtQtdServico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtQtdServico.ValorPadrao_User = "1";
            // 
            // txtServicoRealizado
            // 
            this.txtServicoRealizado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServicoRealizado.AutoState_User = true;
            this.txtServicoRealizado.BackColor = System.Drawing.SystemColors.Window;
            this.txtServicoRealizado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServicos, "DescricaoInformada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtServicoRealizado.EnabledAnteriorBusca = false;
            this.txtServicoRealizado.Location = new System.Drawing.Point(5, 44);
            this.txtServicoRealizado.Multiline = true;
            this.txtServicoRealizado.Name = "txtServicoRealizado";
            this.txtServicoRealizado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtServicoRealizado.Size = new System.Drawing.Size(260, 153);
            this.txtServicoRealizado.TabIndex = 5;
            this.txtServicoRealizado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtServicoRealizado.ValorPadrao_User = "0";
            this.txtServicoRealizado.TextChanged += new System.EventHandler(this.txtServicoRealizado_TextChanged);
            // 
            // dtpServico
            // 
            this.dtpServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpServico.AutoState_User = true;
            this.dtpServico.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpServico.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpServico.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsServicos, "Data", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpServico.EnabledAnteriorBusca = false;
            this.dtpServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtpServico.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpServico.Location = new System.Drawing.Point(126, 203);
            this.dtpServico.Name = "dtpServico";
            this.dtpServico.Size = new System.Drawing.Size(139, 23);
            this.dtpServico.TabIndex = 7;
            this.dtpServico.Value = new System.DateTime(2012, 12, 6, 17, 26, 15, 918);
            // 
            // lblUnidadeServico
            // 
            this.lblUnidadeServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidadeServico.AutoSize = true;
            this.lblUnidadeServico.AutoState_User = true;
            this.lblUnidadeServico.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnidadeServico.EnabledAnteriorBusca = false;
            this.lblUnidadeServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadeServico.Location = new System.Drawing.Point(445, 15);
            this.lblUnidadeServico.Name = "lblUnidadeServico";
            this.lblUnidadeServico.Size = new System.Drawing.Size(36, 15);
            this.lblUnidadeServico.TabIndex = 3;
            this.lblUnidadeServico.Text = "Unid.";
            // 
            // txtUnidadeServico
            // 
            this.txtUnidadeServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnidadeServico.AutoState_User = true;
            this.txtUnidadeServico.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnidadeServico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnidadeServico.EnabledAnteriorBusca = false;
            this.txtUnidadeServico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtUnidadeServico.Location = new System.Drawing.Point(443, 12);
            this.txtUnidadeServico.Name = "txtUnidadeServico";
            this.txtUnidadeServico.ReadOnly = true;
            this.txtUnidadeServico.Size = new System.Drawing.Size(43, 23);
            this.txtUnidadeServico.TabIndex = 2;
            this.txtUnidadeServico.TabStop = false;
            this.txtUnidadeServico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtUnidadeServico.ValorPadrao_User = "1";
            // 
            // tbpProdutos
            // 
            this.tbpProdutos.AutoState_User = true;
            this.tbpProdutos.BackColor = System.Drawing.Color.Transparent;
            this.tbpProdutos.Controls.Add(this.lblPrecoUnitarioProdutoHint);
            this.tbpProdutos.Controls.Add(this.txtPrecoUnitarioProduto);
            this.tbpProdutos.Controls.Add(this.lblUnidadeProdutoHint);
            this.tbpProdutos.Controls.Add(this.txtUnProduto);
            this.tbpProdutos.Controls.Add(this.uscProduto);
            this.tbpProdutos.Controls.Add(this.lblQtdProdutoHint);
            this.tbpProdutos.Controls.Add(this.btnInserirProduto);
            this.tbpProdutos.Controls.Add(this.txtQtdProduto);
            this.tbpProdutos.Controls.Add(this.dtgProdutos);
            this.tbpProdutos.Controls.Add(this.btnBuscarProduto);
            this.tbpProdutos.EnabledAnteriorBusca = false;
            this.tbpProdutos.Location = new System.Drawing.Point(4, 24);
            this.tbpProdutos.Name = "tbpProdutos";
            this.tbpProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProdutos.Size = new System.Drawing.Size(668, 230);
            this.tbpProdutos.TabIndex = 1;
            this.tbpProdutos.Text = "Produtos (0) ";
            this.tbpProdutos.UseVisualStyleBackColor = true;
            // 
            // lblPrecoUnitarioProdutoHint
            // 
            this.lblPrecoUnitarioProdutoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecoUnitarioProdutoHint.AutoSize = true;
            this.lblPrecoUnitarioProdutoHint.AutoState_User = true;
            this.lblPrecoUnitarioProdutoHint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrecoUnitarioProdutoHint.EnabledAnteriorBusca = false;
            this.lblPrecoUnitarioProdutoHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecoUnitarioProdutoHint.Location = new System.Drawing.Point(495, 15);
            this.lblPrecoUnitarioProdutoHint.Name = "lblPrecoUnitarioProdutoHint";
            this.lblPrecoUnitarioProdutoHint.Size = new System.Drawing.Size(86, 15);
            this.lblPrecoUnitarioProdutoHint.TabIndex = 18;
            this.lblPrecoUnitarioProdutoHint.Text = "Preço unitário:";
            this.lblPrecoUnitarioProdutoHint.Click += new System.EventHandler(this.lblPrecoUnitarioProdutoHint_Click);
            // 
            // txtPrecoUnitarioProduto
            // 
            this.txtPrecoUnitarioProduto.AlwaysSelectAll_User = true;
            this.txtPrecoUnitarioProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecoUnitarioProduto.AutoState_User = true;
            this.txtPrecoUnitarioProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoUnitarioProduto.EnabledAnteriorBusca = false;
            this.txtPrecoUnitarioProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtPrecoUnitarioProduto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtPrecoUnitarioProduto.Location = new System.Drawing.Point(494, 12);
            this.txtPrecoUnitarioProduto.Name = "txtPrecoUnitarioProduto";
            this.txtPrecoUnitarioProduto.Size = new System.Drawing.Size(100, 23);
            this.txtPrecoUnitarioProduto.TabIndex = 3;
            this.txtPrecoUnitarioProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoUnitarioProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetarioMaiorZero;
            this.txtPrecoUnitarioProduto.ValorPadrao_User = "1";
            // 
            // lblUnidadeProdutoHint
            // 
            this.lblUnidadeProdutoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidadeProdutoHint.AutoSize = true;
            this.lblUnidadeProdutoHint.AutoState_User = true;
            this.lblUnidadeProdutoHint.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnidadeProdutoHint.EnabledAnteriorBusca = false;
            this.lblUnidadeProdutoHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadeProdutoHint.Location = new System.Drawing.Point(445, 15);
            this.lblUnidadeProdutoHint.Name = "lblUnidadeProdutoHint";
            this.lblUnidadeProdutoHint.Size = new System.Drawing.Size(36, 15);
            this.lblUnidadeProdutoHint.TabIndex = 16;
            this.lblUnidadeProdutoHint.Text = "Unid.";
            // 
            // txtUnProduto
            // 
            this.txtUnProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnProduto.AutoState_User = true;
            this.txtUnProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnProduto.EnabledAnteriorBusca = false;
            this.txtUnProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtUnProduto.Location = new System.Drawing.Point(443, 12);
            this.txtUnProduto.Name = "txtUnProduto";
            this.txtUnProduto.ReadOnly = true;
            this.txtUnProduto.Size = new System.Drawing.Size(43, 23);
            this.txtUnProduto.TabIndex = 14;
            this.txtUnProduto.TabStop = false;
            this.txtUnProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.txtUnProduto.ValorPadrao_User = "1";
            // 
            // bdsProduto
            // 
            this.bdsProduto.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProduto.SupportsSorting_User = true;
            this.bdsProduto.DataSourceChanged += new System.EventHandler(this.bdsProduto_DataSourceChanged);
            // 
            // uscProduto
            // 
            this.uscProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProduto.AutoState_User = true;
            this.uscProduto.BackColor = System.Drawing.Color.AliceBlue;
            this.uscProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProduto.EnabledAnteriorBusca = false;
            this.uscProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.uscProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.uscProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscProduto.Location = new System.Drawing.Point(5, 11);
            this.uscProduto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uscProduto.MostrarBotao = false;
            this.uscProduto.Name = "uscProduto";
            this.uscProduto.ReadOnly_User = false;
            this.uscProduto.Size = new System.Drawing.Size(327, 30);
            this.uscProduto.TabIndex = 0;
            this.uscProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorTextoNCobrarResistenciaMaiorUm;
            this.uscProduto.Limpar_User += new System.EventHandler(this.uscProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(326, 215);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produtos";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // lblQtdProdutoHint
            // 
            this.lblQtdProdutoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdProdutoHint.AutoSize = true;
            this.lblQtdProdutoHint.AutoState_User = true;
            this.lblQtdProdutoHint.BackColor = System.Drawing.Color.White;
            this.lblQtdProdutoHint.EnabledAnteriorBusca = false;
            this.lblQtdProdutoHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdProdutoHint.Location = new System.Drawing.Point(371, 15);
            this.lblQtdProdutoHint.Name = "lblQtdProdutoHint";
            this.lblQtdProdutoHint.Size = new System.Drawing.Size(29, 15);
            this.lblQtdProdutoHint.TabIndex = 2;
            this.lblQtdProdutoHint.Text = "Qtd:";
            this.lblQtdProdutoHint.Click += new System.EventHandler(this.lblQtdProdutoHint_Click);
            // 
            // btnInserirProduto
            // 
            this.btnInserirProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirProduto.AutoState_User = true;
            this.btnInserirProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInserirProduto.EnabledAnteriorBusca = false;
            this.btnInserirProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirProduto.Image = global::JalneRo.Properties.Resources.down_black;
            this.btnInserirProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInserirProduto.Location = new System.Drawing.Point(601, 10);
            this.btnInserirProduto.Name = "btnInserirProduto";
            this.btnInserirProduto.Size = new System.Drawing.Size(61, 26);
            this.btnInserirProduto.TabIndex = 4;
            this.btnInserirProduto.TabStop = false;
            this.btnInserirProduto.Text = "Inserir";
            this.btnInserirProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserirProduto.UseVisualStyleBackColor = true;
            this.btnInserirProduto.Click += new System.EventHandler(this.btnInserirProduto_Click);
            // 
            // txtQtdProduto
            // 
            this.txtQtdProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtdProduto.AutoState_User = true;
            this.txtQtdProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdProduto.EnabledAnteriorBusca = false;
            this.txtQtdProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtQtdProduto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtQtdProduto.Location = new System.Drawing.Point(370, 12);
            this.txtQtdProduto.Name = "txtQtdProduto";
            this.txtQtdProduto.Size = new System.Drawing.Size(70, 23);
            this.txtQtdProduto.TabIndex = 2;
            this.txtQtdProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetarioMaiorZero;
            this.txtQtdProduto.ValorPadrao_User = "1";
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = true;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Produto,
            this.qtdDataGridViewTextBoxColumn,
            this.DescricaoUnidade});
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(6, 44);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(656, 180);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 5;
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            this.dtgProdutos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellValueChanged);
            // 
            // Produto
            // 
            this.Produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Produto.DataPropertyName = "DescricaoProduto";
            this.Produto.ExportarParaExcel = true;
            this.Produto.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.TextoMaiusculo;
            this.Produto.HeaderText = "Produto";
            this.Produto.Name = "Produto";
            this.Produto.ReadOnly = true;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.TextoMaiusculo;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdDataGridViewTextBoxColumn.Width = 80;
            // 
            // DescricaoUnidade
            // 
            this.DescricaoUnidade.DataPropertyName = "DescricaoUnidade";
            this.DescricaoUnidade.ExportarParaExcel = true;
            this.DescricaoUnidade.HeaderText = "UN";
            this.DescricaoUnidade.Name = "DescricaoUnidade";
            this.DescricaoUnidade.ReadOnly = true;
            this.DescricaoUnidade.Width = 60;
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataMember = "Produtos";
            this.bdsProdutos.DataSource = this.bdsEquipamentos;
            this.bdsProdutos.SupportsSorting_User = true;
            this.bdsProdutos.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bdsProdutos_ListChanged);
            // 
            // btnBuscarProduto
            // 
            this.btnBuscarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProduto.AutoState_User = true;
            this.btnBuscarProduto.EnabledAnteriorBusca = false;
            this.btnBuscarProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnBuscarProduto.Location = new System.Drawing.Point(332, 10);
            this.btnBuscarProduto.Name = "btnBuscarProduto";
            this.btnBuscarProduto.Size = new System.Drawing.Size(31, 26);
            this.btnBuscarProduto.TabIndex = 1;
            this.btnBuscarProduto.TabStop = false;
            this.btnBuscarProduto.Text = "...";
            this.btnBuscarProduto.UseVisualStyleBackColor = true;
            this.btnBuscarProduto.Click += new System.EventHandler(this.btnBuscarProduto_Click);
            // 
            // dtgEquipamentosOficina
            // 
            this.dtgEquipamentosOficina.AllowUserToAddRows = false;
            this.dtgEquipamentosOficina.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEquipamentosOficina.AllowUserToResizeRows = false;
            this.dtgEquipamentosOficina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEquipamentosOficina.AutoGenerateColumns = false;
            this.dtgEquipamentosOficina.AutoState_User = true;
            this.dtgEquipamentosOficina.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEquipamentosOficina.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEquipamentosOficina.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEquipamentosOficina.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEquipamentosOficina.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgEquipamentosOficina.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEquipamentosOficina.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.HasProblemaConstatado,
            this.HasServico,
            this.HasProduto});
            this.dtgEquipamentosOficina.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEquipamentosOficina.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEquipamentosOficina.DataSource = this.bdsEquipamentos;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEquipamentosOficina.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgEquipamentosOficina.EnabledAnteriorBusca = false;
            this.dtgEquipamentosOficina.Location = new System.Drawing.Point(14, 7);
            this.dtgEquipamentosOficina.Name = "dtgEquipamentosOficina";
            this.dtgEquipamentosOficina.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEquipamentosOficina.RowHeadersWidth = 25;
            this.dtgEquipamentosOficina.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEquipamentosOficina.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEquipamentosOficina.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEquipamentosOficina.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEquipamentosOficina.Size = new System.Drawing.Size(676, 92);
            this.dtgEquipamentosOficina.StandardTab = true;
            this.dtgEquipamentosOficina.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "descricaoEquipamento";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "identificadorEquipamento";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.FillWeight = 30F;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Identificador";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Width = 180;
            // 
            // HasProblemaConstatado
            // 
            this.HasProblemaConstatado.DataPropertyName = "HasProblemaConstatado";
            this.HasProblemaConstatado.ExportarParaExcel = true;
            this.HasProblemaConstatado.HeaderText = "PC";
            this.HasProblemaConstatado.Name = "HasProblemaConstatado";
            this.HasProblemaConstatado.ReadOnly = true;
            this.HasProblemaConstatado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HasProblemaConstatado.ToolTipText = "Se equipamento possui \"problema constatado\"";
            this.HasProblemaConstatado.Width = 30;
            // 
            // HasServico
            // 
            this.HasServico.DataPropertyName = "HasServico";
            this.HasServico.ExportarParaExcel = true;
            this.HasServico.HeaderText = "S";
            this.HasServico.Name = "HasServico";
            this.HasServico.ReadOnly = true;
            this.HasServico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HasServico.ToolTipText = "Se equipamento possui algum serviço";
            this.HasServico.Width = 30;
            // 
            // HasProduto
            // 
            this.HasProduto.DataPropertyName = "HasProduto";
            this.HasProduto.ExportarParaExcel = true;
            this.HasProduto.HeaderText = "P";
            this.HasProduto.Name = "HasProduto";
            this.HasProduto.ReadOnly = true;
            this.HasProduto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HasProduto.ToolTipText = "Se equipamento possui algum produto";
            this.HasProduto.Width = 30;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 313);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(420, 188);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(525, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar usuário";
            this.frmUsuarioBusca.Visible = false;
            // 
            // frmOSBusca
            // 
            this.frmOSBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmOSBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmOSBusca.ClientSize = new System.Drawing.Size(750, 411);
            this.frmOSBusca.FrmModeloBusca = null;
            this.frmOSBusca.FrmOwner = null;
            this.frmOSBusca.HelpKeyword_User = null;
            this.frmOSBusca.KeyPreview = true;
            this.frmOSBusca.Location = new System.Drawing.Point(1729, 159);
            this.frmOSBusca.MinimumSize = new System.Drawing.Size(640, 449);
            this.frmOSBusca.Name = "frmOSBusca";
            this.frmOSBusca.ShowIcon = false;
            this.frmOSBusca.ShowInTaskbar = false;
            this.frmOSBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmOSBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmOSBusca.Text = "Buscar Ordem de Serviço";
            this.frmOSBusca.Visible = false;
            this.frmOSBusca.btnInAltClick_user += new System.EventHandler(this.frmOSBusca_btnInAltClick_user);
            // 
            // FrmOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(899, 505);
            this.Controls.Add(this.stsOpcoes);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.stsNegociacao);
            this.Controls.Add(this.pnlAtendimento);
            this.Controls.Add(this.pnlOficina);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(915, 544);
            this.Name = "FrmOS";
            this.Text = "Ordem de Serviço";
            this.FormMaximized += new FenvoVex.EventFormMaximized(this.FrmOS_FormMaximized);
            this.SizeChanged += new System.EventHandler(this.FrmOS_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamento)).EndInit();
            this.stsNegociacao.ResumeLayout(false);
            this.stsNegociacao.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentoItem)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.panelDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposAtendimentos)).EndInit();
            this.pnlAtendimento.ResumeLayout(false);
            this.pnlAtendimento.PerformLayout();
            this.stsOpcoes.ResumeLayout(false);
            this.stsOpcoes.PerformLayout();
            this.pnlOficina.ResumeLayout(false);
            this.pnlOficina.PerformLayout();
            this.tabControlDefault1.ResumeLayout(false);
            this.tbpServicos.ResumeLayout(false);
            this.tbpServicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).EndInit();
            this.tbpProdutos.ResumeLayout(false);
            this.tbpProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipamentosOficina)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
