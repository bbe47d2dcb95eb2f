namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    partial class FrmRelDocumentoFiscal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbTipoDocumento = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.rdbPeriodoSaida = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPeriodoEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.tbcDocumentosFiscais = new FenvoVex.Componentes.TabControlDefault();
            this.tbpResumo = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTipoDocumento = new FenvoVex.Componentes.LabelDefault();
            this.lblPeriodoValor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.lblPeriodoDescricao = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblNaoHaRegistrosSaidas = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalResumoSaidas = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.dtgResumoSaidas = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault39 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsResumoSaidas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelDocumentosFiscais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTotalResumoSaidaMenosEntrada = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblNaoHaRegistrosEntradas = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalResumoEntradas = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgResumoEntradas = new FenvoVex.Componentes.DataGridViewChange();
            this.TipoDocumento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.IndicadorEmitente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault52 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsResumoEntradas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.tbpEntradas = new FenvoVex.Componentes.TabPageDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgTotaisEntradaPorSituacao = new FenvoVex.Componentes.DataGridViewChange();
            this.situacaoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bcIcmsDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIcmsDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bcIcmsStDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIcmsStDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIpiDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorPisDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorCofinsDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorFreteDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorSeguroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDescontoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorOutrasDespesasDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorBrutoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTotaisEntradaPorSituacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgEntradas = new FenvoVex.Componentes.DataGridViewChange();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataSaidaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroDocumentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.modeloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cpfCnpjDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.iEDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.municipioDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uFDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.IndicadorEmitenteDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bcIcmsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIcmsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bcIcmsStDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIcmsStDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorIpiDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorPisDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorCofinsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorFreteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorSeguroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDescontoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorOutrasDespesasDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorBrutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEntradas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tbpSaidas = new FenvoVex.Componentes.TabPageDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtgTotaisSaidaPorSituacao = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault5 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault6 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault7 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault8 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault9 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault10 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault11 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault12 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault13 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault14 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTotaisSaidaPorSituacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgSaidas = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault15 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault16 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault17 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault18 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault19 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault20 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault21 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault22 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault25 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault24 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault23 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault26 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault27 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault28 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault29 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault30 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault31 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault32 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault33 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault34 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault35 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault36 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault37 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault38 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsSaidas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.tbcDocumentosFiscais.SuspendLayout();
            this.tbpResumo.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumoSaidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoSaidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelDocumentosFiscais)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumoEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoEntradas)).BeginInit();
            this.tbpEntradas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotaisEntradaPorSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisEntradaPorSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).BeginInit();
            this.tbpSaidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotaisSaidaPorSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisSaidaPorSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSaidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSaidas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 434);
            this.pnlDefault.Size = new System.Drawing.Size(805, 30);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.Controls.Add(this.cmbTipoDocumento);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(338, 4);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(372, 45);
            this.gbxFiltros.TabIndex = 3;
            this.gbxFiltros.TabStop = false;
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTipoDocumento.AutoState_User = true;
            this.cmbTipoDocumento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.EnabledAnteriorBusca = false;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.Location = new System.Drawing.Point(155, 15);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.ReadOnly_User = false;
            this.cmbTipoDocumento.Size = new System.Drawing.Size(156, 21);
            this.cmbTipoDocumento.TabIndex = 4;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(62, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(87, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Tipo documento:";
            // 
            // rdbPeriodoSaida
            // 
            this.rdbPeriodoSaida.AutoSize = true;
            this.rdbPeriodoSaida.AutoState_User = true;
            this.rdbPeriodoSaida.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeriodoSaida.EnabledAnteriorBusca = false;
            this.rdbPeriodoSaida.Location = new System.Drawing.Point(128, 1);
            this.rdbPeriodoSaida.Name = "rdbPeriodoSaida";
            this.rdbPeriodoSaida.Size = new System.Drawing.Size(54, 17);
            this.rdbPeriodoSaida.TabIndex = 2;
            this.rdbPeriodoSaida.Text = "Saída";
            this.rdbPeriodoSaida.UseVisualStyleBackColor = false;
            // 
            // rdbPeriodoEmissao
            // 
            this.rdbPeriodoEmissao.AutoSize = true;
            this.rdbPeriodoEmissao.AutoState_User = true;
            this.rdbPeriodoEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeriodoEmissao.Checked = true;
            this.rdbPeriodoEmissao.EnabledAnteriorBusca = false;
            this.rdbPeriodoEmissao.Location = new System.Drawing.Point(63, 1);
            this.rdbPeriodoEmissao.Name = "rdbPeriodoEmissao";
            this.rdbPeriodoEmissao.Size = new System.Drawing.Size(64, 17);
            this.rdbPeriodoEmissao.TabIndex = 1;
            this.rdbPeriodoEmissao.TabStop = true;
            this.rdbPeriodoEmissao.Text = "Emissão";
            this.rdbPeriodoEmissao.UseVisualStyleBackColor = false;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(717, 18);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(80, 23);
            this.btnFiltrar.TabIndex = 4;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(5, 4);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(327, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // tbcDocumentosFiscais
            // 
            this.tbcDocumentosFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcDocumentosFiscais.AutoState_User = true;
            this.tbcDocumentosFiscais.Controls.Add(this.tbpResumo);
            this.tbcDocumentosFiscais.Controls.Add(this.tbpEntradas);
            this.tbcDocumentosFiscais.Controls.Add(this.tbpSaidas);
            this.tbcDocumentosFiscais.EnabledAnteriorBusca = false;
            this.tbcDocumentosFiscais.Location = new System.Drawing.Point(5, 55);
            this.tbcDocumentosFiscais.Name = "tbcDocumentosFiscais";
            this.tbcDocumentosFiscais.SelectedIndex = 0;
            this.tbcDocumentosFiscais.Size = new System.Drawing.Size(795, 375);
            this.tbcDocumentosFiscais.TabIndex = 5;
            // 
            // tbpResumo
            // 
            this.tbpResumo.AutoState_User = true;
            this.tbpResumo.BackColor = System.Drawing.Color.Transparent;
            this.tbpResumo.Controls.Add(this.groupBoxDefault2);
            this.tbpResumo.Controls.Add(this.groupBoxDefault4);
            this.tbpResumo.Controls.Add(this.groupBoxDefault1);
            this.tbpResumo.Controls.Add(this.groupBoxDefault3);
            this.tbpResumo.Controls.Add(this.labelDefault8);
            this.tbpResumo.EnabledAnteriorBusca = false;
            this.tbpResumo.Location = new System.Drawing.Point(4, 22);
            this.tbpResumo.Name = "tbpResumo";
            this.tbpResumo.Padding = new System.Windows.Forms.Padding(3);
            this.tbpResumo.Size = new System.Drawing.Size(787, 349);
            this.tbpResumo.TabIndex = 0;
            this.tbpResumo.Text = "Resumo";
            this.tbpResumo.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lblTipoDocumento);
            this.groupBoxDefault2.Controls.Add(this.lblPeriodoValor);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.lblPeriodoDescricao);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(579, 9);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(202, 249);
            this.groupBoxDefault2.TabIndex = 15;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Filtros utilizados:";
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.AutoSize = true;
            this.lblTipoDocumento.AutoState_User = true;
            this.lblTipoDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoDocumento.EnabledAnteriorBusca = false;
            this.lblTipoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumento.Location = new System.Drawing.Point(7, 59);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(11, 15);
            this.lblTipoDocumento.TabIndex = 3;
            this.lblTipoDocumento.Text = "-";
            // 
            // lblPeriodoValor
            // 
            this.lblPeriodoValor.AutoSize = true;
            this.lblPeriodoValor.AutoState_User = true;
            this.lblPeriodoValor.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodoValor.EnabledAnteriorBusca = false;
            this.lblPeriodoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoValor.Location = new System.Drawing.Point(7, 20);
            this.lblPeriodoValor.Name = "lblPeriodoValor";
            this.lblPeriodoValor.Size = new System.Drawing.Size(11, 15);
            this.lblPeriodoValor.TabIndex = 2;
            this.lblPeriodoValor.Text = "-";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(8, 74);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(70, 12);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Tipo documento";
            // 
            // lblPeriodoDescricao
            // 
            this.lblPeriodoDescricao.AutoSize = true;
            this.lblPeriodoDescricao.AutoState_User = true;
            this.lblPeriodoDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodoDescricao.EnabledAnteriorBusca = false;
            this.lblPeriodoDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoDescricao.Location = new System.Drawing.Point(8, 35);
            this.lblPeriodoDescricao.Name = "lblPeriodoDescricao";
            this.lblPeriodoDescricao.Size = new System.Drawing.Size(41, 12);
            this.lblPeriodoDescricao.TabIndex = 0;
            this.lblPeriodoDescricao.Text = "Emissão";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.lblNaoHaRegistrosSaidas);
            this.groupBoxDefault4.Controls.Add(this.txtTotalResumoSaidas);
            this.groupBoxDefault4.Controls.Add(this.labelDefault9);
            this.groupBoxDefault4.Controls.Add(this.dtgResumoSaidas);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(341, 9);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(232, 313);
            this.groupBoxDefault4.TabIndex = 14;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Saídas:";
            // 
            // lblNaoHaRegistrosSaidas
            // 
            this.lblNaoHaRegistrosSaidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNaoHaRegistrosSaidas.AutoState_User = true;
            this.lblNaoHaRegistrosSaidas.BackColor = System.Drawing.Color.Transparent;
            this.lblNaoHaRegistrosSaidas.EnabledAnteriorBusca = false;
            this.lblNaoHaRegistrosSaidas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaoHaRegistrosSaidas.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblNaoHaRegistrosSaidas.Location = new System.Drawing.Point(39, 113);
            this.lblNaoHaRegistrosSaidas.Name = "lblNaoHaRegistrosSaidas";
            this.lblNaoHaRegistrosSaidas.Size = new System.Drawing.Size(154, 58);
            this.lblNaoHaRegistrosSaidas.TabIndex = 4;
            this.lblNaoHaRegistrosSaidas.Text = "Não há registros para serem exibidos";
            this.lblNaoHaRegistrosSaidas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalResumoSaidas
            // 
            this.txtTotalResumoSaidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalResumoSaidas.AutoState_User = true;
            this.txtTotalResumoSaidas.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalResumoSaidas.EnabledAnteriorBusca = false;
            this.txtTotalResumoSaidas.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalResumoSaidas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            this.txtTotalResumoSaidas.Location = new System.Drawing.Point(136, 283);
            this.txtTotalResumoSaidas.Name = "txtTotalResumoSaidas";
            this.txtTotalResumoSaidas.ReadOnly = true;
            this.txtTotalResumoSaidas.Size = new System.Drawing.Size(90, 20);
            this.txtTotalResumoSaidas.TabIndex = 1;
            this.txtTotalResumoSaidas.TabStop = false;
            this.txtTotalResumoSaidas.Text = "0";
            this.txtTotalResumoSaidas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalResumoSaidas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtTotalResumoSaidas.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(44, 286);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(86, 13);
            this.labelDefault9.TabIndex = 4;
            this.labelDefault9.Text = "Total saídas R$:";
            // 
            // dtgResumoSaidas
            // 
            this.dtgResumoSaidas.AllowUserToAddRows = false;
            this.dtgResumoSaidas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgResumoSaidas.AllowUserToDeleteRows = false;
            this.dtgResumoSaidas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dtgResumoSaidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgResumoSaidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgResumoSaidas.AutoGenerateColumns = false;
            this.dtgResumoSaidas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgResumoSaidas.AutoState_User = true;
            this.dtgResumoSaidas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgResumoSaidas.BackgroundColor = System.Drawing.Color.White;
            this.dtgResumoSaidas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgResumoSaidas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgResumoSaidas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgResumoSaidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgResumoSaidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgResumoSaidas.ColumnHeadersVisible = false;
            this.dtgResumoSaidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumnDefault39});
            this.dtgResumoSaidas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgResumoSaidas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgResumoSaidas.DataSource = this.bdsResumoSaidas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResumoSaidas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgResumoSaidas.Enabled = false;
            this.dtgResumoSaidas.EnabledAnteriorBusca = false;
            this.dtgResumoSaidas.Location = new System.Drawing.Point(6, 21);
            this.dtgResumoSaidas.Name = "dtgResumoSaidas";
            this.dtgResumoSaidas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgResumoSaidas.RowHeadersVisible = false;
            this.dtgResumoSaidas.RowHeadersWidth = 25;
            this.dtgResumoSaidas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgResumoSaidas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgResumoSaidas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgResumoSaidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgResumoSaidas.Size = new System.Drawing.Size(220, 254);
            this.dtgResumoSaidas.StandardTab = true;
            this.dtgResumoSaidas.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TipoDocumentoDisplay";
            this.dataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Tipo documento";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault39
            // 
            this.dataGridViewTextBoxColumnDefault39.DataPropertyName = "ValorTotal";
            this.dataGridViewTextBoxColumnDefault39.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault39.HeaderText = "Total";
            this.dataGridViewTextBoxColumnDefault39.Name = "dataGridViewTextBoxColumnDefault39";
            this.dataGridViewTextBoxColumnDefault39.ReadOnly = true;
            // 
            // bdsResumoSaidas
            // 
            this.bdsResumoSaidas.DataMember = "ResumoSaidas";
            this.bdsResumoSaidas.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsResumoSaidas.SupportsSorting_User = true;
            // 
            // bdsRelDocumentosFiscais
            // 
            this.bdsRelDocumentosFiscais.DataSource = typeof(ClsRelDocumentoFiscal);
            this.bdsRelDocumentosFiscais.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lblTotalResumoSaidaMenosEntrada);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(579, 264);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(202, 58);
            this.groupBoxDefault1.TabIndex = 13;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Saídas - Entradas R$:";
            // 
            // lblTotalResumoSaidaMenosEntrada
            // 
            this.lblTotalResumoSaidaMenosEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalResumoSaidaMenosEntrada.AutoState_User = true;
            this.lblTotalResumoSaidaMenosEntrada.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalResumoSaidaMenosEntrada.EnabledAnteriorBusca = false;
            this.lblTotalResumoSaidaMenosEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalResumoSaidaMenosEntrada.Location = new System.Drawing.Point(6, 12);
            this.lblTotalResumoSaidaMenosEntrada.Name = "lblTotalResumoSaidaMenosEntrada";
            this.lblTotalResumoSaidaMenosEntrada.Size = new System.Drawing.Size(190, 39);
            this.lblTotalResumoSaidaMenosEntrada.TabIndex = 0;
            this.lblTotalResumoSaidaMenosEntrada.Text = "0,00";
            this.lblTotalResumoSaidaMenosEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.lblNaoHaRegistrosEntradas);
            this.groupBoxDefault3.Controls.Add(this.txtTotalResumoEntradas);
            this.groupBoxDefault3.Controls.Add(this.dtgResumoEntradas);
            this.groupBoxDefault3.Controls.Add(this.labelDefault10);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(11, 9);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(324, 313);
            this.groupBoxDefault3.TabIndex = 14;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Entradas:";
            // 
            // lblNaoHaRegistrosEntradas
            // 
            this.lblNaoHaRegistrosEntradas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNaoHaRegistrosEntradas.AutoState_User = true;
            this.lblNaoHaRegistrosEntradas.BackColor = System.Drawing.Color.Transparent;
            this.lblNaoHaRegistrosEntradas.EnabledAnteriorBusca = false;
            this.lblNaoHaRegistrosEntradas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaoHaRegistrosEntradas.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblNaoHaRegistrosEntradas.Location = new System.Drawing.Point(39, 128);
            this.lblNaoHaRegistrosEntradas.Name = "lblNaoHaRegistrosEntradas";
            this.lblNaoHaRegistrosEntradas.Size = new System.Drawing.Size(246, 28);
            this.lblNaoHaRegistrosEntradas.TabIndex = 7;
            this.lblNaoHaRegistrosEntradas.Text = "Não há registros para serem exibidos";
            this.lblNaoHaRegistrosEntradas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalResumoEntradas
            // 
            this.txtTotalResumoEntradas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalResumoEntradas.AutoState_User = true;
            this.txtTotalResumoEntradas.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalResumoEntradas.EnabledAnteriorBusca = false;
            this.txtTotalResumoEntradas.ForeColor = System.Drawing.Color.Red;
            this.txtTotalResumoEntradas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            this.txtTotalResumoEntradas.Location = new System.Drawing.Point(228, 283);
            this.txtTotalResumoEntradas.Name = "txtTotalResumoEntradas";
            this.txtTotalResumoEntradas.ReadOnly = true;
            this.txtTotalResumoEntradas.Size = new System.Drawing.Size(90, 20);
            this.txtTotalResumoEntradas.TabIndex = 2;
            this.txtTotalResumoEntradas.TabStop = false;
            this.txtTotalResumoEntradas.Text = "0";
            this.txtTotalResumoEntradas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalResumoEntradas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtTotalResumoEntradas.ValorPadrao_User = "0";
            // 
            // dtgResumoEntradas
            // 
            this.dtgResumoEntradas.AllowUserToAddRows = false;
            this.dtgResumoEntradas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgResumoEntradas.AllowUserToDeleteRows = false;
            this.dtgResumoEntradas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dtgResumoEntradas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgResumoEntradas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgResumoEntradas.AutoGenerateColumns = false;
            this.dtgResumoEntradas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgResumoEntradas.AutoState_User = true;
            this.dtgResumoEntradas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgResumoEntradas.BackgroundColor = System.Drawing.Color.White;
            this.dtgResumoEntradas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgResumoEntradas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgResumoEntradas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgResumoEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgResumoEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgResumoEntradas.ColumnHeadersVisible = false;
            this.dtgResumoEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoDocumento,
            this.IndicadorEmitente,
            this.dataGridViewTextBoxColumnDefault52});
            this.dtgResumoEntradas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgResumoEntradas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgResumoEntradas.DataSource = this.bdsResumoEntradas;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResumoEntradas.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgResumoEntradas.Enabled = false;
            this.dtgResumoEntradas.EnabledAnteriorBusca = false;
            this.dtgResumoEntradas.Location = new System.Drawing.Point(6, 19);
            this.dtgResumoEntradas.Name = "dtgResumoEntradas";
            this.dtgResumoEntradas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgResumoEntradas.RowHeadersVisible = false;
            this.dtgResumoEntradas.RowHeadersWidth = 25;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dtgResumoEntradas.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgResumoEntradas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgResumoEntradas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgResumoEntradas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgResumoEntradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgResumoEntradas.Size = new System.Drawing.Size(312, 256);
            this.dtgResumoEntradas.StandardTab = true;
            this.dtgResumoEntradas.TabIndex = 6;
            // 
            // TipoDocumento
            // 
            this.TipoDocumento.DataPropertyName = "TipoDocumentoDisplay";
            this.TipoDocumento.ExportarParaExcel = true;
            this.TipoDocumento.HeaderText = "Tipo documento";
            this.TipoDocumento.Name = "TipoDocumento";
            this.TipoDocumento.ReadOnly = true;
            // 
            // IndicadorEmitente
            // 
            this.IndicadorEmitente.DataPropertyName = "IndicadorEmitenteDisplay";
            this.IndicadorEmitente.ExportarParaExcel = true;
            this.IndicadorEmitente.FillWeight = 70F;
            this.IndicadorEmitente.HeaderText = "Indicador emitente";
            this.IndicadorEmitente.Name = "IndicadorEmitente";
            this.IndicadorEmitente.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault52
            // 
            this.dataGridViewTextBoxColumnDefault52.DataPropertyName = "ValorTotal";
            this.dataGridViewTextBoxColumnDefault52.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault52.FillWeight = 60F;
            this.dataGridViewTextBoxColumnDefault52.HeaderText = "Total";
            this.dataGridViewTextBoxColumnDefault52.Name = "dataGridViewTextBoxColumnDefault52";
            this.dataGridViewTextBoxColumnDefault52.ReadOnly = true;
            // 
            // bdsResumoEntradas
            // 
            this.bdsResumoEntradas.DataMember = "ResumoEntradas";
            this.bdsResumoEntradas.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsResumoEntradas.SupportsSorting_User = true;
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(127, 286);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(95, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "Total entradas R$:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.Location = new System.Drawing.Point(11, 326);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(373, 15);
            this.labelDefault8.TabIndex = 3;
            this.labelDefault8.Text = "* Nesta aba são exibidos somente documentos na situação regular";
            // 
            // tbpEntradas
            // 
            this.tbpEntradas.AutoState_User = true;
            this.tbpEntradas.BackColor = System.Drawing.Color.Transparent;
            this.tbpEntradas.Controls.Add(this.labelDefault1);
            this.tbpEntradas.Controls.Add(this.dtgTotaisEntradaPorSituacao);
            this.tbpEntradas.Controls.Add(this.dtgEntradas);
            this.tbpEntradas.EnabledAnteriorBusca = false;
            this.tbpEntradas.Location = new System.Drawing.Point(4, 22);
            this.tbpEntradas.Name = "tbpEntradas";
            this.tbpEntradas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpEntradas.Size = new System.Drawing.Size(787, 349);
            this.tbpEntradas.TabIndex = 1;
            this.tbpEntradas.Text = "Entradas";
            this.tbpEntradas.UseVisualStyleBackColor = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 223);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(100, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Totais por situação:";
            // 
            // dtgTotaisEntradaPorSituacao
            // 
            this.dtgTotaisEntradaPorSituacao.AllowUserToAddRows = false;
            this.dtgTotaisEntradaPorSituacao.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTotaisEntradaPorSituacao.AllowUserToDeleteRows = false;
            this.dtgTotaisEntradaPorSituacao.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            this.dtgTotaisEntradaPorSituacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dtgTotaisEntradaPorSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTotaisEntradaPorSituacao.AutoGenerateColumns = false;
            this.dtgTotaisEntradaPorSituacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgTotaisEntradaPorSituacao.AutoState_User = true;
            this.dtgTotaisEntradaPorSituacao.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTotaisEntradaPorSituacao.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTotaisEntradaPorSituacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtgTotaisEntradaPorSituacao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgTotaisEntradaPorSituacao.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTotaisEntradaPorSituacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgTotaisEntradaPorSituacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTotaisEntradaPorSituacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.situacaoDataGridViewTextBoxColumn1,
            this.bcIcmsDataGridViewTextBoxColumn1,
            this.valorIcmsDataGridViewTextBoxColumn1,
            this.bcIcmsStDataGridViewTextBoxColumn1,
            this.valorIcmsStDataGridViewTextBoxColumn1,
            this.valorIpiDataGridViewTextBoxColumn1,
            this.valorPisDataGridViewTextBoxColumn1,
            this.valorCofinsDataGridViewTextBoxColumn1,
            this.valorFreteDataGridViewTextBoxColumn1,
            this.valorSeguroDataGridViewTextBoxColumn1,
            this.valorDescontoDataGridViewTextBoxColumn1,
            this.valorOutrasDespesasDataGridViewTextBoxColumn1,
            this.valorBrutoDataGridViewTextBoxColumn1,
            this.valorTotalDataGridViewTextBoxColumn1});
            this.dtgTotaisEntradaPorSituacao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTotaisEntradaPorSituacao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTotaisEntradaPorSituacao.DataSource = this.bdsTotaisEntradaPorSituacao;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTotaisEntradaPorSituacao.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgTotaisEntradaPorSituacao.EnabledAnteriorBusca = false;
            this.dtgTotaisEntradaPorSituacao.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dtgTotaisEntradaPorSituacao.Location = new System.Drawing.Point(6, 239);
            this.dtgTotaisEntradaPorSituacao.Name = "dtgTotaisEntradaPorSituacao";
            this.dtgTotaisEntradaPorSituacao.ReadOnly = true;
            this.dtgTotaisEntradaPorSituacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTotaisEntradaPorSituacao.RowHeadersVisible = false;
            this.dtgTotaisEntradaPorSituacao.RowHeadersWidth = 25;
            this.dtgTotaisEntradaPorSituacao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTotaisEntradaPorSituacao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTotaisEntradaPorSituacao.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTotaisEntradaPorSituacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgTotaisEntradaPorSituacao.Size = new System.Drawing.Size(775, 91);
            this.dtgTotaisEntradaPorSituacao.StandardTab = true;
            this.dtgTotaisEntradaPorSituacao.TabIndex = 1;
            // 
            // situacaoDataGridViewTextBoxColumn1
            // 
            this.situacaoDataGridViewTextBoxColumn1.DataPropertyName = "SituacaoDisplay";
            this.situacaoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.situacaoDataGridViewTextBoxColumn1.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn1.Name = "situacaoDataGridViewTextBoxColumn1";
            this.situacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.situacaoDataGridViewTextBoxColumn1.Width = 66;
            // 
            // bcIcmsDataGridViewTextBoxColumn1
            // 
            this.bcIcmsDataGridViewTextBoxColumn1.DataPropertyName = "BcIcms";
            this.bcIcmsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.bcIcmsDataGridViewTextBoxColumn1.HeaderText = "BC ICMS";
            this.bcIcmsDataGridViewTextBoxColumn1.Name = "bcIcmsDataGridViewTextBoxColumn1";
            this.bcIcmsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bcIcmsDataGridViewTextBoxColumn1.Width = 70;
            // 
            // valorIcmsDataGridViewTextBoxColumn1
            // 
            this.valorIcmsDataGridViewTextBoxColumn1.DataPropertyName = "ValorIcms";
            this.valorIcmsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorIcmsDataGridViewTextBoxColumn1.HeaderText = "ICMS";
            this.valorIcmsDataGridViewTextBoxColumn1.Name = "valorIcmsDataGridViewTextBoxColumn1";
            this.valorIcmsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorIcmsDataGridViewTextBoxColumn1.Width = 55;
            // 
            // bcIcmsStDataGridViewTextBoxColumn1
            // 
            this.bcIcmsStDataGridViewTextBoxColumn1.DataPropertyName = "BcIcmsSt";
            this.bcIcmsStDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.bcIcmsStDataGridViewTextBoxColumn1.HeaderText = "BC ICMS ST";
            this.bcIcmsStDataGridViewTextBoxColumn1.Name = "bcIcmsStDataGridViewTextBoxColumn1";
            this.bcIcmsStDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bcIcmsStDataGridViewTextBoxColumn1.Width = 83;
            // 
            // valorIcmsStDataGridViewTextBoxColumn1
            // 
            this.valorIcmsStDataGridViewTextBoxColumn1.DataPropertyName = "ValorIcmsSt";
            this.valorIcmsStDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorIcmsStDataGridViewTextBoxColumn1.HeaderText = "ICMS ST";
            this.valorIcmsStDataGridViewTextBoxColumn1.Name = "valorIcmsStDataGridViewTextBoxColumn1";
            this.valorIcmsStDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorIcmsStDataGridViewTextBoxColumn1.Width = 68;
            // 
            // valorIpiDataGridViewTextBoxColumn1
            // 
            this.valorIpiDataGridViewTextBoxColumn1.DataPropertyName = "ValorIpi";
            this.valorIpiDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorIpiDataGridViewTextBoxColumn1.HeaderText = "IPI";
            this.valorIpiDataGridViewTextBoxColumn1.Name = "valorIpiDataGridViewTextBoxColumn1";
            this.valorIpiDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorIpiDataGridViewTextBoxColumn1.Width = 42;
            // 
            // valorPisDataGridViewTextBoxColumn1
            // 
            this.valorPisDataGridViewTextBoxColumn1.DataPropertyName = "ValorPis";
            this.valorPisDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorPisDataGridViewTextBoxColumn1.HeaderText = "PIS";
            this.valorPisDataGridViewTextBoxColumn1.Name = "valorPisDataGridViewTextBoxColumn1";
            this.valorPisDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorPisDataGridViewTextBoxColumn1.Width = 45;
            // 
            // valorCofinsDataGridViewTextBoxColumn1
            // 
            this.valorCofinsDataGridViewTextBoxColumn1.DataPropertyName = "ValorCofins";
            this.valorCofinsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorCofinsDataGridViewTextBoxColumn1.HeaderText = "COFINS";
            this.valorCofinsDataGridViewTextBoxColumn1.Name = "valorCofinsDataGridViewTextBoxColumn1";
            this.valorCofinsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorCofinsDataGridViewTextBoxColumn1.Width = 66;
            // 
            // valorFreteDataGridViewTextBoxColumn1
            // 
            this.valorFreteDataGridViewTextBoxColumn1.DataPropertyName = "ValorFrete";
            this.valorFreteDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorFreteDataGridViewTextBoxColumn1.HeaderText = "Frete";
            this.valorFreteDataGridViewTextBoxColumn1.Name = "valorFreteDataGridViewTextBoxColumn1";
            this.valorFreteDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorFreteDataGridViewTextBoxColumn1.Width = 52;
            // 
            // valorSeguroDataGridViewTextBoxColumn1
            // 
            this.valorSeguroDataGridViewTextBoxColumn1.DataPropertyName = "ValorSeguro";
            this.valorSeguroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorSeguroDataGridViewTextBoxColumn1.HeaderText = "Seguro";
            this.valorSeguroDataGridViewTextBoxColumn1.Name = "valorSeguroDataGridViewTextBoxColumn1";
            this.valorSeguroDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorSeguroDataGridViewTextBoxColumn1.Width = 59;
            // 
            // valorDescontoDataGridViewTextBoxColumn1
            // 
            this.valorDescontoDataGridViewTextBoxColumn1.DataPropertyName = "ValorDesconto";
            this.valorDescontoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorDescontoDataGridViewTextBoxColumn1.HeaderText = "Desconto";
            this.valorDescontoDataGridViewTextBoxColumn1.Name = "valorDescontoDataGridViewTextBoxColumn1";
            this.valorDescontoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorDescontoDataGridViewTextBoxColumn1.Width = 70;
            // 
            // valorOutrasDespesasDataGridViewTextBoxColumn1
            // 
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.DataPropertyName = "ValorOutrasDespesas";
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.HeaderText = "Outras desp.";
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.Name = "valorOutrasDespesasDataGridViewTextBoxColumn1";
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorOutrasDespesasDataGridViewTextBoxColumn1.Width = 83;
            // 
            // valorBrutoDataGridViewTextBoxColumn1
            // 
            this.valorBrutoDataGridViewTextBoxColumn1.DataPropertyName = "ValorBruto";
            this.valorBrutoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorBrutoDataGridViewTextBoxColumn1.HeaderText = "Bruto";
            this.valorBrutoDataGridViewTextBoxColumn1.Name = "valorBrutoDataGridViewTextBoxColumn1";
            this.valorBrutoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorBrutoDataGridViewTextBoxColumn1.Width = 52;
            // 
            // valorTotalDataGridViewTextBoxColumn1
            // 
            this.valorTotalDataGridViewTextBoxColumn1.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn1.HeaderText = "Total";
            this.valorTotalDataGridViewTextBoxColumn1.Name = "valorTotalDataGridViewTextBoxColumn1";
            this.valorTotalDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn1.Width = 50;
            // 
            // bdsTotaisEntradaPorSituacao
            // 
            this.bdsTotaisEntradaPorSituacao.DataMember = "TotaisEntradaPorSituacao";
            this.bdsTotaisEntradaPorSituacao.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsTotaisEntradaPorSituacao.SupportsSorting_User = true;
            // 
            // dtgEntradas
            // 
            this.dtgEntradas.AllowUserToAddRows = false;
            this.dtgEntradas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgEntradas.AllowUserToDeleteRows = false;
            this.dtgEntradas.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.dtgEntradas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dtgEntradas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEntradas.AutoGenerateColumns = false;
            this.dtgEntradas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgEntradas.AutoState_User = false;
            this.dtgEntradas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEntradas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEntradas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtgEntradas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEntradas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dtgEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.dataSaidaDataGridViewTextBoxColumn,
            this.numeroDocumentoDataGridViewTextBoxColumn,
            this.modeloDataGridViewTextBoxColumn,
            this.serieDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.cpfCnpjDataGridViewTextBoxColumn,
            this.iEDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.municipioDataGridViewTextBoxColumn,
            this.uFDataGridViewTextBoxColumn,
            this.IndicadorEmitenteDisplay,
            this.bcIcmsDataGridViewTextBoxColumn,
            this.valorIcmsDataGridViewTextBoxColumn,
            this.bcIcmsStDataGridViewTextBoxColumn,
            this.valorIcmsStDataGridViewTextBoxColumn,
            this.valorIpiDataGridViewTextBoxColumn,
            this.valorPisDataGridViewTextBoxColumn,
            this.valorCofinsDataGridViewTextBoxColumn,
            this.valorFreteDataGridViewTextBoxColumn,
            this.valorSeguroDataGridViewTextBoxColumn,
            this.valorDescontoDataGridViewTextBoxColumn,
            this.valorOutrasDespesasDataGridViewTextBoxColumn,
            this.valorBrutoDataGridViewTextBoxColumn,
            this.valorTotalDataGridViewTextBoxColumn});
            this.dtgEntradas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEntradas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEntradas.DataSource = this.bdsEntradas;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEntradas.DefaultCellStyle = dataGridViewCellStyle13;
            this.dtgEntradas.EnabledAnteriorBusca = false;
            this.dtgEntradas.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dtgEntradas.Location = new System.Drawing.Point(6, 6);
            this.dtgEntradas.MultiSelect = false;
            this.dtgEntradas.Name = "dtgEntradas";
            this.dtgEntradas.ReadOnly = true;
            this.dtgEntradas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEntradas.RowHeadersVisible = false;
            this.dtgEntradas.RowHeadersWidth = 25;
            this.dtgEntradas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEntradas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEntradas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEntradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEntradas.Size = new System.Drawing.Size(775, 214);
            this.dtgEntradas.StandardTab = true;
            this.dtgEntradas.TabIndex = 0;
            this.dtgEntradas.UpdateItem_User += new System.EventHandler(this.dtgEntradas_UpdateItem_User);
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.dataEmissaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.ToolTipText = "Data de emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 66;
            // 
            // dataSaidaDataGridViewTextBoxColumn
            // 
            this.dataSaidaDataGridViewTextBoxColumn.DataPropertyName = "DataSaida";
            dataGridViewCellStyle15.Format = "d";
            this.dataSaidaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataSaidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataSaidaDataGridViewTextBoxColumn.HeaderText = "Saída";
            this.dataSaidaDataGridViewTextBoxColumn.Name = "dataSaidaDataGridViewTextBoxColumn";
            this.dataSaidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataSaidaDataGridViewTextBoxColumn.ToolTipText = "Data de saída";
            this.dataSaidaDataGridViewTextBoxColumn.Width = 53;
            // 
            // numeroDocumentoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumento";
            this.numeroDocumentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.HeaderText = "Nr.Doc.";
            this.numeroDocumentoDataGridViewTextBoxColumn.Name = "numeroDocumentoDataGridViewTextBoxColumn";
            this.numeroDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.ToolTipText = "Número do documento";
            this.numeroDocumentoDataGridViewTextBoxColumn.Width = 63;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "Modelo";
            this.modeloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeloDataGridViewTextBoxColumn.Width = 61;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Width = 51;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "SituacaoDisplay";
            this.situacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDataGridViewTextBoxColumn.Width = 66;
            // 
            // cpfCnpjDataGridViewTextBoxColumn
            // 
            this.cpfCnpjDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpj";
            this.cpfCnpjDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cpfCnpjDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            this.cpfCnpjDataGridViewTextBoxColumn.Name = "cpfCnpjDataGridViewTextBoxColumn";
            this.cpfCnpjDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpfCnpjDataGridViewTextBoxColumn.Width = 77;
            // 
            // iEDataGridViewTextBoxColumn
            // 
            this.iEDataGridViewTextBoxColumn.DataPropertyName = "IE";
            this.iEDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.iEDataGridViewTextBoxColumn.HeaderText = "IE";
            this.iEDataGridViewTextBoxColumn.Name = "iEDataGridViewTextBoxColumn";
            this.iEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iEDataGridViewTextBoxColumn.ToolTipText = "Inscrição Estadual";
            this.iEDataGridViewTextBoxColumn.Width = 39;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 55;
            // 
            // municipioDataGridViewTextBoxColumn
            // 
            this.municipioDataGridViewTextBoxColumn.DataPropertyName = "Municipio";
            this.municipioDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.municipioDataGridViewTextBoxColumn.HeaderText = "Município";
            this.municipioDataGridViewTextBoxColumn.Name = "municipioDataGridViewTextBoxColumn";
            this.municipioDataGridViewTextBoxColumn.ReadOnly = true;
            this.municipioDataGridViewTextBoxColumn.Width = 70;
            // 
            // uFDataGridViewTextBoxColumn
            // 
            this.uFDataGridViewTextBoxColumn.DataPropertyName = "UF";
            this.uFDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.uFDataGridViewTextBoxColumn.HeaderText = "UF";
            this.uFDataGridViewTextBoxColumn.Name = "uFDataGridViewTextBoxColumn";
            this.uFDataGridViewTextBoxColumn.ReadOnly = true;
            this.uFDataGridViewTextBoxColumn.Width = 43;
            // 
            // IndicadorEmitenteDisplay
            // 
            this.IndicadorEmitenteDisplay.DataPropertyName = "IndicadorEmitenteDisplay";
            this.IndicadorEmitenteDisplay.ExportarParaExcel = true;
            this.IndicadorEmitenteDisplay.HeaderText = "Indic. emitente";
            this.IndicadorEmitenteDisplay.Name = "IndicadorEmitenteDisplay";
            this.IndicadorEmitenteDisplay.ReadOnly = true;
            this.IndicadorEmitenteDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IndicadorEmitenteDisplay.Width = 91;
            // 
            // bcIcmsDataGridViewTextBoxColumn
            // 
            this.bcIcmsDataGridViewTextBoxColumn.DataPropertyName = "BcIcms";
            this.bcIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.bcIcmsDataGridViewTextBoxColumn.HeaderText = "BC ICMS";
            this.bcIcmsDataGridViewTextBoxColumn.Name = "bcIcmsDataGridViewTextBoxColumn";
            this.bcIcmsDataGridViewTextBoxColumn.ReadOnly = true;
            this.bcIcmsDataGridViewTextBoxColumn.Width = 70;
            // 
            // valorIcmsDataGridViewTextBoxColumn
            // 
            this.valorIcmsDataGridViewTextBoxColumn.DataPropertyName = "ValorIcms";
            this.valorIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorIcmsDataGridViewTextBoxColumn.HeaderText = "ICMS";
            this.valorIcmsDataGridViewTextBoxColumn.Name = "valorIcmsDataGridViewTextBoxColumn";
            this.valorIcmsDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorIcmsDataGridViewTextBoxColumn.Width = 55;
            // 
            // bcIcmsStDataGridViewTextBoxColumn
            // 
            this.bcIcmsStDataGridViewTextBoxColumn.DataPropertyName = "BcIcmsSt";
            this.bcIcmsStDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.bcIcmsStDataGridViewTextBoxColumn.HeaderText = "BC ICMS ST";
            this.bcIcmsStDataGridViewTextBoxColumn.Name = "bcIcmsStDataGridViewTextBoxColumn";
            this.bcIcmsStDataGridViewTextBoxColumn.ReadOnly = true;
            this.bcIcmsStDataGridViewTextBoxColumn.Width = 83;
            // 
            // valorIcmsStDataGridViewTextBoxColumn
            // 
            this.valorIcmsStDataGridViewTextBoxColumn.DataPropertyName = "ValorIcmsSt";
            this.valorIcmsStDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorIcmsStDataGridViewTextBoxColumn.HeaderText = "ICMS ST";
            this.valorIcmsStDataGridViewTextBoxColumn.Name = "valorIcmsStDataGridViewTextBoxColumn";
            this.valorIcmsStDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorIcmsStDataGridViewTextBoxColumn.Width = 68;
            // 
            // valorIpiDataGridViewTextBoxColumn
            // 
            this.valorIpiDataGridViewTextBoxColumn.DataPropertyName = "ValorIpi";
            this.valorIpiDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorIpiDataGridViewTextBoxColumn.HeaderText = "IPI";
            this.valorIpiDataGridViewTextBoxColumn.Name = "valorIpiDataGridViewTextBoxColumn";
            this.valorIpiDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorIpiDataGridViewTextBoxColumn.Width = 42;
            // 
            // valorPisDataGridViewTextBoxColumn
            // 
            this.valorPisDataGridViewTextBoxColumn.DataPropertyName = "ValorPis";
            this.valorPisDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorPisDataGridViewTextBoxColumn.HeaderText = "PIS";
            this.valorPisDataGridViewTextBoxColumn.Name = "valorPisDataGridViewTextBoxColumn";
            this.valorPisDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorPisDataGridViewTextBoxColumn.Width = 45;
            // 
            // valorCofinsDataGridViewTextBoxColumn
            // 
            this.valorCofinsDataGridViewTextBoxColumn.DataPropertyName = "ValorCofins";
            this.valorCofinsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorCofinsDataGridViewTextBoxColumn.HeaderText = "COFINS";
            this.valorCofinsDataGridViewTextBoxColumn.Name = "valorCofinsDataGridViewTextBoxColumn";
            this.valorCofinsDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorCofinsDataGridViewTextBoxColumn.Width = 66;
            // 
            // valorFreteDataGridViewTextBoxColumn
            // 
            this.valorFreteDataGridViewTextBoxColumn.DataPropertyName = "ValorFrete";
            this.valorFreteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorFreteDataGridViewTextBoxColumn.HeaderText = "Frete";
            this.valorFreteDataGridViewTextBoxColumn.Name = "valorFreteDataGridViewTextBoxColumn";
            this.valorFreteDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorFreteDataGridViewTextBoxColumn.Width = 52;
            // 
            // valorSeguroDataGridViewTextBoxColumn
            // 
            this.valorSeguroDataGridViewTextBoxColumn.DataPropertyName = "ValorSeguro";
            this.valorSeguroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorSeguroDataGridViewTextBoxColumn.HeaderText = "Seguro";
            this.valorSeguroDataGridViewTextBoxColumn.Name = "valorSeguroDataGridViewTextBoxColumn";
            this.valorSeguroDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorSeguroDataGridViewTextBoxColumn.Width = 59;
            // 
            // valorDescontoDataGridViewTextBoxColumn
            // 
            this.valorDescontoDataGridViewTextBoxColumn.DataPropertyName = "ValorDesconto";
            this.valorDescontoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDescontoDataGridViewTextBoxColumn.HeaderText = "Desconto";
            this.valorDescontoDataGridViewTextBoxColumn.Name = "valorDescontoDataGridViewTextBoxColumn";
            this.valorDescontoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDescontoDataGridViewTextBoxColumn.Width = 70;
            // 
            // valorOutrasDespesasDataGridViewTextBoxColumn
            // 
            this.valorOutrasDespesasDataGridViewTextBoxColumn.DataPropertyName = "ValorOutrasDespesas";
            this.valorOutrasDespesasDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorOutrasDespesasDataGridViewTextBoxColumn.HeaderText = "Outras desp.";
            this.valorOutrasDespesasDataGridViewTextBoxColumn.Name = "valorOutrasDespesasDataGridViewTextBoxColumn";
            this.valorOutrasDespesasDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorOutrasDespesasDataGridViewTextBoxColumn.ToolTipText = "Outras despesas";
            this.valorOutrasDespesasDataGridViewTextBoxColumn.Width = 83;
            // 
            // valorBrutoDataGridViewTextBoxColumn
            // 
            this.valorBrutoDataGridViewTextBoxColumn.DataPropertyName = "ValorBruto";
            this.valorBrutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorBrutoDataGridViewTextBoxColumn.HeaderText = "Bruto";
            this.valorBrutoDataGridViewTextBoxColumn.Name = "valorBrutoDataGridViewTextBoxColumn";
            this.valorBrutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorBrutoDataGridViewTextBoxColumn.Width = 52;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.Width = 50;
            // 
            // bdsEntradas
            // 
            this.bdsEntradas.DataMember = "DocumentosFiscaisEntrada";
            this.bdsEntradas.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsEntradas.SupportsSorting_User = true;
            // 
            // tbpSaidas
            // 
            this.tbpSaidas.AutoState_User = true;
            this.tbpSaidas.BackColor = System.Drawing.Color.Transparent;
            this.tbpSaidas.Controls.Add(this.labelDefault2);
            this.tbpSaidas.Controls.Add(this.dtgTotaisSaidaPorSituacao);
            this.tbpSaidas.Controls.Add(this.dtgSaidas);
            this.tbpSaidas.EnabledAnteriorBusca = false;
            this.tbpSaidas.Location = new System.Drawing.Point(4, 22);
            this.tbpSaidas.Name = "tbpSaidas";
            this.tbpSaidas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSaidas.Size = new System.Drawing.Size(787, 349);
            this.tbpSaidas.TabIndex = 2;
            this.tbpSaidas.Text = "Saídas";
            this.tbpSaidas.UseVisualStyleBackColor = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 207);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(100, 13);
            this.labelDefault2.TabIndex = 5;
            this.labelDefault2.Text = "Totais por situação:";
            // 
            // dtgTotaisSaidaPorSituacao
            // 
            this.dtgTotaisSaidaPorSituacao.AllowUserToAddRows = false;
            this.dtgTotaisSaidaPorSituacao.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTotaisSaidaPorSituacao.AllowUserToDeleteRows = false;
            this.dtgTotaisSaidaPorSituacao.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            this.dtgTotaisSaidaPorSituacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dtgTotaisSaidaPorSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTotaisSaidaPorSituacao.AutoGenerateColumns = false;
            this.dtgTotaisSaidaPorSituacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgTotaisSaidaPorSituacao.AutoState_User = true;
            this.dtgTotaisSaidaPorSituacao.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTotaisSaidaPorSituacao.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTotaisSaidaPorSituacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtgTotaisSaidaPorSituacao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgTotaisSaidaPorSituacao.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTotaisSaidaPorSituacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dtgTotaisSaidaPorSituacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTotaisSaidaPorSituacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault3,
            this.dataGridViewTextBoxColumnDefault4,
            this.dataGridViewTextBoxColumnDefault5,
            this.dataGridViewTextBoxColumnDefault6,
            this.dataGridViewTextBoxColumnDefault7,
            this.dataGridViewTextBoxColumnDefault8,
            this.dataGridViewTextBoxColumnDefault9,
            this.dataGridViewTextBoxColumnDefault10,
            this.dataGridViewTextBoxColumnDefault11,
            this.dataGridViewTextBoxColumnDefault12,
            this.dataGridViewTextBoxColumnDefault13,
            this.dataGridViewTextBoxColumnDefault14});
            this.dtgTotaisSaidaPorSituacao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTotaisSaidaPorSituacao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTotaisSaidaPorSituacao.DataSource = this.bdsTotaisSaidaPorSituacao;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTotaisSaidaPorSituacao.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtgTotaisSaidaPorSituacao.EnabledAnteriorBusca = false;
            this.dtgTotaisSaidaPorSituacao.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dtgTotaisSaidaPorSituacao.Location = new System.Drawing.Point(6, 223);
            this.dtgTotaisSaidaPorSituacao.Name = "dtgTotaisSaidaPorSituacao";
            this.dtgTotaisSaidaPorSituacao.ReadOnly = true;
            this.dtgTotaisSaidaPorSituacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTotaisSaidaPorSituacao.RowHeadersVisible = false;
            this.dtgTotaisSaidaPorSituacao.RowHeadersWidth = 25;
            this.dtgTotaisSaidaPorSituacao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTotaisSaidaPorSituacao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTotaisSaidaPorSituacao.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTotaisSaidaPorSituacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgTotaisSaidaPorSituacao.Size = new System.Drawing.Size(775, 107);
            this.dtgTotaisSaidaPorSituacao.StandardTab = true;
            this.dtgTotaisSaidaPorSituacao.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "SituacaoDisplay";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Situação";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Width = 66;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "BcIcms";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "BC ICMS";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Width = 70;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "ValorIcms";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "ICMS";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.Width = 55;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "BcIcmsSt";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "BC ICMS ST";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault4.Width = 83;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "ValorIcmsSt";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "ICMS ST";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault5.Width = 68;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "ValorIpi";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "IPI";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault6.Width = 42;
            // 
            // dataGridViewTextBoxColumnDefault7
            // 
            this.dataGridViewTextBoxColumnDefault7.DataPropertyName = "ValorPis";
            this.dataGridViewTextBoxColumnDefault7.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault7.HeaderText = "PIS";
            this.dataGridViewTextBoxColumnDefault7.Name = "dataGridViewTextBoxColumnDefault7";
            this.dataGridViewTextBoxColumnDefault7.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault7.Width = 45;
            // 
            // dataGridViewTextBoxColumnDefault8
            // 
            this.dataGridViewTextBoxColumnDefault8.DataPropertyName = "ValorCofins";
            this.dataGridViewTextBoxColumnDefault8.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault8.HeaderText = "COFINS";
            this.dataGridViewTextBoxColumnDefault8.Name = "dataGridViewTextBoxColumnDefault8";
            this.dataGridViewTextBoxColumnDefault8.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault8.Width = 66;
            // 
            // dataGridViewTextBoxColumnDefault9
            // 
            this.dataGridViewTextBoxColumnDefault9.DataPropertyName = "ValorFrete";
            this.dataGridViewTextBoxColumnDefault9.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault9.HeaderText = "Frete";
            this.dataGridViewTextBoxColumnDefault9.Name = "dataGridViewTextBoxColumnDefault9";
            this.dataGridViewTextBoxColumnDefault9.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault9.Width = 52;
            // 
            // dataGridViewTextBoxColumnDefault10
            // 
            this.dataGridViewTextBoxColumnDefault10.DataPropertyName = "ValorSeguro";
            this.dataGridViewTextBoxColumnDefault10.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault10.HeaderText = "Seguro";
            this.dataGridViewTextBoxColumnDefault10.Name = "dataGridViewTextBoxColumnDefault10";
            this.dataGridViewTextBoxColumnDefault10.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault10.Width = 59;
            // 
            // dataGridViewTextBoxColumnDefault11
            // 
            this.dataGridViewTextBoxColumnDefault11.DataPropertyName = "ValorDesconto";
            this.dataGridViewTextBoxColumnDefault11.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault11.HeaderText = "Desconto";
            this.dataGridViewTextBoxColumnDefault11.Name = "dataGridViewTextBoxColumnDefault11";
            this.dataGridViewTextBoxColumnDefault11.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault11.Width = 70;
            // 
            // dataGridViewTextBoxColumnDefault12
            // 
            this.dataGridViewTextBoxColumnDefault12.DataPropertyName = "ValorOutrasDespesas";
            this.dataGridViewTextBoxColumnDefault12.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault12.HeaderText = "Outras desp.";
            this.dataGridViewTextBoxColumnDefault12.Name = "dataGridViewTextBoxColumnDefault12";
            this.dataGridViewTextBoxColumnDefault12.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault12.Width = 83;
            // 
            // dataGridViewTextBoxColumnDefault13
            // 
            this.dataGridViewTextBoxColumnDefault13.DataPropertyName = "ValorBruto";
            this.dataGridViewTextBoxColumnDefault13.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault13.HeaderText = "Bruto";
            this.dataGridViewTextBoxColumnDefault13.Name = "dataGridViewTextBoxColumnDefault13";
            this.dataGridViewTextBoxColumnDefault13.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault13.Width = 52;
            // 
            // dataGridViewTextBoxColumnDefault14
            // 
            this.dataGridViewTextBoxColumnDefault14.DataPropertyName = "ValorTotal";
            this.dataGridViewTextBoxColumnDefault14.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault14.HeaderText = "Total";
            this.dataGridViewTextBoxColumnDefault14.Name = "dataGridViewTextBoxColumnDefault14";
            this.dataGridViewTextBoxColumnDefault14.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault14.Width = 50;
            // 
            // bdsTotaisSaidaPorSituacao
            // 
            this.bdsTotaisSaidaPorSituacao.DataMember = "TotaisSaidaPorSituacao";
            this.bdsTotaisSaidaPorSituacao.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsTotaisSaidaPorSituacao.SupportsSorting_User = true;
            // 
            // dtgSaidas
            // 
            this.dtgSaidas.AllowUserToAddRows = false;
            this.dtgSaidas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgSaidas.AllowUserToDeleteRows = false;
            this.dtgSaidas.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            this.dtgSaidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dtgSaidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgSaidas.AutoGenerateColumns = false;
            this.dtgSaidas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgSaidas.AutoState_User = false;
            this.dtgSaidas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgSaidas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgSaidas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtgSaidas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgSaidas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgSaidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dtgSaidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSaidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault15,
            this.dataGridViewTextBoxColumnDefault16,
            this.dataGridViewTextBoxColumnDefault17,
            this.dataGridViewTextBoxColumnDefault18,
            this.dataGridViewTextBoxColumnDefault19,
            this.dataGridViewTextBoxColumnDefault20,
            this.dataGridViewTextBoxColumnDefault21,
            this.dataGridViewTextBoxColumnDefault22,
            this.dataGridViewTextBoxColumnDefault25,
            this.dataGridViewTextBoxColumnDefault24,
            this.dataGridViewTextBoxColumnDefault23,
            this.dataGridViewTextBoxColumnDefault26,
            this.dataGridViewTextBoxColumnDefault27,
            this.dataGridViewTextBoxColumnDefault28,
            this.dataGridViewTextBoxColumnDefault29,
            this.dataGridViewTextBoxColumnDefault30,
            this.dataGridViewTextBoxColumnDefault31,
            this.dataGridViewTextBoxColumnDefault32,
            this.dataGridViewTextBoxColumnDefault33,
            this.dataGridViewTextBoxColumnDefault34,
            this.dataGridViewTextBoxColumnDefault35,
            this.dataGridViewTextBoxColumnDefault36,
            this.dataGridViewTextBoxColumnDefault37,
            this.dataGridViewTextBoxColumnDefault38});
            this.dtgSaidas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgSaidas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgSaidas.DataSource = this.bdsSaidas;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgSaidas.DefaultCellStyle = dataGridViewCellStyle21;
            this.dtgSaidas.EnabledAnteriorBusca = false;
            this.dtgSaidas.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dtgSaidas.Location = new System.Drawing.Point(6, 6);
            this.dtgSaidas.MultiSelect = false;
            this.dtgSaidas.Name = "dtgSaidas";
            this.dtgSaidas.ReadOnly = true;
            this.dtgSaidas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgSaidas.RowHeadersVisible = false;
            this.dtgSaidas.RowHeadersWidth = 25;
            this.dtgSaidas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgSaidas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgSaidas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgSaidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgSaidas.Size = new System.Drawing.Size(775, 198);
            this.dtgSaidas.StandardTab = true;
            this.dtgSaidas.TabIndex = 3;
            this.dtgSaidas.UpdateItem_User += new System.EventHandler(this.dtgSaidas_UpdateItem_User);
            // 
            // dataGridViewTextBoxColumnDefault15
            // 
            this.dataGridViewTextBoxColumnDefault15.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            this.dataGridViewTextBoxColumnDefault15.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumnDefault15.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault15.HeaderText = "Emissão";
            this.dataGridViewTextBoxColumnDefault15.Name = "dataGridViewTextBoxColumnDefault15";
            this.dataGridViewTextBoxColumnDefault15.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault15.ToolTipText = "Data de emissão";
            this.dataGridViewTextBoxColumnDefault15.Width = 66;
            // 
            // dataGridViewTextBoxColumnDefault16
            // 
            this.dataGridViewTextBoxColumnDefault16.DataPropertyName = "DataSaida";
            dataGridViewCellStyle25.Format = "d";
            this.dataGridViewTextBoxColumnDefault16.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumnDefault16.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault16.HeaderText = "Saída";
            this.dataGridViewTextBoxColumnDefault16.Name = "dataGridViewTextBoxColumnDefault16";
            this.dataGridViewTextBoxColumnDefault16.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault16.ToolTipText = "Data de saída";
            this.dataGridViewTextBoxColumnDefault16.Width = 53;
            // 
            // dataGridViewTextBoxColumnDefault17
            // 
            this.dataGridViewTextBoxColumnDefault17.DataPropertyName = "NumeroDocumento";
            this.dataGridViewTextBoxColumnDefault17.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault17.HeaderText = "Nr.Doc.";
            this.dataGridViewTextBoxColumnDefault17.Name = "dataGridViewTextBoxColumnDefault17";
            this.dataGridViewTextBoxColumnDefault17.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault17.ToolTipText = "Número do documento";
            this.dataGridViewTextBoxColumnDefault17.Width = 63;
            // 
            // dataGridViewTextBoxColumnDefault18
            // 
            this.dataGridViewTextBoxColumnDefault18.DataPropertyName = "Modelo";
            this.dataGridViewTextBoxColumnDefault18.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault18.HeaderText = "Modelo";
            this.dataGridViewTextBoxColumnDefault18.Name = "dataGridViewTextBoxColumnDefault18";
            this.dataGridViewTextBoxColumnDefault18.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault18.Width = 61;
            // 
            // dataGridViewTextBoxColumnDefault19
            // 
            this.dataGridViewTextBoxColumnDefault19.DataPropertyName = "Serie";
            this.dataGridViewTextBoxColumnDefault19.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault19.HeaderText = "Série";
            this.dataGridViewTextBoxColumnDefault19.Name = "dataGridViewTextBoxColumnDefault19";
            this.dataGridViewTextBoxColumnDefault19.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault19.Width = 51;
            // 
            // dataGridViewTextBoxColumnDefault20
            // 
            this.dataGridViewTextBoxColumnDefault20.DataPropertyName = "SituacaoDisplay";
            this.dataGridViewTextBoxColumnDefault20.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault20.HeaderText = "Situação";
            this.dataGridViewTextBoxColumnDefault20.Name = "dataGridViewTextBoxColumnDefault20";
            this.dataGridViewTextBoxColumnDefault20.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault20.Width = 66;
            // 
            // dataGridViewTextBoxColumnDefault21
            // 
            this.dataGridViewTextBoxColumnDefault21.DataPropertyName = "CpfCnpj";
            this.dataGridViewTextBoxColumnDefault21.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault21.HeaderText = "CPF/CNPJ";
            this.dataGridViewTextBoxColumnDefault21.Name = "dataGridViewTextBoxColumnDefault21";
            this.dataGridViewTextBoxColumnDefault21.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault21.Width = 77;
            // 
            // dataGridViewTextBoxColumnDefault22
            // 
            this.dataGridViewTextBoxColumnDefault22.DataPropertyName = "IE";
            this.dataGridViewTextBoxColumnDefault22.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault22.HeaderText = "IE";
            this.dataGridViewTextBoxColumnDefault22.Name = "dataGridViewTextBoxColumnDefault22";
            this.dataGridViewTextBoxColumnDefault22.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault22.ToolTipText = "Inscrição Estadual";
            this.dataGridViewTextBoxColumnDefault22.Width = 39;
            // 
            // dataGridViewTextBoxColumnDefault25
            // 
            this.dataGridViewTextBoxColumnDefault25.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumnDefault25.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault25.HeaderText = "Nome";
            this.dataGridViewTextBoxColumnDefault25.Name = "dataGridViewTextBoxColumnDefault25";
            this.dataGridViewTextBoxColumnDefault25.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault25.Width = 55;
            // 
            // dataGridViewTextBoxColumnDefault24
            // 
            this.dataGridViewTextBoxColumnDefault24.DataPropertyName = "Municipio";
            this.dataGridViewTextBoxColumnDefault24.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault24.HeaderText = "Município";
            this.dataGridViewTextBoxColumnDefault24.Name = "dataGridViewTextBoxColumnDefault24";
            this.dataGridViewTextBoxColumnDefault24.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault24.Width = 70;
            // 
            // dataGridViewTextBoxColumnDefault23
            // 
            this.dataGridViewTextBoxColumnDefault23.DataPropertyName = "UF";
            this.dataGridViewTextBoxColumnDefault23.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault23.HeaderText = "UF";
            this.dataGridViewTextBoxColumnDefault23.Name = "dataGridViewTextBoxColumnDefault23";
            this.dataGridViewTextBoxColumnDefault23.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault23.Width = 43;
            // 
            // dataGridViewTextBoxColumnDefault26
            // 
            this.dataGridViewTextBoxColumnDefault26.DataPropertyName = "BcIcms";
            this.dataGridViewTextBoxColumnDefault26.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault26.HeaderText = "BC ICMS";
            this.dataGridViewTextBoxColumnDefault26.Name = "dataGridViewTextBoxColumnDefault26";
            this.dataGridViewTextBoxColumnDefault26.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault26.Width = 70;
            // 
            // dataGridViewTextBoxColumnDefault27
            // 
            this.dataGridViewTextBoxColumnDefault27.DataPropertyName = "ValorIcms";
            this.dataGridViewTextBoxColumnDefault27.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault27.HeaderText = "ICMS";
            this.dataGridViewTextBoxColumnDefault27.Name = "dataGridViewTextBoxColumnDefault27";
            this.dataGridViewTextBoxColumnDefault27.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault27.Width = 55;
            // 
            // dataGridViewTextBoxColumnDefault28
            // 
            this.dataGridViewTextBoxColumnDefault28.DataPropertyName = "BcIcmsSt";
            this.dataGridViewTextBoxColumnDefault28.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault28.HeaderText = "BC ICMS ST";
            this.dataGridViewTextBoxColumnDefault28.Name = "dataGridViewTextBoxColumnDefault28";
            this.dataGridViewTextBoxColumnDefault28.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault28.Width = 83;
            // 
            // dataGridViewTextBoxColumnDefault29
            // 
            this.dataGridViewTextBoxColumnDefault29.DataPropertyName = "ValorIcmsSt";
            this.dataGridViewTextBoxColumnDefault29.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault29.HeaderText = "ICMS ST";
            this.dataGridViewTextBoxColumnDefault29.Name = "dataGridViewTextBoxColumnDefault29";
            this.dataGridViewTextBoxColumnDefault29.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault29.Width = 68;
            // 
            // dataGridViewTextBoxColumnDefault30
            // 
            this.dataGridViewTextBoxColumnDefault30.DataPropertyName = "ValorIpi";
            this.dataGridViewTextBoxColumnDefault30.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault30.HeaderText = "IPI";
            this.dataGridViewTextBoxColumnDefault30.Name = "dataGridViewTextBoxColumnDefault30";
            this.dataGridViewTextBoxColumnDefault30.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault30.Width = 42;
            // 
            // dataGridViewTextBoxColumnDefault31
            // 
            this.dataGridViewTextBoxColumnDefault31.DataPropertyName = "ValorPis";
            this.dataGridViewTextBoxColumnDefault31.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault31.HeaderText = "PIS";
            this.dataGridViewTextBoxColumnDefault31.Name = "dataGridViewTextBoxColumnDefault31";
            this.dataGridViewTextBoxColumnDefault31.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault31.Width = 45;
            // 
            // dataGridViewTextBoxColumnDefault32
            // 
            this.dataGridViewTextBoxColumnDefault32.DataPropertyName = "ValorCofins";
            this.dataGridViewTextBoxColumnDefault32.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault32.HeaderText = "COFINS";
            this.dataGridViewTextBoxColumnDefault32.Name = "dataGridViewTextBoxColumnDefault32";
            this.dataGridViewTextBoxColumnDefault32.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault32.Width = 66;
            // 
            // dataGridViewTextBoxColumnDefault33
            // 
            this.dataGridViewTextBoxColumnDefault33.DataPropertyName = "ValorFrete";
            this.dataGridViewTextBoxColumnDefault33.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault33.HeaderText = "Frete";
            this.dataGridViewTextBoxColumnDefault33.Name = "dataGridViewTextBoxColumnDefault33";
            this.dataGridViewTextBoxColumnDefault33.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault33.Width = 52;
            // 
            // dataGridViewTextBoxColumnDefault34
            // 
            this.dataGridViewTextBoxColumnDefault34.DataPropertyName = "ValorSeguro";
            this.dataGridViewTextBoxColumnDefault34.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault34.HeaderText = "Seguro";
            this.dataGridViewTextBoxColumnDefault34.Name = "dataGridViewTextBoxColumnDefault34";
            this.dataGridViewTextBoxColumnDefault34.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault34.Width = 59;
            // 
            // dataGridViewTextBoxColumnDefault35
            // 
            this.dataGridViewTextBoxColumnDefault35.DataPropertyName = "ValorDesconto";
            this.dataGridViewTextBoxColumnDefault35.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault35.HeaderText = "Desconto";
            this.dataGridViewTextBoxColumnDefault35.Name = "dataGridViewTextBoxColumnDefault35";
            this.dataGridViewTextBoxColumnDefault35.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault35.Width = 70;
            // 
            // dataGridViewTextBoxColumnDefault36
            // 
            this.dataGridViewTextBoxColumnDefault36.DataPropertyName = "ValorOutrasDespesas";
            this.dataGridViewTextBoxColumnDefault36.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault36.HeaderText = "Outras desp.";
            this.dataGridViewTextBoxColumnDefault36.Name = "dataGridViewTextBoxColumnDefault36";
            this.dataGridViewTextBoxColumnDefault36.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault36.ToolTipText = "Outras despesas";
            this.dataGridViewTextBoxColumnDefault36.Width = 83;
            // 
            // dataGridViewTextBoxColumnDefault37
            // 
            this.dataGridViewTextBoxColumnDefault37.DataPropertyName = "ValorBruto";
            this.dataGridViewTextBoxColumnDefault37.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault37.HeaderText = "Bruto";
            this.dataGridViewTextBoxColumnDefault37.Name = "dataGridViewTextBoxColumnDefault37";
            this.dataGridViewTextBoxColumnDefault37.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault37.Width = 52;
            // 
            // dataGridViewTextBoxColumnDefault38
            // 
            this.dataGridViewTextBoxColumnDefault38.DataPropertyName = "ValorTotal";
            this.dataGridViewTextBoxColumnDefault38.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault38.HeaderText = "Total";
            this.dataGridViewTextBoxColumnDefault38.Name = "dataGridViewTextBoxColumnDefault38";
            this.dataGridViewTextBoxColumnDefault38.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault38.Width = 50;
            // 
            // bdsSaidas
            // 
            this.bdsSaidas.DataMember = "DocumentosFiscaisSaida";
            this.bdsSaidas.DataSource = this.bdsRelDocumentosFiscais;
            this.bdsSaidas.SupportsSorting_User = true;
            // 
            // FrmRelDocumentoFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 464);
            this.Controls.Add(this.tbcDocumentosFiscais);
            this.Controls.Add(this.gbxFiltros);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.rdbPeriodoSaida);
            this.Controls.Add(this.rdbPeriodoEmissao);
            this.Controls.Add(this.uscPeriodo);
            this.MinimumSize = new System.Drawing.Size(821, 503);
            this.Name = "FrmRelDocumentoFiscal";
            this.Text = "Documentos Fiscais";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.rdbPeriodoEmissao, 0);
            this.Controls.SetChildIndex(this.rdbPeriodoSaida, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.tbcDocumentosFiscais, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.tbcDocumentosFiscais.ResumeLayout(false);
            this.tbpResumo.ResumeLayout(false);
            this.tbpResumo.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumoSaidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoSaidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelDocumentosFiscais)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumoEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoEntradas)).EndInit();
            this.tbpEntradas.ResumeLayout(false);
            this.tbpEntradas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotaisEntradaPorSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisEntradaPorSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).EndInit();
            this.tbpSaidas.ResumeLayout(false);
            this.tbpSaidas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotaisSaidaPorSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisSaidaPorSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSaidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSaidas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
