namespace QualaRio.Boleto.Retorno
{
    partial class FrmRetornoBoletoLeitura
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
            this.gbxLocal = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAlterarLocal = new FenvoVex.Componentes.ButtonDefault();
            this.txtLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsRetornoLeitura = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnLerArquivos = new FenvoVex.Componentes.ButtonDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.lblBoletoSituacao = new FenvoVex.Componentes.LabelDefault();
            this.bdsRetornos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgRetornos = new FenvoVex.Componentes.DataGridViewChange();
            this.txtMotivoOcorrencia = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtOcorrencia = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.fbdRetorno = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SituacaoDisplayBoleto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeClienteBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoOcorrenciaMotivo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorJurosMora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorMulta = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDespesaDeCobranca = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorOutrasDespesas = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorEfetivamentePago = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorOcorrencia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DataCredito = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornoLeitura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRetornos)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 447);
            this.pnlDefault.Size = new System.Drawing.Size(719, 30);
            // 
            // gbxLocal
            // 
            this.gbxLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLocal.AutoState_User = true;
            this.gbxLocal.Controls.Add(this.btnAlterarLocal);
            this.gbxLocal.Controls.Add(this.txtLocal);
            this.gbxLocal.Location = new System.Drawing.Point(220, 15);
            this.gbxLocal.Name = "gbxLocal";
            this.gbxLocal.Size = new System.Drawing.Size(493, 48);
            this.gbxLocal.TabIndex = 1;
            this.gbxLocal.TabStop = false;
            this.gbxLocal.Text = "Local dos arquivos:";
            // 
            // btnAlterarLocal
            // 
            this.btnAlterarLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterarLocal.AutoState_User = true;
            this.btnAlterarLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarLocal.Location = new System.Drawing.Point(440, 17);
            this.btnAlterarLocal.Name = "btnAlterarLocal";
            this.btnAlterarLocal.Size = new System.Drawing.Size(25, 20);
            this.btnAlterarLocal.TabIndex = 1;
            this.btnAlterarLocal.TabStop = false;
            this.btnAlterarLocal.Text = "...";
            this.toolTipDefault1.SetToolTip(this.btnAlterarLocal, "Alterar local dos arquivos de retorno");
            this.btnAlterarLocal.UseVisualStyleBackColor = true;
            this.btnAlterarLocal.Click += new System.EventHandler(this.btnAlterarLocal_Click);
            // 
            // txtLocal
            // 
            this.txtLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocal.AutoState_User = false;
            this.txtLocal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRetornoLeitura, "LocalArquivos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtLocal.Location = new System.Drawing.Point(27, 18);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.ReadOnly = true;
            this.txtLocal.Size = new System.Drawing.Size(412, 20);
            this.txtLocal.TabIndex = 0;
            this.txtLocal.TabStop = false;
            this.txtLocal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLocal.ValorPadrao_User = "0";
            // 
            // bdsRetornoLeitura
            // 
            this.bdsRetornoLeitura.DataSource = typeof(QualaRio.Boleto.Retorno.Leitura.ClsRetornoLeitura);
            this.bdsRetornoLeitura.SupportsSorting_User = true;
            // 
            // btnLerArquivos
            // 
            this.btnLerArquivos.AutoState_User = true;
            this.btnLerArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLerArquivos.Location = new System.Drawing.Point(38, 18);
            this.btnLerArquivos.Name = "btnLerArquivos";
            this.btnLerArquivos.Size = new System.Drawing.Size(130, 27);
            this.btnLerArquivos.TabIndex = 0;
            this.btnLerArquivos.Text = "Ler arquivos";
            this.toolTipDefault1.SetToolTip(this.btnLerArquivos, "Ler arquivos de retorno do local especificado");
            this.btnLerArquivos.UseVisualStyleBackColor = true;
            this.btnLerArquivos.Click += new System.EventHandler(this.btnLerArquivos_Click);
            // 
            // lblBoletoSituacao
            // 
            this.lblBoletoSituacao.AutoState_User = true;
            this.lblBoletoSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblBoletoSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRetornos, "NumeroDocumentoSituacaoBoleto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblBoletoSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoletoSituacao.Location = new System.Drawing.Point(6, 14);
            this.lblBoletoSituacao.Name = "lblBoletoSituacao";
            this.lblBoletoSituacao.Size = new System.Drawing.Size(188, 36);
            this.lblBoletoSituacao.TabIndex = 6;
            this.lblBoletoSituacao.Text = "-";
            this.lblBoletoSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipDefault1.SetToolTip(this.lblBoletoSituacao, "Boleto - Situação");
            // 
            // bdsRetornos
            // 
            this.bdsRetornos.DataMember = "Retornos";
            this.bdsRetornos.DataSource = this.bdsRetornoLeitura;
            this.bdsRetornos.SupportsSorting_User = true;
            this.bdsRetornos.Sorted_User += new System.EventHandler(this.bdsRetornos_Sorted_User);
            // 
            // dtgRetornos
            // 
            this.dtgRetornos.AllowUserToAddRows = false;
            this.dtgRetornos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgRetornos.AllowUserToDeleteRows = false;
            this.dtgRetornos.AllowUserToResizeRows = false;
            this.dtgRetornos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRetornos.AutoGenerateColumns = false;
            this.dtgRetornos.AutoState_User = true;
            this.dtgRetornos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgRetornos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRetornos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgRetornos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRetornos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn,
            this.SituacaoDisplayBoleto,
            this.dataEmissaoBoletoDataGridViewTextBoxColumn,
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn,
            this.nomeClienteBoletoDataGridViewTextBoxColumn,
            this.CodigoOcorrenciaMotivo,
            this.ValorJurosMora,
            this.ValorMulta,
            this.ValorDespesaDeCobranca,
            this.ValorOutrasDespesas,
            this.ValorEfetivamentePago,
            this.ValorOcorrencia,
            this.DataCredito});
            this.dtgRetornos.DataSource = this.bdsRetornos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRetornos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgRetornos.Location = new System.Drawing.Point(7, 69);
            this.dtgRetornos.Name = "dtgRetornos";
            this.dtgRetornos.ReadOnly = true;
            this.dtgRetornos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgRetornos.RowHeadersWidth = 25;
            this.dtgRetornos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgRetornos.Size = new System.Drawing.Size(706, 309);
            this.dtgRetornos.StandardTab = true;
            this.dtgRetornos.TabIndex = 2;
            // 
            // txtMotivoOcorrencia
            // 
            this.txtMotivoOcorrencia.AutoState_User = true;
            this.txtMotivoOcorrencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRetornos, "CodigoDescricaoMotivo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMotivoOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMotivoOcorrencia.Location = new System.Drawing.Point(7, 16);
            this.txtMotivoOcorrencia.Multiline = true;
            this.txtMotivoOcorrencia.Name = "txtMotivoOcorrencia";
            this.txtMotivoOcorrencia.ReadOnly = true;
            this.txtMotivoOcorrencia.Size = new System.Drawing.Size(280, 36);
            this.txtMotivoOcorrencia.TabIndex = 0;
            this.txtMotivoOcorrencia.TabStop = false;
            this.txtMotivoOcorrencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtMotivoOcorrencia.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtMotivoOcorrencia);
            this.groupBoxDefault1.Location = new System.Drawing.Point(419, 384);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Padding = new System.Windows.Forms.Padding(7, 3, 7, 7);
            this.groupBoxDefault1.Size = new System.Drawing.Size(294, 59);
            this.groupBoxDefault1.TabIndex = 5;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Motivo da Ocorrência:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtOcorrencia);
            this.groupBoxDefault2.Location = new System.Drawing.Point(213, 384);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Padding = new System.Windows.Forms.Padding(7, 3, 7, 7);
            this.groupBoxDefault2.Size = new System.Drawing.Size(200, 59);
            this.groupBoxDefault2.TabIndex = 4;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Ocorrência:";
            // 
            // txtOcorrencia
            // 
            this.txtOcorrencia.AutoState_User = true;
            this.txtOcorrencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRetornos, "CodigoDescricaoOcorrencia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOcorrencia.Location = new System.Drawing.Point(7, 16);
            this.txtOcorrencia.Multiline = true;
            this.txtOcorrencia.Name = "txtOcorrencia";
            this.txtOcorrencia.ReadOnly = true;
            this.txtOcorrencia.Size = new System.Drawing.Size(186, 36);
            this.txtOcorrencia.TabIndex = 0;
            this.txtOcorrencia.TabStop = false;
            this.txtOcorrencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtOcorrencia.ValorPadrao_User = "0";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.btnLerArquivos);
            this.groupBoxDefault3.Location = new System.Drawing.Point(7, 5);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(207, 58);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            // 
            // fbdRetorno
            // 
            this.fbdRetorno.Description = "Caminho para o arquivo de retorno.";
            this.fbdRetorno.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.lblBoletoSituacao);
            this.groupBoxDefault4.Location = new System.Drawing.Point(7, 384);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(200, 59);
            this.groupBoxDefault4.TabIndex = 18;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Boleto:";
            // 
            // numeroDocumentoBoletoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumentoBoleto";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.HeaderText = "Boleto";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.Name = "numeroDocumentoBoletoDataGridViewTextBoxColumn";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.ToolTipText = "Número do documento";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.Width = 65;
            // 
            // SituacaoDisplayBoleto
            // 
            this.SituacaoDisplayBoleto.DataPropertyName = "SituacaoDisplayBoleto";
            this.SituacaoDisplayBoleto.ExportarParaExcel = true;
            this.SituacaoDisplayBoleto.HeaderText = "Situação";
            this.SituacaoDisplayBoleto.Name = "SituacaoDisplayBoleto";
            this.SituacaoDisplayBoleto.ReadOnly = true;
            this.SituacaoDisplayBoleto.ToolTipText = "Situação do boleto";
            this.SituacaoDisplayBoleto.Width = 105;
            // 
            // dataEmissaoBoletoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissaoBoleto";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.Name = "dataEmissaoBoletoDataGridViewTextBoxColumn";
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.ToolTipText = "Data de Emissão";
            this.dataEmissaoBoletoDataGridViewTextBoxColumn.Width = 70;
            // 
            // dataVencimentoDisplayBoletoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimentoDisplayBoleto";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.HeaderText = "Venc.";
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.Name = "dataVencimentoDisplayBoletoDataGridViewTextBoxColumn";
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.ToolTipText = "Data de Vencimento";
            this.dataVencimentoDisplayBoletoDataGridViewTextBoxColumn.Width = 70;
            // 
            // nomeClienteBoletoDataGridViewTextBoxColumn
            // 
            this.nomeClienteBoletoDataGridViewTextBoxColumn.DataPropertyName = "NomeClienteBoleto";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeClienteBoletoDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.Name = "nomeClienteBoletoDataGridViewTextBoxColumn";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeClienteBoletoDataGridViewTextBoxColumn.ToolTipText = "Nome do Cliente";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.Width = 198;
            // 
            // CodigoOcorrenciaMotivo
            // 
            this.CodigoOcorrenciaMotivo.DataPropertyName = "CodigoOcorrenciaMotivo";
            this.CodigoOcorrenciaMotivo.ExportarParaExcel = true;
            this.CodigoOcorrenciaMotivo.HeaderText = "Ocor./Mot.";
            this.CodigoOcorrenciaMotivo.Name = "CodigoOcorrenciaMotivo";
            this.CodigoOcorrenciaMotivo.ReadOnly = true;
            this.CodigoOcorrenciaMotivo.ToolTipText = "Ocorrência/Motivo";
            this.CodigoOcorrenciaMotivo.Width = 70;
            // 
            // ValorJurosMora
            // 
            this.ValorJurosMora.DataPropertyName = "ValorJurosMora";
            this.ValorJurosMora.ExportarParaExcel = true;
            this.ValorJurosMora.HeaderText = "Mora R$";
            this.ValorJurosMora.Name = "ValorJurosMora";
            this.ValorJurosMora.ReadOnly = true;
            this.ValorJurosMora.Width = 80;
            // 
            // ValorMulta
            // 
            this.ValorMulta.DataPropertyName = "ValorMulta";
            this.ValorMulta.ExportarParaExcel = true;
            this.ValorMulta.HeaderText = "Multa R$";
            this.ValorMulta.Name = "ValorMulta";
            this.ValorMulta.ReadOnly = true;
            this.ValorMulta.Width = 80;
            // 
            // ValorDespesaDeCobranca
            // 
            this.ValorDespesaDeCobranca.DataPropertyName = "ValorDespesaDeCobranca";
            this.ValorDespesaDeCobranca.ExportarParaExcel = true;
            this.ValorDespesaDeCobranca.HeaderText = "Desp. Cob. R$";
            this.ValorDespesaDeCobranca.Name = "ValorDespesaDeCobranca";
            this.ValorDespesaDeCobranca.ReadOnly = true;
            this.ValorDespesaDeCobranca.ToolTipText = "Despesas de cobrança";
            // 
            // ValorOutrasDespesas
            // 
            this.ValorOutrasDespesas.DataPropertyName = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ExportarParaExcel = true;
            this.ValorOutrasDespesas.HeaderText = "Outras Desp. R$";
            this.ValorOutrasDespesas.Name = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ReadOnly = true;
            this.ValorOutrasDespesas.ToolTipText = "Outras despesas";
            this.ValorOutrasDespesas.Width = 115;
            // 
            // ValorEfetivamentePago
            // 
            this.ValorEfetivamentePago.DataPropertyName = "ValorEfetivamentePago";
            this.ValorEfetivamentePago.ExportarParaExcel = true;
            this.ValorEfetivamentePago.HeaderText = "Pago R$";
            this.ValorEfetivamentePago.Name = "ValorEfetivamentePago";
            this.ValorEfetivamentePago.ReadOnly = true;
            this.ValorEfetivamentePago.Width = 80;
            // 
            // ValorOcorrencia
            // 
            this.ValorOcorrencia.DataPropertyName = "ValorOcorrencia";
            this.ValorOcorrencia.HeaderText = "Ocor. R$";
            this.ValorOcorrencia.Name = "ValorOcorrencia";
            this.ValorOcorrencia.ReadOnly = true;
            this.ValorOcorrencia.ToolTipText = "Valor da ocorrência";
            this.ValorOcorrencia.Width = 80;
            // 
            // DataCredito
            // 
            this.DataCredito.DataPropertyName = "DataCredito";
            this.DataCredito.ExportarParaExcel = true;
            this.DataCredito.HeaderText = "Data crédito";
            this.DataCredito.Name = "DataCredito";
            this.DataCredito.ReadOnly = true;
            this.DataCredito.ToolTipText = "Data de crédito";
            this.DataCredito.Width = 90;
            // 
            // FrmRetornoBoletoLeitura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 477);
            this.Controls.Add(this.dtgRetornos);
            this.Controls.Add(this.gbxLocal);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(735, 513);
            this.Name = "FrmRetornoBoletoLeitura";
            this.Text = "Ler arquivos de retorno";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.gbxLocal, 0);
            this.Controls.SetChildIndex(this.dtgRetornos, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxLocal.ResumeLayout(false);
            this.gbxLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornoLeitura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRetornos)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxLocal;
        private FenvoVex.Componentes.TextBoxDefault txtLocal;
        private FenvoVex.Componentes.ButtonDefault btnLerArquivos;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsRetornoLeitura;
        private FenvoVex.Componentes.DataGridViewChange dtgRetornos;
        private FenvoVex.Componentes.BindingSourceDefault bdsRetornos;
        private FenvoVex.Componentes.TextBoxDefault txtMotivoOcorrencia;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtOcorrencia;
        private FenvoVex.Componentes.ButtonDefault btnAlterarLocal;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private System.Windows.Forms.FolderBrowserDialog fbdRetorno;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.LabelDefault lblBoletoSituacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroDocumentoBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SituacaoDisplayBoleto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataVencimentoDisplayBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoOcorrenciaMotivo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorJurosMora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorMulta;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorDespesaDeCobranca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorOutrasDespesas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorEfetivamentePago;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorOcorrencia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DataCredito;
    }
}
