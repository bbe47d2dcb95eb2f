namespace JalneRo.Estoque.NotaEntrada
{
    partial class FrmNotaEntradaBusca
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsNotasFiscais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.dtgNotas = new FenvoVex.Componentes.DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect44 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect43 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.numeroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.razaoSocialEmitenteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Data = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataSaidaStringDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Finalizada = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.cmsNotas = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarNF = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExportarTodas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.dataGridViewCheckBoxColumnSelect42 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect41 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect40 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect39 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect38 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect37 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect36 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect35 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect34 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect33 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect32 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect31 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect30 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect29 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect28 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect27 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect26 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect25 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect24 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect23 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect22 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect21 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect20 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect19 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect18 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect17 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect16 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect15 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect14 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect13 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect12 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect11 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect10 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect9 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect8 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect7 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.cmbTipoPeriodo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.uscBtnProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtLimite = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkFinalizada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkGerenciaCustosRealizada = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotasFiscais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotas)).BeginInit();
            this.cmsNotas.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(405, 0);
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgNotas);
            this.gbxResultadosBusca.Location = new System.Drawing.Point(4, 106);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(697, 279);
            this.gbxResultadosBusca.Text = "Notas fiscais:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkGerenciaCustosRealizada);
            this.gbxFiltros.Controls.Add(this.chkFinalizada);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault2);
            this.gbxFiltros.Controls.Add(this.txtLimite);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.uscBtnProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.uscBuscaFornecedor);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Size = new System.Drawing.Size(696, 97);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaFornecedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBtnProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtLimite, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkFinalizada, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkGerenciaCustosRealizada, 0);
            // 
            // pnlBtnBuscar
            // 
            this.pnlBtnBuscar.Location = new System.Drawing.Point(624, 66);
            this.pnlBtnBuscar.TabIndex = 15;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 391);
            this.pnlDefault.Size = new System.Drawing.Size(705, 30);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(10, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(267, 46);
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.Text_User = "Perído:";
            this.uscPeriodo.chkUsarPeriodoCheckedChanged_User += new System.EventHandler(this.uscPeriodo_chkUsarPeriodoCheckedChanged_User);
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaFornecedor.AutoState_User = true;
            this.uscBuscaFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "RazaoSocial", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaFornecedor.EnabledAnteriorBusca = false;
            this.uscBuscaFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new System.Drawing.Point(74, 68);
            this.uscBuscaFornecedor.MostrarBotao = true;
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.ReadOnly_User = false;
            this.uscBuscaFornecedor.Size = new System.Drawing.Size(204, 22);
            this.uscBuscaFornecedor.TabIndex = 5;
            this.uscBuscaFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.uscBuscaFornecedor.Visualizar_User += new System.EventHandler(this.uscBuscaDestinatario_Visualizar_User);
            this.uscBuscaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaDestinatario_Limpar_User);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(1755, 186);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(6, 17);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(161, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // bdsNotasFiscais
            // 
            this.bdsNotasFiscais.DataSource = typeof(JalneRo.Estoque.NotaEntrada.ClsNotaEntrada);
            this.bdsNotasFiscais.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 72);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(64, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Fornecedor:";
            // 
            // dtgNotas
            // 
            this.dtgNotas.AllowUserToAddRows = false;
            this.dtgNotas.AllowUserToDeleteRows = false;
            this.dtgNotas.AllowUserToResizeRows = false;
            this.dtgNotas.AutoGenerateColumns = false;
            this.dtgNotas.AutoState_User = true;
            this.dtgNotas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNotas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNotas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumnSelect44,
            this.numeroDataGridViewTextBoxColumn,
            this.serieDataGridViewTextBoxColumn,
            this.razaoSocialEmitenteDataGridViewTextBoxColumn,
            this.Data,
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.dataSaidaStringDataGridViewTextBoxColumn,
            this.valorTotalDataGridViewTextBoxColumn,
            this.Finalizada});
            this.dtgNotas.ContextMenuStrip = this.cmsNotas;
            this.dtgNotas.DataSource = this.bdsNotasFiscais;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(23, 44, 104);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNotas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgNotas.EnabledAnteriorBusca = false;
            this.dtgNotas.Location = new System.Drawing.Point(10, 16);
            this.dtgNotas.MultiSelect = false;
            this.dtgNotas.Name = "dtgNotas";
            this.dtgNotas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNotas.RowHeadersVisible = false;
            this.dtgNotas.RowHeadersWidth = 25;
            this.dtgNotas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgNotas.Size = new System.Drawing.Size(677, 253);
            this.dtgNotas.StandardTab = true;
            this.dtgNotas.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumnSelect44
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle3.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect44.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumnSelect44.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect44.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect44.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect44.Name = "dataGridViewCheckBoxColumnSelect44";
            this.dataGridViewCheckBoxColumnSelect44.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect44.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect44.Visible = false;
            this.dataGridViewCheckBoxColumnSelect44.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect43
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle4.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect43.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCheckBoxColumnSelect43.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect43.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect43.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect43.Name = "dataGridViewCheckBoxColumnSelect43";
            this.dataGridViewCheckBoxColumnSelect43.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect43.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect43.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect43.Visible = false;
            this.dataGridViewCheckBoxColumnSelect43.Width = 30;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Width = 70;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Width = 45;
            // 
            // razaoSocialEmitenteDataGridViewTextBoxColumn
            // 
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.DataPropertyName = "RazaoSocialEmitente";
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.HeaderText = "Fornecedor";
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.Name = "razaoSocialEmitenteDataGridViewTextBoxColumn";
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.razaoSocialEmitenteDataGridViewTextBoxColumn.ToolTipText = "Razão social do fornecedor";
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.Data.DefaultCellStyle = dataGridViewCellStyle5;
            this.Data.ExportarParaExcel = true;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.ToolTipText = "Data informada pelo usuário";
            this.Data.Width = 71;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 71;
            // 
            // dataSaidaStringDataGridViewTextBoxColumn
            // 
            this.dataSaidaStringDataGridViewTextBoxColumn.DataPropertyName = "DataSaidaString";
            this.dataSaidaStringDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataSaidaStringDataGridViewTextBoxColumn.HeaderText = "Saída";
            this.dataSaidaStringDataGridViewTextBoxColumn.Name = "dataSaidaStringDataGridViewTextBoxColumn";
            this.dataSaidaStringDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataSaidaStringDataGridViewTextBoxColumn.Width = 71;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "Total R$";
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.Width = 75;
            // 
            // Finalizada
            // 
            this.Finalizada.DataPropertyName = "Finalizada";
            this.Finalizada.ExportarParaExcel = true;
            this.Finalizada.HeaderText = "F";
            this.Finalizada.Name = "Finalizada";
            this.Finalizada.ReadOnly = true;
            this.Finalizada.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Finalizada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Finalizada.ToolTipText = "Nota Fiscal Finalizada";
            this.Finalizada.Width = 30;
            // 
            // cmsNotas
            // 
            this.cmsNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarNF,
            this.tsmExportarTodas});
            this.cmsNotas.Name = "cmsNotas";
            this.cmsNotas.Size = new System.Drawing.Size(196, 76);
            // 
            // tsmVisualizarNF
            // 
            this.tsmVisualizarNF.Image = global::JalneRo.Properties.Resources.eye2_16;
            this.tsmVisualizarNF.Name = "tsmVisualizarNF";
            this.tsmVisualizarNF.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmVisualizarNF.Size = new System.Drawing.Size(195, 22);
            this.tsmVisualizarNF.Text = "Visualizar";
            this.tsmVisualizarNF.Click += new System.EventHandler(this.tsmVisualizarNF_Click);
            // 
            // tsmExportarTodas
            // 
            this.tsmExportarTodas.Image = global::JalneRo.Properties.Resources.export_16;
            this.tsmExportarTodas.Name = "tsmExportarTodas";
            this.tsmExportarTodas.Size = new System.Drawing.Size(195, 22);
            this.tsmExportarTodas.Text = "Exportar todas as notas";
            this.tsmExportarTodas.Click += new System.EventHandler(this.tsmExportarTodas_Click);
            // 
            // dataGridViewCheckBoxColumnSelect42
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle6.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect42.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewCheckBoxColumnSelect42.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect42.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect42.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect42.Name = "dataGridViewCheckBoxColumnSelect42";
            this.dataGridViewCheckBoxColumnSelect42.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect42.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect42.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect42.Visible = false;
            this.dataGridViewCheckBoxColumnSelect42.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect41
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle7.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect41.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewCheckBoxColumnSelect41.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect41.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect41.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect41.Name = "dataGridViewCheckBoxColumnSelect41";
            this.dataGridViewCheckBoxColumnSelect41.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect41.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect41.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect41.Visible = false;
            this.dataGridViewCheckBoxColumnSelect41.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect40
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle8.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect40.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewCheckBoxColumnSelect40.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect40.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect40.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect40.Name = "dataGridViewCheckBoxColumnSelect40";
            this.dataGridViewCheckBoxColumnSelect40.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect40.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect40.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect40.Visible = false;
            this.dataGridViewCheckBoxColumnSelect40.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect39
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle9.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect39.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewCheckBoxColumnSelect39.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect39.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect39.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect39.Name = "dataGridViewCheckBoxColumnSelect39";
            this.dataGridViewCheckBoxColumnSelect39.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect39.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect39.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect39.Visible = false;
            this.dataGridViewCheckBoxColumnSelect39.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect38
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle10.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect38.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewCheckBoxColumnSelect38.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect38.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect38.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect38.Name = "dataGridViewCheckBoxColumnSelect38";
            this.dataGridViewCheckBoxColumnSelect38.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect38.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect38.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect38.Visible = false;
            this.dataGridViewCheckBoxColumnSelect38.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect37
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle11.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect37.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewCheckBoxColumnSelect37.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect37.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect37.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect37.Name = "dataGridViewCheckBoxColumnSelect37";
            this.dataGridViewCheckBoxColumnSelect37.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect37.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect37.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect37.Visible = false;
            this.dataGridViewCheckBoxColumnSelect37.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect36
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle12.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect36.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewCheckBoxColumnSelect36.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect36.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect36.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect36.Name = "dataGridViewCheckBoxColumnSelect36";
            this.dataGridViewCheckBoxColumnSelect36.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect36.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect36.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect36.Visible = false;
            this.dataGridViewCheckBoxColumnSelect36.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect35
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle13.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect35.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewCheckBoxColumnSelect35.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect35.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect35.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect35.Name = "dataGridViewCheckBoxColumnSelect35";
            this.dataGridViewCheckBoxColumnSelect35.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect35.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect35.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect35.Visible = false;
            this.dataGridViewCheckBoxColumnSelect35.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect34
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle14.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect34.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewCheckBoxColumnSelect34.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect34.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect34.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect34.Name = "dataGridViewCheckBoxColumnSelect34";
            this.dataGridViewCheckBoxColumnSelect34.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect34.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect34.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect34.Visible = false;
            this.dataGridViewCheckBoxColumnSelect34.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect33
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle15.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect33.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewCheckBoxColumnSelect33.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect33.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect33.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect33.Name = "dataGridViewCheckBoxColumnSelect33";
            this.dataGridViewCheckBoxColumnSelect33.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect33.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect33.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect33.Visible = false;
            this.dataGridViewCheckBoxColumnSelect33.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect32
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle16.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect32.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewCheckBoxColumnSelect32.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect32.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect32.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect32.Name = "dataGridViewCheckBoxColumnSelect32";
            this.dataGridViewCheckBoxColumnSelect32.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect32.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect32.Visible = false;
            this.dataGridViewCheckBoxColumnSelect32.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect31
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle17.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect31.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewCheckBoxColumnSelect31.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect31.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect31.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect31.Name = "dataGridViewCheckBoxColumnSelect31";
            this.dataGridViewCheckBoxColumnSelect31.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect31.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect31.Visible = false;
            this.dataGridViewCheckBoxColumnSelect31.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect30
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle18.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect30.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewCheckBoxColumnSelect30.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect30.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect30.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect30.Name = "dataGridViewCheckBoxColumnSelect30";
            this.dataGridViewCheckBoxColumnSelect30.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect30.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect30.Visible = false;
            this.dataGridViewCheckBoxColumnSelect30.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect29
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle19.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect29.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewCheckBoxColumnSelect29.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect29.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect29.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect29.Name = "dataGridViewCheckBoxColumnSelect29";
            this.dataGridViewCheckBoxColumnSelect29.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect29.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect29.Visible = false;
            this.dataGridViewCheckBoxColumnSelect29.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect28
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle20.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect28.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewCheckBoxColumnSelect28.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect28.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect28.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect28.Name = "dataGridViewCheckBoxColumnSelect28";
            this.dataGridViewCheckBoxColumnSelect28.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect28.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect28.Visible = false;
            this.dataGridViewCheckBoxColumnSelect28.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect27
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle21.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect27.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewCheckBoxColumnSelect27.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect27.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect27.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect27.Name = "dataGridViewCheckBoxColumnSelect27";
            this.dataGridViewCheckBoxColumnSelect27.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect27.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect27.Visible = false;
            this.dataGridViewCheckBoxColumnSelect27.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect26
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle22.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect26.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewCheckBoxColumnSelect26.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect26.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect26.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect26.Name = "dataGridViewCheckBoxColumnSelect26";
            this.dataGridViewCheckBoxColumnSelect26.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect26.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect26.Visible = false;
            this.dataGridViewCheckBoxColumnSelect26.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect25
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle23.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect25.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewCheckBoxColumnSelect25.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect25.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect25.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect25.Name = "dataGridViewCheckBoxColumnSelect25";
            this.dataGridViewCheckBoxColumnSelect25.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect25.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect25.Visible = false;
            this.dataGridViewCheckBoxColumnSelect25.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect24
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle24.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect24.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewCheckBoxColumnSelect24.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect24.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect24.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect24.Name = "dataGridViewCheckBoxColumnSelect24";
            this.dataGridViewCheckBoxColumnSelect24.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect24.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect24.Visible = false;
            this.dataGridViewCheckBoxColumnSelect24.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect23
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle25.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect23.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewCheckBoxColumnSelect23.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect23.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect23.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect23.Name = "dataGridViewCheckBoxColumnSelect23";
            this.dataGridViewCheckBoxColumnSelect23.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect23.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect23.Visible = false;
            this.dataGridViewCheckBoxColumnSelect23.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect22
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle26.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect22.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewCheckBoxColumnSelect22.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect22.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect22.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect22.Name = "dataGridViewCheckBoxColumnSelect22";
            this.dataGridViewCheckBoxColumnSelect22.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect22.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect22.Visible = false;
            this.dataGridViewCheckBoxColumnSelect22.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect21
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle27.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect21.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewCheckBoxColumnSelect21.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect21.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect21.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect21.Name = "dataGridViewCheckBoxColumnSelect21";
            this.dataGridViewCheckBoxColumnSelect21.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect21.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect21.Visible = false;
            this.dataGridViewCheckBoxColumnSelect21.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect20
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle28.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect20.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewCheckBoxColumnSelect20.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect20.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect20.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect20.Name = "dataGridViewCheckBoxColumnSelect20";
            this.dataGridViewCheckBoxColumnSelect20.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect20.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect20.Visible = false;
            this.dataGridViewCheckBoxColumnSelect20.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect19
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle29.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect19.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewCheckBoxColumnSelect19.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect19.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect19.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect19.Name = "dataGridViewCheckBoxColumnSelect19";
            this.dataGridViewCheckBoxColumnSelect19.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect19.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect19.Visible = false;
            this.dataGridViewCheckBoxColumnSelect19.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect18
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle30.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect18.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewCheckBoxColumnSelect18.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect18.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect18.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect18.Name = "dataGridViewCheckBoxColumnSelect18";
            this.dataGridViewCheckBoxColumnSelect18.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect18.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect18.Visible = false;
            this.dataGridViewCheckBoxColumnSelect18.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect17
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle31.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect17.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewCheckBoxColumnSelect17.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect17.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect17.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect17.Name = "dataGridViewCheckBoxColumnSelect17";
            this.dataGridViewCheckBoxColumnSelect17.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect17.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect17.Visible = false;
            this.dataGridViewCheckBoxColumnSelect17.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect16
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle32.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect16.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewCheckBoxColumnSelect16.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect16.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect16.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect16.Name = "dataGridViewCheckBoxColumnSelect16";
            this.dataGridViewCheckBoxColumnSelect16.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect16.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect16.Visible = false;
            this.dataGridViewCheckBoxColumnSelect16.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect15
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle33.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect15.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewCheckBoxColumnSelect15.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect15.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect15.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect15.Name = "dataGridViewCheckBoxColumnSelect15";
            this.dataGridViewCheckBoxColumnSelect15.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect15.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect15.Visible = false;
            this.dataGridViewCheckBoxColumnSelect15.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect14
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle34.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect14.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewCheckBoxColumnSelect14.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect14.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect14.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect14.Name = "dataGridViewCheckBoxColumnSelect14";
            this.dataGridViewCheckBoxColumnSelect14.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect14.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect14.Visible = false;
            this.dataGridViewCheckBoxColumnSelect14.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect13
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle35.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect13.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewCheckBoxColumnSelect13.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect13.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect13.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect13.Name = "dataGridViewCheckBoxColumnSelect13";
            this.dataGridViewCheckBoxColumnSelect13.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect13.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect13.Visible = false;
            this.dataGridViewCheckBoxColumnSelect13.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect12
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle36.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect12.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewCheckBoxColumnSelect12.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect12.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect12.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect12.Name = "dataGridViewCheckBoxColumnSelect12";
            this.dataGridViewCheckBoxColumnSelect12.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect12.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect12.Visible = false;
            this.dataGridViewCheckBoxColumnSelect12.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect11
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle37.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect11.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewCheckBoxColumnSelect11.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect11.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            this.dataGridViewCheckBoxColumnSelect11.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect11.Visible = false;
            this.dataGridViewCheckBoxColumnSelect11.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect10
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle38.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect10.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewCheckBoxColumnSelect10.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect10.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect10.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect10.Name = "dataGridViewCheckBoxColumnSelect10";
            this.dataGridViewCheckBoxColumnSelect10.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect10.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect10.Visible = false;
            this.dataGridViewCheckBoxColumnSelect10.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect9
            // 
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle39.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect9.DefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewCheckBoxColumnSelect9.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect9.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect9.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect9.Name = "dataGridViewCheckBoxColumnSelect9";
            this.dataGridViewCheckBoxColumnSelect9.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect9.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect9.Visible = false;
            this.dataGridViewCheckBoxColumnSelect9.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect8
            // 
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle40.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect8.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewCheckBoxColumnSelect8.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect8.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect8.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect8.Name = "dataGridViewCheckBoxColumnSelect8";
            this.dataGridViewCheckBoxColumnSelect8.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect8.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect8.Visible = false;
            this.dataGridViewCheckBoxColumnSelect8.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect7
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle41.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect7.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewCheckBoxColumnSelect7.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect7.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect7.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect7.Name = "dataGridViewCheckBoxColumnSelect7";
            this.dataGridViewCheckBoxColumnSelect7.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect7.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect7.Visible = false;
            this.dataGridViewCheckBoxColumnSelect7.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect6
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle42.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect6.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect6.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            this.dataGridViewCheckBoxColumnSelect6.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect6.Visible = false;
            this.dataGridViewCheckBoxColumnSelect6.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect5
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle43.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect5.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewCheckBoxColumnSelect5.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect5.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect5.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect5.Name = "dataGridViewCheckBoxColumnSelect5";
            this.dataGridViewCheckBoxColumnSelect5.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect5.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect5.Visible = false;
            this.dataGridViewCheckBoxColumnSelect5.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle44.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect4.DefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect4.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            this.dataGridViewCheckBoxColumnSelect4.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect4.Visible = false;
            this.dataGridViewCheckBoxColumnSelect4.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect3
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle45.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect3.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect3.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            this.dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect3.Visible = false;
            this.dataGridViewCheckBoxColumnSelect3.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle46.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect2.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            this.dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect2.Visible = false;
            this.dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle47.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Visible = false;
            this.dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // cmbTipoPeriodo
            // 
            this.cmbTipoPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoPeriodo.AutoState_User = true;
            this.cmbTipoPeriodo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPeriodo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPeriodo.EnabledAnteriorBusca = false;
            this.cmbTipoPeriodo.FormattingEnabled = true;
            this.cmbTipoPeriodo.Location = new System.Drawing.Point(272, 16);
            this.cmbTipoPeriodo.Name = "cmbTipoPeriodo";
            this.cmbTipoPeriodo.ReadOnly_User = false;
            this.cmbTipoPeriodo.Size = new System.Drawing.Size(77, 21);
            this.cmbTipoPeriodo.TabIndex = 0;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(280, 15);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(31, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Tipo:";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Escolha o local para salvar as notas";
            // 
            // uscBtnProdutosSelecionados
            // 
            this.uscBtnProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBtnProdutosSelecionados.AutoState_User = true;
            this.uscBtnProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscBtnProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscBtnProdutosSelecionados.FiltrarComTodosOuQualquer = true;
            this.uscBtnProdutosSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBtnProdutosSelecionados.Location = new System.Drawing.Point(551, 24);
            this.uscBtnProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 34);
            this.uscBtnProdutosSelecionados.Name = "uscBtnProdutosSelecionados";
            this.uscBtnProdutosSelecionados.Size = new System.Drawing.Size(138, 34);
            this.uscBtnProdutosSelecionados.TabIndex = 4;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbTipoPeriodo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(11, 15);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(355, 46);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(534, 72);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(33, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "Máx.:";
            // 
            // txtLimite
            // 
            this.txtLimite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLimite.AutoState_User = true;
            this.txtLimite.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimite.EnabledAnteriorBusca = false;
            this.txtLimite.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtLimite.Location = new System.Drawing.Point(573, 69);
            this.txtLimite.MaxLength = 18;
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Size = new System.Drawing.Size(45, 20);
            this.txtLimite.TabIndex = 9;
            this.txtLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimite.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtLimite.ValorPadrao_User = "";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtNumero);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(372, 15);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(173, 46);
            this.groupBoxDefault2.TabIndex = 3;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Número:";
            // 
            // chkFinalizada
            // 
            this.chkFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFinalizada.AutoSize = true;
            this.chkFinalizada.AutoState_User = true;
            this.chkFinalizada.BackColor = System.Drawing.Color.Transparent;
            this.chkFinalizada.Checked = true;
            this.chkFinalizada.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkFinalizada.EnabledAnteriorBusca = false;
            this.chkFinalizada.Location = new System.Drawing.Point(286, 71);
            this.chkFinalizada.Name = "chkFinalizada";
            this.chkFinalizada.Size = new System.Drawing.Size(73, 17);
            this.chkFinalizada.TabIndex = 6;
            this.chkFinalizada.Text = "Finalizada";
            this.chkFinalizada.ThreeState = true;
            this.chkFinalizada.UseVisualStyleBackColor = false;
            // 
            // chkGerenciaCustosRealizada
            // 
            this.chkGerenciaCustosRealizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGerenciaCustosRealizada.AutoSize = true;
            this.chkGerenciaCustosRealizada.AutoState_User = true;
            this.chkGerenciaCustosRealizada.BackColor = System.Drawing.Color.Transparent;
            this.chkGerenciaCustosRealizada.Checked = true;
            this.chkGerenciaCustosRealizada.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkGerenciaCustosRealizada.EnabledAnteriorBusca = false;
            this.chkGerenciaCustosRealizada.Location = new System.Drawing.Point(365, 71);
            this.chkGerenciaCustosRealizada.Name = "chkGerenciaCustosRealizada";
            this.chkGerenciaCustosRealizada.Size = new System.Drawing.Size(163, 17);
            this.chkGerenciaCustosRealizada.TabIndex = 7;
            this.chkGerenciaCustosRealizada.Text = "Gerência de custos realizada";
            this.chkGerenciaCustosRealizada.ThreeState = true;
            this.chkGerenciaCustosRealizada.UseVisualStyleBackColor = false;
            // 
            // FrmNotaEntradaBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 421);
            this.HelpKeyword_User = "";
            this.MinimumSize = new System.Drawing.Size(721, 460);
            this.Name = "FrmNotaEntradaBusca";
            this.Text = "Buscar nota fiscal de entrada";
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotasFiscais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotas)).EndInit();
            this.cmsNotas.ResumeLayout(false);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected FenvoVex.Componentes.BindingSourceDefault bdsNotasFiscais;
        protected FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        protected FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.DataGridViewBusca dtgNotas;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cFOPNaturezaOperacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        public FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoPeriodo;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect13;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect14;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect15;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect16;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect17;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect18;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect19;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsNotas;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarTodas;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect20;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect21;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect22;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscBtnProdutosSelecionados;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect23;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect24;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect25;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect26;
        private FenvoVex.Componentes.TextBoxDefault txtLimite;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect27;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect28;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect29;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect30;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect31;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect32;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect33;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect34;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect35;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect36;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect37;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect38;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarNF;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect39;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect40;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect41;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault razaoSocialEmitenteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Data;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataSaidaStringDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Finalizada;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect42;
        private FenvoVex.Componentes.CheckBoxDefault chkFinalizada;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect43;
        private FenvoVex.Componentes.CheckBoxDefault chkGerenciaCustosRealizada;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect44;
    }
}
