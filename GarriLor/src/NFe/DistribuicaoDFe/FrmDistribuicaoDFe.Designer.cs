namespace GarriLor.NFe.DistribuicaoDFe
{
    partial class FrmDistribuicaoDFe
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnIncluirNfPorChaveAcesso = new FenvoVex.Componentes.ButtonDefault();
            this.btnOperacaoNaoRealizada = new FenvoVex.Componentes.ButtonDefault();
            this.btnDesconhecimentoOperacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnConfirmacaoOperacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnCienciaOperacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnConsultarDFe = new FenvoVex.Componentes.ButtonDefault();
            this.chkSelectAllDFEs = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgDFes = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsDFes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskCpfCnpjEmitente = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.cmbStatus = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtNomeEmitente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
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
            this.dataGridViewTextBoxColumnDefault15 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault16 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault17 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault18 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault19 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault20 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault21 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault22 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault23 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault24 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewTextBoxColumnDefault25 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault26 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault27 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault28 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault29 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblAmbiente = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewTextBoxColumnDefault30 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault31 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault32 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault33 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault34 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault35 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault36 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault37 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault38 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault39 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault40 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault41 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscInAltDelDFe = new FenvoVex.Componentes.UserControlInAltDel();
            this.dataGridViewTextBoxColumnDefault42 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumnDefault43 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault44 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsDistribuicaoDFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.NumeroNFe = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Data = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NomeEmitente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CpfCnpjEmitente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.chaveAcessoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.TipoOperacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.StatusDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.TipoManifestacaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nsuDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDFes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDFes)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDistribuicaoDFe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(1054, 30);
            this.pnlDefault.TabIndex = 20;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.groupBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.btnIncluirNfPorChaveAcesso);
            this.groupBoxDefault1.Controls.Add(this.btnOperacaoNaoRealizada);
            this.groupBoxDefault1.Controls.Add(this.btnDesconhecimentoOperacao);
            this.groupBoxDefault1.Controls.Add(this.btnConfirmacaoOperacao);
            this.groupBoxDefault1.Controls.Add(this.btnCienciaOperacao);
            this.groupBoxDefault1.Controls.Add(this.btnConsultarDFe);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 80);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(1048, 49);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "MD-e - Manifestação do destinatário Eletrônico";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(525, 10);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(1, 31);
            this.groupBoxDefault2.TabIndex = 6;
            this.groupBoxDefault2.TabStop = false;
            // 
            // btnIncluirNfPorChaveAcesso
            // 
            this.btnIncluirNfPorChaveAcesso.AutoState_User = true;
            this.btnIncluirNfPorChaveAcesso.EnabledAnteriorBusca = false;
            this.btnIncluirNfPorChaveAcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnIncluirNfPorChaveAcesso.Location = new System.Drawing.Point(540, 19);
            this.btnIncluirNfPorChaveAcesso.Name = "btnIncluirNfPorChaveAcesso";
            this.btnIncluirNfPorChaveAcesso.Size = new System.Drawing.Size(127, 23);
            this.btnIncluirNfPorChaveAcesso.TabIndex = 5;
            this.btnIncluirNfPorChaveAcesso.Text = "Inserir DF-e manualmente";
            this.btnIncluirNfPorChaveAcesso.UseVisualStyleBackColor = true;
            this.btnIncluirNfPorChaveAcesso.Click += new System.EventHandler(this.btnIncluirNfPorChaveAcesso_Click);
            // 
            // btnOperacaoNaoRealizada
            // 
            this.btnOperacaoNaoRealizada.AutoState_User = true;
            this.btnOperacaoNaoRealizada.EnabledAnteriorBusca = false;
            this.btnOperacaoNaoRealizada.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnOperacaoNaoRealizada.Location = new System.Drawing.Point(400, 19);
            this.btnOperacaoNaoRealizada.Name = "btnOperacaoNaoRealizada";
            this.btnOperacaoNaoRealizada.Size = new System.Drawing.Size(111, 23);
            this.btnOperacaoNaoRealizada.TabIndex = 4;
            this.btnOperacaoNaoRealizada.Text = "Operação não realizada";
            this.btnOperacaoNaoRealizada.UseVisualStyleBackColor = true;
            this.btnOperacaoNaoRealizada.Click += new System.EventHandler(this.btnOperacaoNaoRealizada_Click);
            // 
            // btnDesconhecimentoOperacao
            // 
            this.btnDesconhecimentoOperacao.AutoState_User = true;
            this.btnDesconhecimentoOperacao.EnabledAnteriorBusca = false;
            this.btnDesconhecimentoOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnDesconhecimentoOperacao.Location = new System.Drawing.Point(256, 19);
            this.btnDesconhecimentoOperacao.Name = "btnDesconhecimentoOperacao";
            this.btnDesconhecimentoOperacao.Size = new System.Drawing.Size(142, 23);
            this.btnDesconhecimentoOperacao.TabIndex = 3;
            this.btnDesconhecimentoOperacao.Text = "Desconhecimento da operação";
            this.btnDesconhecimentoOperacao.UseVisualStyleBackColor = true;
            this.btnDesconhecimentoOperacao.Click += new System.EventHandler(this.btnDesconhecimentoOperacao_Click);
            // 
            // btnConfirmacaoOperacao
            // 
            this.btnConfirmacaoOperacao.AutoState_User = true;
            this.btnConfirmacaoOperacao.EnabledAnteriorBusca = false;
            this.btnConfirmacaoOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnConfirmacaoOperacao.Location = new System.Drawing.Point(133, 19);
            this.btnConfirmacaoOperacao.Name = "btnConfirmacaoOperacao";
            this.btnConfirmacaoOperacao.Size = new System.Drawing.Size(121, 23);
            this.btnConfirmacaoOperacao.TabIndex = 2;
            this.btnConfirmacaoOperacao.Text = "Confirmação da operação";
            this.btnConfirmacaoOperacao.UseVisualStyleBackColor = true;
            this.btnConfirmacaoOperacao.Click += new System.EventHandler(this.btnConfirmacaoOperacao_Click);
            // 
            // btnCienciaOperacao
            // 
            this.btnCienciaOperacao.AutoState_User = true;
            this.btnCienciaOperacao.EnabledAnteriorBusca = false;
            this.btnCienciaOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCienciaOperacao.Location = new System.Drawing.Point(6, 19);
            this.btnCienciaOperacao.Name = "btnCienciaOperacao";
            this.btnCienciaOperacao.Size = new System.Drawing.Size(125, 23);
            this.btnCienciaOperacao.TabIndex = 1;
            this.btnCienciaOperacao.Text = "Ciência da operação";
            this.btnCienciaOperacao.UseVisualStyleBackColor = true;
            this.btnCienciaOperacao.Click += new System.EventHandler(this.btnCienciaOperacao_Click);
            // 
            // btnConsultarDFe
            // 
            this.btnConsultarDFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarDFe.AutoState_User = true;
            this.btnConsultarDFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDistribuicaoDFe, "BotaoConsultarDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnConsultarDFe.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDistribuicaoDFe, "PodeConsultar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnConsultarDFe.EnabledAnteriorBusca = false;
            this.btnConsultarDFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarDFe.Location = new System.Drawing.Point(888, 19);
            this.btnConsultarDFe.Name = "btnConsultarDFe";
            this.btnConsultarDFe.Size = new System.Drawing.Size(154, 23);
            this.btnConsultarDFe.TabIndex = 0;
            this.btnConsultarDFe.Text = "Consultar DF-e";
            this.btnConsultarDFe.UseVisualStyleBackColor = true;
            this.btnConsultarDFe.Click += new System.EventHandler(this.btnConsultarDFe_Click);
            // 
            // chkSelectAllDFEs
            // 
            this.chkSelectAllDFEs.AutoSize = true;
            this.chkSelectAllDFEs.AutoState_User = true;
            this.chkSelectAllDFEs.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelectAllDFEs.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsDistribuicaoDFe, "CheckStateItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelectAllDFEs.EnabledAnteriorBusca = false;
            this.chkSelectAllDFEs.Location = new System.Drawing.Point(10, 137);
            this.chkSelectAllDFEs.Name = "chkSelectAllDFEs";
            this.chkSelectAllDFEs.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllDFEs.TabIndex = 4;
            this.chkSelectAllDFEs.UseVisualStyleBackColor = false;
            this.chkSelectAllDFEs.CheckedChanged += new System.EventHandler(this.chkSelectAllDFes_CheckedChanged);
            // 
            // dtgDFes
            // 
            this.dtgDFes.AllowUserToAddRows = false;
            this.dtgDFes.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgDFes.AllowUserToResizeRows = false;
            this.dtgDFes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDFes.AutoGenerateColumns = false;
            this.dtgDFes.AutoState_User = false;
            this.dtgDFes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDFes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDFes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDFes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDFes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDFes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDFes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.NumeroNFe,
            this.Data,
            this.NomeEmitente,
            this.CpfCnpjEmitente,
            this.chaveAcessoDataGridViewTextBoxColumn,
            this.TipoOperacao,
            this.StatusDisplay,
            this.TipoManifestacaoDisplay,
            this.nsuDataGridViewTextBoxColumn,
            this.ValorTotal});
            this.dtgDFes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDFes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDFes.DataSource = this.bdsDFes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDFes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDFes.EnabledAnteriorBusca = false;
            this.dtgDFes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtgDFes.Location = new System.Drawing.Point(3, 133);
            this.dtgDFes.Name = "dtgDFes";
            this.dtgDFes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDFes.RowHeadersVisible = false;
            this.dtgDFes.RowHeadersWidth = 25;
            this.dtgDFes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDFes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDFes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDFes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDFes.Size = new System.Drawing.Size(1048, 265);
            this.dtgDFes.StandardTab = true;
            this.dtgDFes.TabIndex = 1;
            this.dtgDFes.TrataEventosCheckBoxCell_User = true;
            this.dtgDFes.AddNewItem_User += new System.EventHandler(this.dtgDFes_AddNewItem_User);
            this.dtgDFes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDFes_RowRemoving_User);
            this.dtgDFes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDFes_CellDoubleClick);
            this.dtgDFes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDFes_CellValueChanged);
            this.dtgDFes.Sorted += new System.EventHandler(this.dtgDFes_Sorted);
            // 
            // bdsDFes
            // 
            this.bdsDFes.DataMember = "DFes";
            this.bdsDFes.DataSource = this.bdsDistribuicaoDFe;
            this.bdsDFes.SupportsSorting_User = true;
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.Controls.Add(this.mskCpfCnpjEmitente);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.cmbStatus);
            this.gbxFiltros.Controls.Add(this.txtNomeEmitente);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.btnFiltrar);
            this.gbxFiltros.Controls.Add(this.txtChaveAcesso);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(3, 3);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(1048, 71);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.TabStop = false;
            // 
            // mskCpfCnpjEmitente
            // 
            this.mskCpfCnpjEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCpfCnpjEmitente.AutoState_User = true;
            this.mskCpfCnpjEmitente.BackColor = System.Drawing.SystemColors.Window;
            this.mskCpfCnpjEmitente.EnabledAnteriorBusca = false;
            this.mskCpfCnpjEmitente.Location = new System.Drawing.Point(828, 42);
            this.mskCpfCnpjEmitente.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpjEmitente.Name = "mskCpfCnpjEmitente";
            this.mskCpfCnpjEmitente.Size = new System.Drawing.Size(127, 20);
            this.mskCpfCnpjEmitente.TabIndex = 4;
            this.mskCpfCnpjEmitente.TextSemMascara_User = "";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(764, 45);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(62, 13);
            this.labelDefault3.TabIndex = 24;
            this.labelDefault3.Text = "CPF/CNPJ:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(297, 45);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(81, 13);
            this.labelDefault4.TabIndex = 25;
            this.labelDefault4.Text = "Nome emitente:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.AutoState_User = true;
            this.cmbStatus.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.EnabledAnteriorBusca = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(870, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.ReadOnly_User = false;
            this.cmbStatus.Size = new System.Drawing.Size(172, 21);
            this.cmbStatus.TabIndex = 2;
            // 
            // txtNomeEmitente
            // 
            this.txtNomeEmitente.AlwaysSelectAll_User = true;
            this.txtNomeEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeEmitente.AutoState_User = true;
            this.txtNomeEmitente.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeEmitente.EnabledAnteriorBusca = false;
            this.txtNomeEmitente.Location = new System.Drawing.Point(379, 42);
            this.txtNomeEmitente.Name = "txtNomeEmitente";
            this.txtNomeEmitente.Size = new System.Drawing.Size(382, 20);
            this.txtNomeEmitente.TabIndex = 3;
            this.txtNomeEmitente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeEmitente.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(829, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(40, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Status:";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(970, 40);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(72, 25);
            this.btnFiltrar.TabIndex = 5;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChaveAcesso.AutoState_User = true;
            this.txtChaveAcesso.BackColor = System.Drawing.SystemColors.Window;
            this.txtChaveAcesso.EnabledAnteriorBusca = false;
            this.txtChaveAcesso.Location = new System.Drawing.Point(379, 16);
            this.txtChaveAcesso.MaxLength = 44;
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Size = new System.Drawing.Size(448, 20);
            this.txtChaveAcesso.TabIndex = 1;
            this.txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(285, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(93, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Chave de acesso:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 11);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(277, 47);
            this.uscPeriodo.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault4.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault5.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault6.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault7
            // 
            this.dataGridViewTextBoxColumnDefault7.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault7.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault7.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault7.Name = "dataGridViewTextBoxColumnDefault7";
            this.dataGridViewTextBoxColumnDefault7.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault7.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault8
            // 
            this.dataGridViewTextBoxColumnDefault8.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault8.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault8.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault8.Name = "dataGridViewTextBoxColumnDefault8";
            this.dataGridViewTextBoxColumnDefault8.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault8.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault9
            // 
            this.dataGridViewTextBoxColumnDefault9.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault9.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault9.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault9.Name = "dataGridViewTextBoxColumnDefault9";
            this.dataGridViewTextBoxColumnDefault9.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault9.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault10
            // 
            this.dataGridViewTextBoxColumnDefault10.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault10.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault10.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault10.Name = "dataGridViewTextBoxColumnDefault10";
            this.dataGridViewTextBoxColumnDefault10.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault10.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault11
            // 
            this.dataGridViewTextBoxColumnDefault11.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault11.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault11.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault11.Name = "dataGridViewTextBoxColumnDefault11";
            this.dataGridViewTextBoxColumnDefault11.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault11.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault12
            // 
            this.dataGridViewTextBoxColumnDefault12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault12.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault12.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault12.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault12.Name = "dataGridViewTextBoxColumnDefault12";
            this.dataGridViewTextBoxColumnDefault12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault13
            // 
            this.dataGridViewTextBoxColumnDefault13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault13.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault13.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault13.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault13.Name = "dataGridViewTextBoxColumnDefault13";
            this.dataGridViewTextBoxColumnDefault13.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumnDefault14
            // 
            this.dataGridViewTextBoxColumnDefault14.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault14.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault14.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault14.Name = "dataGridViewTextBoxColumnDefault14";
            this.dataGridViewTextBoxColumnDefault14.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault14.Width = 87;
            // 
            // dataGridViewTextBoxColumnDefault15
            // 
            this.dataGridViewTextBoxColumnDefault15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault15.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault15.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault15.HeaderText = "Tipo operação";
            this.dataGridViewTextBoxColumnDefault15.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault15.Name = "dataGridViewTextBoxColumnDefault15";
            this.dataGridViewTextBoxColumnDefault15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault16
            // 
            this.dataGridViewTextBoxColumnDefault16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault16.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault16.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault16.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault16.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault16.Name = "dataGridViewTextBoxColumnDefault16";
            this.dataGridViewTextBoxColumnDefault16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault17
            // 
            this.dataGridViewTextBoxColumnDefault17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault17.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault17.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault17.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault17.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault17.Name = "dataGridViewTextBoxColumnDefault17";
            this.dataGridViewTextBoxColumnDefault17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault18
            // 
            this.dataGridViewTextBoxColumnDefault18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault18.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault18.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault18.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault18.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault18.Name = "dataGridViewTextBoxColumnDefault18";
            this.dataGridViewTextBoxColumnDefault18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault19
            // 
            this.dataGridViewTextBoxColumnDefault19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault19.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault19.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault19.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault19.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault19.Name = "dataGridViewTextBoxColumnDefault19";
            this.dataGridViewTextBoxColumnDefault19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault20
            // 
            this.dataGridViewTextBoxColumnDefault20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault20.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault20.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault20.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault20.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault20.Name = "dataGridViewTextBoxColumnDefault20";
            this.dataGridViewTextBoxColumnDefault20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault21
            // 
            this.dataGridViewTextBoxColumnDefault21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault21.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault21.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault21.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault21.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault21.Name = "dataGridViewTextBoxColumnDefault21";
            this.dataGridViewTextBoxColumnDefault21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault22
            // 
            this.dataGridViewTextBoxColumnDefault22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault22.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault22.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault22.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault22.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault22.Name = "dataGridViewTextBoxColumnDefault22";
            this.dataGridViewTextBoxColumnDefault22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault23
            // 
            this.dataGridViewTextBoxColumnDefault23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault23.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault23.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault23.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault23.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault23.Name = "dataGridViewTextBoxColumnDefault23";
            this.dataGridViewTextBoxColumnDefault23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault24
            // 
            this.dataGridViewTextBoxColumnDefault24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault24.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault24.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault24.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault24.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault24.Name = "dataGridViewTextBoxColumnDefault24";
            this.dataGridViewTextBoxColumnDefault24.ReadOnly = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.Image = global::GarriLor.Properties.Resources.info_16;
            this.labelDefault5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefault5.Location = new System.Drawing.Point(3, 431);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(587, 18);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = " Para realizar o download do XML da nota fiscal, utilize a opção 'Ciencia da operação' ou 'Confirmação da operação'.";
            this.labelDefault5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewTextBoxColumnDefault25
            // 
            this.dataGridViewTextBoxColumnDefault25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault25.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault25.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault25.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault25.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault25.Name = "dataGridViewTextBoxColumnDefault25";
            this.dataGridViewTextBoxColumnDefault25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault26
            // 
            this.dataGridViewTextBoxColumnDefault26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault26.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault26.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault26.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault26.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault26.Name = "dataGridViewTextBoxColumnDefault26";
            this.dataGridViewTextBoxColumnDefault26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault27
            // 
            this.dataGridViewTextBoxColumnDefault27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault27.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault27.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault27.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault27.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault27.Name = "dataGridViewTextBoxColumnDefault27";
            this.dataGridViewTextBoxColumnDefault27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault28
            // 
            this.dataGridViewTextBoxColumnDefault28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault28.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault28.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault28.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault28.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault28.Name = "dataGridViewTextBoxColumnDefault28";
            this.dataGridViewTextBoxColumnDefault28.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault29
            // 
            this.dataGridViewTextBoxColumnDefault29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault29.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault29.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault29.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault29.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault29.Name = "dataGridViewTextBoxColumnDefault29";
            this.dataGridViewTextBoxColumnDefault29.ReadOnly = true;
            // 
            // lblAmbiente
            // 
            this.lblAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmbiente.AutoState_User = true;
            this.lblAmbiente.BackColor = System.Drawing.Color.Transparent;
            this.lblAmbiente.EnabledAnteriorBusca = false;
            this.lblAmbiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbiente.ForeColor = System.Drawing.Color.Red;
            this.lblAmbiente.Location = new System.Drawing.Point(888, 79);
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblAmbiente.Size = new System.Drawing.Size(159, 19);
            this.lblAmbiente.TabIndex = 5;
            this.lblAmbiente.Text = "Ambiente de Homologação";
            this.lblAmbiente.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dataGridViewTextBoxColumnDefault30
            // 
            this.dataGridViewTextBoxColumnDefault30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault30.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault30.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault30.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault30.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault30.Name = "dataGridViewTextBoxColumnDefault30";
            this.dataGridViewTextBoxColumnDefault30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault31
            // 
            this.dataGridViewTextBoxColumnDefault31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault31.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault31.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault31.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault31.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault31.Name = "dataGridViewTextBoxColumnDefault31";
            this.dataGridViewTextBoxColumnDefault31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault32
            // 
            this.dataGridViewTextBoxColumnDefault32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault32.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault32.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault32.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault32.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault32.Name = "dataGridViewTextBoxColumnDefault32";
            this.dataGridViewTextBoxColumnDefault32.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault33
            // 
            this.dataGridViewTextBoxColumnDefault33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault33.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault33.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault33.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault33.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault33.Name = "dataGridViewTextBoxColumnDefault33";
            this.dataGridViewTextBoxColumnDefault33.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault34
            // 
            this.dataGridViewTextBoxColumnDefault34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault34.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault34.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault34.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault34.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault34.Name = "dataGridViewTextBoxColumnDefault34";
            this.dataGridViewTextBoxColumnDefault34.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault35
            // 
            this.dataGridViewTextBoxColumnDefault35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault35.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault35.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault35.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault35.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault35.Name = "dataGridViewTextBoxColumnDefault35";
            this.dataGridViewTextBoxColumnDefault35.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault36
            // 
            this.dataGridViewTextBoxColumnDefault36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault36.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault36.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault36.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault36.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault36.Name = "dataGridViewTextBoxColumnDefault36";
            this.dataGridViewTextBoxColumnDefault36.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault37
            // 
            this.dataGridViewTextBoxColumnDefault37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault37.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault37.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault37.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault37.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault37.Name = "dataGridViewTextBoxColumnDefault37";
            this.dataGridViewTextBoxColumnDefault37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault38
            // 
            this.dataGridViewTextBoxColumnDefault38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault38.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault38.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault38.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault38.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault38.Name = "dataGridViewTextBoxColumnDefault38";
            this.dataGridViewTextBoxColumnDefault38.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault39
            // 
            this.dataGridViewTextBoxColumnDefault39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault39.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault39.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault39.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault39.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault39.Name = "dataGridViewTextBoxColumnDefault39";
            this.dataGridViewTextBoxColumnDefault39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault40
            // 
            this.dataGridViewTextBoxColumnDefault40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault40.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault40.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault40.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault40.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault40.Name = "dataGridViewTextBoxColumnDefault40";
            this.dataGridViewTextBoxColumnDefault40.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault41
            // 
            this.dataGridViewTextBoxColumnDefault41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault41.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault41.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault41.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault41.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault41.Name = "dataGridViewTextBoxColumnDefault41";
            this.dataGridViewTextBoxColumnDefault41.ReadOnly = true;
            // 
            // uscInAltDelDFe
            // 
            this.uscInAltDelDFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelDFe.AutoState_User = true;
            this.uscInAltDelDFe.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelDFe.EnabledAnteriorBusca = false;
            this.uscInAltDelDFe.Location = new System.Drawing.Point(966, 403);
            this.uscInAltDelDFe.Name = "uscInAltDelDFe";
            this.uscInAltDelDFe.Owner_User = this.dtgDFes;
            this.uscInAltDelDFe.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelDFe.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumnDefault42
            // 
            this.dataGridViewTextBoxColumnDefault42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault42.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault42.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault42.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault42.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault42.Name = "dataGridViewTextBoxColumnDefault42";
            this.dataGridViewTextBoxColumnDefault42.ReadOnly = true;
            // 
            // timer
            // 
            this.timer.Interval = 30000;
            this.timer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dataGridViewTextBoxColumnDefault43
            // 
            this.dataGridViewTextBoxColumnDefault43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault43.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault43.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault43.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault43.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault43.Name = "dataGridViewTextBoxColumnDefault43";
            this.dataGridViewTextBoxColumnDefault43.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault44
            // 
            this.dataGridViewTextBoxColumnDefault44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault44.DataPropertyName = "TipoOperacao";
            this.dataGridViewTextBoxColumnDefault44.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault44.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault44.MinimumWidth = 87;
            this.dataGridViewTextBoxColumnDefault44.Name = "dataGridViewTextBoxColumnDefault44";
            this.dataGridViewTextBoxColumnDefault44.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault44.Width = 87;
            // 
            // bdsDistribuicaoDFe
            // 
            this.bdsDistribuicaoDFe.DataSource = typeof(ClsDistribuicaoDFe);
            this.bdsDistribuicaoDFe.SupportsSorting_User = true;
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.Frozen = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.Width = 25;
            // 
            // NumeroNFe
            // 
            this.NumeroNFe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroNFe.DataPropertyName = "NumeroNFe";
            this.NumeroNFe.ExportarParaExcel = true;
            this.NumeroNFe.HeaderText = "Nro NF-e";
            this.NumeroNFe.MinimumWidth = 68;
            this.NumeroNFe.Name = "NumeroNFe";
            this.NumeroNFe.ReadOnly = true;
            this.NumeroNFe.Width = 68;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.Data.DefaultCellStyle = dataGridViewCellStyle3;
            this.Data.ExportarParaExcel = true;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Data.Width = 50;
            // 
            // NomeEmitente
            // 
            this.NomeEmitente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeEmitente.DataPropertyName = "NomeEmitente";
            this.NomeEmitente.ExportarParaExcel = true;
            this.NomeEmitente.HeaderText = "Nome emitente";
            this.NomeEmitente.MinimumWidth = 100;
            this.NomeEmitente.Name = "NomeEmitente";
            this.NomeEmitente.ReadOnly = true;
            // 
            // CpfCnpjEmitente
            // 
            this.CpfCnpjEmitente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CpfCnpjEmitente.DataPropertyName = "CpfCnpjEmitenteDisplay";
            this.CpfCnpjEmitente.ExportarParaExcel = true;
            this.CpfCnpjEmitente.HeaderText = "CPF/CNPJ emitente";
            this.CpfCnpjEmitente.MinimumWidth = 115;
            this.CpfCnpjEmitente.Name = "CpfCnpjEmitente";
            this.CpfCnpjEmitente.ReadOnly = true;
            // 
            // chaveAcessoDataGridViewTextBoxColumn
            // 
            this.chaveAcessoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chaveAcessoDataGridViewTextBoxColumn.DataPropertyName = "ChaveAcesso";
            this.chaveAcessoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.chaveAcessoDataGridViewTextBoxColumn.HeaderText = "Chave de acesso";
            this.chaveAcessoDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.chaveAcessoDataGridViewTextBoxColumn.Name = "chaveAcessoDataGridViewTextBoxColumn";
            this.chaveAcessoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chaveAcessoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TipoOperacao
            // 
            this.TipoOperacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoOperacao.DataPropertyName = "TipoOperacao";
            this.TipoOperacao.ExportarParaExcel = true;
            this.TipoOperacao.HeaderText = "Operação";
            this.TipoOperacao.MinimumWidth = 87;
            this.TipoOperacao.Name = "TipoOperacao";
            this.TipoOperacao.ReadOnly = true;
            this.TipoOperacao.Width = 87;
            // 
            // StatusDisplay
            // 
            this.StatusDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.StatusDisplay.DataPropertyName = "StatusDisplay";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.StatusDisplay.DefaultCellStyle = dataGridViewCellStyle4;
            this.StatusDisplay.ExportarParaExcel = true;
            this.StatusDisplay.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Status;
            this.StatusDisplay.HeaderText = "Status";
            this.StatusDisplay.Name = "StatusDisplay";
            this.StatusDisplay.ReadOnly = true;
            this.StatusDisplay.Width = 57;
            // 
            // TipoManifestacaoDisplay
            // 
            this.TipoManifestacaoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoManifestacaoDisplay.DataPropertyName = "TipoManifestacaoDisplay";
            this.TipoManifestacaoDisplay.ExportarParaExcel = true;
            this.TipoManifestacaoDisplay.HeaderText = "Manifestação";
            this.TipoManifestacaoDisplay.MinimumWidth = 87;
            this.TipoManifestacaoDisplay.Name = "TipoManifestacaoDisplay";
            this.TipoManifestacaoDisplay.ReadOnly = true;
            this.TipoManifestacaoDisplay.ToolTipText = "Situação da manifestação na Sefaz";
            this.TipoManifestacaoDisplay.Width = 87;
            // 
            // nsuDataGridViewTextBoxColumn
            // 
            this.nsuDataGridViewTextBoxColumn.DataPropertyName = "Nsu";
            this.nsuDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nsuDataGridViewTextBoxColumn.HeaderText = "NSU";
            this.nsuDataGridViewTextBoxColumn.Name = "nsuDataGridViewTextBoxColumn";
            this.nsuDataGridViewTextBoxColumn.ReadOnly = true;
            this.nsuDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nsuDataGridViewTextBoxColumn.Visible = false;
            this.nsuDataGridViewTextBoxColumn.Width = 50;
            // 
            // ValorTotal
            // 
            this.ValorTotal.DataPropertyName = "ValorTotal";
            this.ValorTotal.ExportarParaExcel = true;
            this.ValorTotal.HeaderText = "Valor Total";
            this.ValorTotal.Name = "ValorTotal";
            this.ValorTotal.ReadOnly = true;
            // 
            // FrmDistribuicaoDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 461);
            this.Controls.Add(this.uscInAltDelDFe);
            this.Controls.Add(this.lblAmbiente);
            this.Controls.Add(this.labelDefault5);
            this.Controls.Add(this.gbxFiltros);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.chkSelectAllDFEs);
            this.Controls.Add(this.dtgDFes);
            this.MinimumSize = new System.Drawing.Size(1070, 500);
            this.Name = "FrmDistribuicaoDFe";
            this.Text = "DF-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgDFes, 0);
            this.Controls.SetChildIndex(this.chkSelectAllDFEs, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.labelDefault5, 0);
            this.Controls.SetChildIndex(this.lblAmbiente, 0);
            this.Controls.SetChildIndex(this.uscInAltDelDFe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDFes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDFes)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDistribuicaoDFe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnConsultarDFe;
        private FenvoVex.Componentes.BindingSourceDefault bdsDistribuicaoDFe;
        private FenvoVex.Componentes.BindingSourceDefault bdsDFes;
        private FenvoVex.Componentes.DataGridViewChange dtgDFes;
        private FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.TextBoxDefault txtChaveAcesso;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbStatus;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ButtonDefault btnCienciaOperacao;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCpfCnpjEmitente;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtNomeEmitente;
        private FenvoVex.Componentes.CheckBoxDefault chkSelectAllDFEs;
        private FenvoVex.Componentes.ButtonDefault btnOperacaoNaoRealizada;
        private FenvoVex.Componentes.ButtonDefault btnDesconhecimentoOperacao;
        private FenvoVex.Componentes.ButtonDefault btnConfirmacaoOperacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault7;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault8;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault9;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault10;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault11;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault12;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault13;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault14;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault15;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault16;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault17;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault18;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault19;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault20;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault21;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault22;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault23;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault24;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault25;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault26;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault27;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault28;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault29;
        private FenvoVex.Componentes.LabelDefault lblAmbiente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault30;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault31;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault32;
        private FenvoVex.Componentes.ButtonDefault btnIncluirNfPorChaveAcesso;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault33;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault34;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault35;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault36;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault37;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault38;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault39;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault40;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault41;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelDFe;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault42;
        private System.Windows.Forms.Timer timer;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault43;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault44;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Selecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NumeroNFe;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Data;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NomeEmitente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CpfCnpjEmitente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault chaveAcessoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault TipoOperacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault StatusDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault TipoManifestacaoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nsuDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotal;
    }
}
