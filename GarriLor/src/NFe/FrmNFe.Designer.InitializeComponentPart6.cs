namespace GarriLor.NFe
{
    public partial class FrmNFe : FenvoVex.FrmModeloFull
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dtgFormasPagamentoNFCe.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(dtgFormasPagamentoNFCe_RowRemoved_User);
            dtgFormasPagamentoNFCe.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(dtgFormasPagamentoNFCe_RowRemoving_User);
            // 
            // FormaPagamentoDisplayNFe
            // 
            FormaPagamentoDisplayNFe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            FormaPagamentoDisplayNFe.DataPropertyName = "FormaPagamentoDisplayNFe";
            FormaPagamentoDisplayNFe.ExportarParaExcel = true;
            FormaPagamentoDisplayNFe.HeaderText = "Forma pagamento";
            FormaPagamentoDisplayNFe.MinimumWidth = 6;
            FormaPagamentoDisplayNFe.Name = "FormaPagamentoDisplayNFe";
            FormaPagamentoDisplayNFe.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            valorDataGridViewTextBoxColumn1.DataPropertyName = "Valor";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            valorDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            valorDataGridViewTextBoxColumn1.FillWeight = 50F;
            valorDataGridViewTextBoxColumn1.HeaderText = "Valor R$";
            valorDataGridViewTextBoxColumn1.MinimumWidth = 6;
            valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            valorDataGridViewTextBoxColumn1.ReadOnly = true;
            valorDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            valorDataGridViewTextBoxColumn1.Width = 75;
            // 
            // TipoIntegracaoPagamentoDisplay
            // 
            TipoIntegracaoPagamentoDisplay.DataPropertyName = "TipoIntegracaoPagamentoDisplay";
            TipoIntegracaoPagamentoDisplay.ExportarParaExcel = true;
            TipoIntegracaoPagamentoDisplay.HeaderText = "Tipo integração";
            TipoIntegracaoPagamentoDisplay.MinimumWidth = 6;
            TipoIntegracaoPagamentoDisplay.Name = "TipoIntegracaoPagamentoDisplay";
            TipoIntegracaoPagamentoDisplay.ReadOnly = true;
            TipoIntegracaoPagamentoDisplay.Width = 80;
            // 
            // cnpjCredenciadoraCartaoDataGridViewTextBoxColumn
            // 
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.DataPropertyName = "CnpjCredenciadoraCartaoDisplay";
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.HeaderText = "CNPJ Credenciadora";
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.Name = "cnpjCredenciadoraCartaoDataGridViewTextBoxColumn";
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.ReadOnly = true;
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn.Width = 110;
            // 
            // bandeiraCartaoDataGridViewTextBoxColumn
            // 
            bandeiraCartaoDataGridViewTextBoxColumn.DataPropertyName = "BandeiraCartao";
            bandeiraCartaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            bandeiraCartaoDataGridViewTextBoxColumn.HeaderText = "Bandeira";
            bandeiraCartaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            bandeiraCartaoDataGridViewTextBoxColumn.Name = "bandeiraCartaoDataGridViewTextBoxColumn";
            bandeiraCartaoDataGridViewTextBoxColumn.ReadOnly = true;
            bandeiraCartaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            bandeiraCartaoDataGridViewTextBoxColumn.Width = 90;
            // 
            // numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn
            // 
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.DataPropertyName = "NumeroAutorizacaoOperacaoCartao";
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.HeaderText = "Número autorização";
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.Name = "numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn";
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.ReadOnly = true;
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DescricaoMeioPagamento
            // 
            DescricaoMeioPagamento.DataPropertyName = "DescricaoMeioPagamento";
            DescricaoMeioPagamento.ExportarParaExcel = true;
            DescricaoMeioPagamento.HeaderText = "Descrição";
            DescricaoMeioPagamento.MinimumWidth = 6;
            DescricaoMeioPagamento.Name = "DescricaoMeioPagamento";
            DescricaoMeioPagamento.ReadOnly = true;
            // 
            // CnpjBeneficiarioPagamentoDisplay
            // 
            CnpjBeneficiarioPagamentoDisplay.DataPropertyName = "CnpjBeneficiarioPagamentoDisplay";
            CnpjBeneficiarioPagamentoDisplay.ExportarParaExcel = true;
            CnpjBeneficiarioPagamentoDisplay.HeaderText = "CNPJ Beneficiário";
            CnpjBeneficiarioPagamentoDisplay.Name = "CnpjBeneficiarioPagamentoDisplay";
            CnpjBeneficiarioPagamentoDisplay.ReadOnly = true;
            CnpjBeneficiarioPagamentoDisplay.Width = 110;
            // 
            // IdentificadorTerminalPagamento
            // 
            IdentificadorTerminalPagamento.DataPropertyName = "IdentificadorTerminalPagamento";
            IdentificadorTerminalPagamento.ExportarParaExcel = true;
            IdentificadorTerminalPagamento.HeaderText = "Terminal";
            IdentificadorTerminalPagamento.Name = "IdentificadorTerminalPagamento";
            IdentificadorTerminalPagamento.ReadOnly = true;
            IdentificadorTerminalPagamento.Width = 80;
            // 
            // bdsFormasPagamentoNFCe
            // 
            bdsFormasPagamentoNFCe.DataMember = "FormasPagamentoNFCe";
            bdsFormasPagamentoNFCe.DataSource = bdsNFe;
            bdsFormasPagamentoNFCe.SupportsSorting_User = true;
            // 
            // textBoxDefault3
            // 
            textBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            textBoxDefault3.AutoState_User = false;
            textBoxDefault3.BackColor = System.Drawing.SystemColors.Control;
            textBoxDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "TotalFormaPagamentoNFCe", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            textBoxDefault3.EnabledAnteriorBusca = false;
            textBoxDefault3.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            textBoxDefault3.Location = new System.Drawing.Point(769, 234);
            textBoxDefault3.Name = "textBoxDefault3";
            textBoxDefault3.ReadOnly = true;
            textBoxDefault3.Size = new System.Drawing.Size(93, 20);
            textBoxDefault3.TabIndex = 4;
            textBoxDefault3.TabStop = false;
            textBoxDefault3.Text = "0";
            textBoxDefault3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxDefault3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            textBoxDefault3.ValorPadrao_User = "0";
            // 
            // textBoxDefault2
            // 
            textBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            textBoxDefault2.AutoState_User = false;
            textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "ValorTroco", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            textBoxDefault2.EnabledAnteriorBusca = false;
            textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            textBoxDefault2.Location = new System.Drawing.Point(622, 234);
            textBoxDefault2.Name = "textBoxDefault2";
            textBoxDefault2.ReadOnly = true;
            textBoxDefault2.Size = new System.Drawing.Size(93, 20);
            textBoxDefault2.TabIndex = 4;
            textBoxDefault2.TabStop = false;
            textBoxDefault2.Text = "0";
            textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            textBoxDefault2.ValorPadrao_User = "0";
            // 
            // tbpDocumentosFiscaisReferenciados
            // 
            tbpDocumentosFiscaisReferenciados.AutoState_User = true;
            tbpDocumentosFiscaisReferenciados.BackColor = System.Drawing.Color.Transparent;
            tbpDocumentosFiscaisReferenciados.Controls.Add(labelDefault67);
            tbpDocumentosFiscaisReferenciados.Controls.Add(dtgDocumentosReferenciados);
            tbpDocumentosFiscaisReferenciados.EnabledAnteriorBusca = false;
            tbpDocumentosFiscaisReferenciados.Location = new System.Drawing.Point(4, 22);
            tbpDocumentosFiscaisReferenciados.Name = "tbpDocumentosFiscaisReferenciados";
            tbpDocumentosFiscaisReferenciados.Padding = new System.Windows.Forms.Padding(3);
            tbpDocumentosFiscaisReferenciados.Size = new System.Drawing.Size(865, 257);
            tbpDocumentosFiscaisReferenciados.TabIndex = 5;
            tbpDocumentosFiscaisReferenciados.Text = "Documentos Referenciados";
            tbpDocumentosFiscaisReferenciados.UseVisualStyleBackColor = true;
            // 
            // labelDefault67
            // 
            labelDefault67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            labelDefault67.AutoSize = true;
            labelDefault67.AutoState_User = true;
            labelDefault67.BackColor = System.Drawing.Color.Transparent;
            labelDefault67.EnabledAnteriorBusca = false;
            labelDefault67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelDefault67.Location = new System.Drawing.Point(3, 241);
            labelDefault67.Name = "labelDefault67";
            labelDefault67.Size = new System.Drawing.Size(763, 13);
            labelDefault67.TabIndex = 5;
            labelDefault67.Text = "* Para gerar as informações complementares dos documentos referenciados automatic" +
    "amente é necessário preencher as informações do registro C113 ou C114.";
            // 
            // dtgDocumentosReferenciados
            // 
            dtgDocumentosReferenciados.AllowUserToAddRows = false;
            dtgDocumentosReferenciados.AllowUserToAlterStructOnReadOnly_User = true;
            dtgDocumentosReferenciados.AllowUserToResizeRows = false;
            dtgDocumentosReferenciados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dtgDocumentosReferenciados.AutoGenerateColumns = false;
            dtgDocumentosReferenciados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dtgDocumentosReferenciados.AutoState_User = false;
            dtgDocumentosReferenciados.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgDocumentosReferenciados.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgDocumentosReferenciados.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgDocumentosReferenciados.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgDocumentosReferenciados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dtgDocumentosReferenciados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgDocumentosReferenciados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            tipoDocumentoDataGridViewTextBoxColumn,
            modeloDataGridViewTextBoxColumn,
            chaveAcessoDataGridViewTextBoxColumn,
            ufDataGridViewTextBoxColumn,
            mesAnoEmissaoDataGridViewTextBoxColumn,
            CpfCnpjEmitente,
            serieDataGridViewTextBoxColumn,
            numeroDataGridViewTextBoxColumn,
            ieEmitenteDataGridViewTextBoxColumn});
            dtgDocumentosReferenciados.ContextMenuStrip = cmsDocumentosFiscaisReferenciados;
            dtgDocumentosReferenciados.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgDocumentosReferenciados.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgDocumentosReferenciados.DataSource = bdsDocumentosFiscaisReferenciados;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgDocumentosReferenciados.DefaultCellStyle = dataGridViewCellStyle3;
            dtgDocumentosReferenciados.EnabledAnteriorBusca = false;
            dtgDocumentosReferenciados.Location = new System.Drawing.Point(3, 6);
            dtgDocumentosReferenciados.Name = "dtgDocumentosReferenciados";
            dtgDocumentosReferenciados.ReadOnly = true;
            dtgDocumentosReferenciados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgDocumentosReferenciados.RowHeadersVisible = false;
            dtgDocumentosReferenciados.RowHeadersWidth = 25;
            dtgDocumentosReferenciados.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgDocumentosReferenciados.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgDocumentosReferenciados.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgDocumentosReferenciados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgDocumentosReferenciados.Size = new System.Drawing.Size(859, 232);
            dtgDocumentosReferenciados.StandardTab = true;
            dtgDocumentosReferenciados.TabIndex = 0;
            dtgDocumentosReferenciados.AddNewItem_User += new System.EventHandler(dtgDocumentosReferenciados_AddNewItem_User);
            dtgDocumentosReferenciados.UpdateItem_User += new System.EventHandler(dtgDocumentosReferenciados_UpdateItem_User);
            dtgDocumentosReferenciados.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(dtgDocumentosReferenciados_RowRemoving_User);
            // 
            // tipoDocumentoDataGridViewTextBoxColumn
            // 
            tipoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "TipoDocumentoDisplay";
            tipoDocumentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            tipoDocumentoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDocumentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            tipoDocumentoDataGridViewTextBoxColumn.Name = "tipoDocumentoDataGridViewTextBoxColumn";
            tipoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            tipoDocumentoDataGridViewTextBoxColumn.Width = 53;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            modeloDataGridViewTextBoxColumn.DataPropertyName = "ModeloDisplay";
            modeloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            modeloDataGridViewTextBoxColumn.MinimumWidth = 6;
            modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            modeloDataGridViewTextBoxColumn.ReadOnly = true;
            modeloDataGridViewTextBoxColumn.Width = 67;
            // 
            // chaveAcessoDataGridViewTextBoxColumn
            // 
            chaveAcessoDataGridViewTextBoxColumn.DataPropertyName = "ChaveAcesso";
            chaveAcessoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            chaveAcessoDataGridViewTextBoxColumn.HeaderText = "Chave de acesso";
            chaveAcessoDataGridViewTextBoxColumn.MinimumWidth = 120;
            chaveAcessoDataGridViewTextBoxColumn.Name = "chaveAcessoDataGridViewTextBoxColumn";
            chaveAcessoDataGridViewTextBoxColumn.ReadOnly = true;
            chaveAcessoDataGridViewTextBoxColumn.Width = 120;
            // 
            // ufDataGridViewTextBoxColumn
            // 
            ufDataGridViewTextBoxColumn.DataPropertyName = "Uf";
            ufDataGridViewTextBoxColumn.ExportarParaExcel = true;
            ufDataGridViewTextBoxColumn.HeaderText = "UF";
            ufDataGridViewTextBoxColumn.MinimumWidth = 6;
            ufDataGridViewTextBoxColumn.Name = "ufDataGridViewTextBoxColumn";
            ufDataGridViewTextBoxColumn.ReadOnly = true;
            ufDataGridViewTextBoxColumn.Width = 46;
            // 
            // mesAnoEmissaoDataGridViewTextBoxColumn
            // 
            mesAnoEmissaoDataGridViewTextBoxColumn.DataPropertyName = "MesAnoEmissaoDisplay";
            mesAnoEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            mesAnoEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            mesAnoEmissaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            mesAnoEmissaoDataGridViewTextBoxColumn.Name = "mesAnoEmissaoDataGridViewTextBoxColumn";
            mesAnoEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            mesAnoEmissaoDataGridViewTextBoxColumn.Width = 71;
            // 
            // CpfCnpjEmitente
            // 
            CpfCnpjEmitente.DataPropertyName = "CpfCnpjEmitente";
            CpfCnpjEmitente.ExportarParaExcel = true;
            CpfCnpjEmitente.HeaderText = "CPF/CNPJ";
            CpfCnpjEmitente.MinimumWidth = 6;
            CpfCnpjEmitente.Name = "CpfCnpjEmitente";
            CpfCnpjEmitente.ReadOnly = true;
            CpfCnpjEmitente.Width = 84;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            serieDataGridViewTextBoxColumn.DataPropertyName = "SerieDisplay";
            serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            serieDataGridViewTextBoxColumn.HeaderText = "Série";
            serieDataGridViewTextBoxColumn.MinimumWidth = 6;
            serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            serieDataGridViewTextBoxColumn.ReadOnly = true;
            serieDataGridViewTextBoxColumn.Width = 56;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            numeroDataGridViewTextBoxColumn.DataPropertyName = "NumeroDisplay";
            numeroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            numeroDataGridViewTextBoxColumn.MinimumWidth = 6;
            numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            numeroDataGridViewTextBoxColumn.ReadOnly = true;
            numeroDataGridViewTextBoxColumn.Width = 69;
            // 
            // ieEmitenteDataGridViewTextBoxColumn
            // 
            ieEmitenteDataGridViewTextBoxColumn.DataPropertyName = "IeEmitente";
            ieEmitenteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            ieEmitenteDataGridViewTextBoxColumn.HeaderText = "IE";
            ieEmitenteDataGridViewTextBoxColumn.MinimumWidth = 6;
            ieEmitenteDataGridViewTextBoxColumn.Name = "ieEmitenteDataGridViewTextBoxColumn";
            ieEmitenteDataGridViewTextBoxColumn.ReadOnly = true;
            ieEmitenteDataGridViewTextBoxColumn.Width = 42;
            // 
            // tbpOutros
            // 
            tbpOutros.AutoState_User = true;
            tbpOutros.BackColor = System.Drawing.Color.Transparent;
            tbpOutros.Controls.Add(dtgAutorizacaoDownload);
            tbpOutros.Controls.Add(labelDefault60);
            tbpOutros.Controls.Add(labelDefault21);
            tbpOutros.Controls.Add(labelDefault29);
            tbpOutros.Controls.Add(dtgProcessosReferenciados);
            tbpOutros.Controls.Add(dtgObsContribuinte);
            tbpOutros.Controls.Add(txtInformacoesAdicionaisFisco);
            tbpOutros.Controls.Add(labelDefault59);
            tbpOutros.EnabledAnteriorBusca = false;
            tbpOutros.Location = new System.Drawing.Point(4, 22);
            tbpOutros.Name = "tbpOutros";
            tbpOutros.Size = new System.Drawing.Size(865, 257);
            tbpOutros.TabIndex = 7;
            tbpOutros.Text = "Outros";
            tbpOutros.UseVisualStyleBackColor = true;
            // 
            // dtgAutorizacaoDownload
            // 
            dtgAutorizacaoDownload.AllowUserToAddRows = false;
            dtgAutorizacaoDownload.AllowUserToAlterStructOnReadOnly_User = false;
            dtgAutorizacaoDownload.AllowUserToResizeRows = false;
            dtgAutorizacaoDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dtgAutorizacaoDownload.AutoGenerateColumns = false;
            dtgAutorizacaoDownload.AutoState_User = true;
            dtgAutorizacaoDownload.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgAutorizacaoDownload.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgAutorizacaoDownload.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgAutorizacaoDownload.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgAutorizacaoDownload.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dtgAutorizacaoDownload.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgAutorizacaoDownload.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            cpfCnpjDataGridViewTextBoxColumn});
            dtgAutorizacaoDownload.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgAutorizacaoDownload.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgAutorizacaoDownload.DataSource = bdsAutorizacaoDownload;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgAutorizacaoDownload.DefaultCellStyle = dataGridViewCellStyle5;
            dtgAutorizacaoDownload.EnabledAnteriorBusca = false;
            dtgAutorizacaoDownload.Location = new System.Drawing.Point(3, 16);
            dtgAutorizacaoDownload.Name = "dtgAutorizacaoDownload";
            dtgAutorizacaoDownload.ReadOnly = true;
            dtgAutorizacaoDownload.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgAutorizacaoDownload.RowHeadersWidth = 25;
            dtgAutorizacaoDownload.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgAutorizacaoDownload.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgAutorizacaoDownload.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgAutorizacaoDownload.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgAutorizacaoDownload.Size = new System.Drawing.Size(168, 238);
            dtgAutorizacaoDownload.StandardTab = true;
            dtgAutorizacaoDownload.TabIndex = 0;
            dtgAutorizacaoDownload.AddNewItem_User += new System.EventHandler(dtgAutorizacaoDownload_AddNewItem_User);
            dtgAutorizacaoDownload.UpdateItem_User += new System.EventHandler(dtgAutorizacaoDownload_UpdateItem_User);
            dtgAutorizacaoDownload.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(dtgAutorizacaoDownload_RowRemoved_User);
            dtgAutorizacaoDownload.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(dtgAutorizacaoDownload_RowRemoving_User);
            // 
            // cpfCnpjDataGridViewTextBoxColumn
            // 
            cpfCnpjDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpj";
            cpfCnpjDataGridViewTextBoxColumn.ExportarParaExcel = true;
            cpfCnpjDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            cpfCnpjDataGridViewTextBoxColumn.MinimumWidth = 6;
            cpfCnpjDataGridViewTextBoxColumn.Name = "cpfCnpjDataGridViewTextBoxColumn";
            cpfCnpjDataGridViewTextBoxColumn.ReadOnly = true;
            cpfCnpjDataGridViewTextBoxColumn.Width = 120;
            // 
            // bdsAutorizacaoDownload
            // 
            bdsAutorizacaoDownload.DataMember = "AutorizadosDownload";
            bdsAutorizacaoDownload.DataSource = bdsNFe;
            bdsAutorizacaoDownload.SupportsSorting_User = true;
            // 
            // labelDefault60
            // 
            labelDefault60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            labelDefault60.AutoSize = true;
            labelDefault60.AutoState_User = true;
            labelDefault60.BackColor = System.Drawing.Color.Transparent;
            labelDefault60.EnabledAnteriorBusca = false;
            labelDefault60.Location = new System.Drawing.Point(471, 124);
            labelDefault60.Name = "labelDefault60";
            labelDefault60.Size = new System.Drawing.Size(126, 13);
            labelDefault60.TabIndex = 11;
            labelDefault60.Text = "Processos referenciados:";
            // 
            // labelDefault21
            // 
            labelDefault21.AutoSize = true;
            labelDefault21.AutoState_User = true;
            labelDefault21.BackColor = System.Drawing.Color.Transparent;
            labelDefault21.EnabledAnteriorBusca = false;
            labelDefault21.Location = new System.Drawing.Point(3, 2);
            labelDefault21.Name = "labelDefault21";
            labelDefault21.Size = new System.Drawing.Size(142, 13);
            labelDefault21.TabIndex = 10;
            labelDefault21.Text = "Autorização para obter XML:";
            // 
            // labelDefault29
            // 
            labelDefault29.AutoSize = true;
            labelDefault29.AutoState_User = true;
            labelDefault29.BackColor = System.Drawing.Color.Transparent;
            labelDefault29.EnabledAnteriorBusca = false;
            labelDefault29.Location = new System.Drawing.Point(471, 2);
            labelDefault29.Name = "labelDefault29";
            labelDefault29.Size = new System.Drawing.Size(146, 13);
            labelDefault29.TabIndex = 10;
            labelDefault29.Text = "Observações do contribuinte:";
            // 
            // dtgProcessosReferenciados
            // 
            dtgProcessosReferenciados.AllowUserToAddRows = false;
            dtgProcessosReferenciados.AllowUserToAlterStructOnReadOnly_User = false;
            dtgProcessosReferenciados.AllowUserToResizeRows = false;
            dtgProcessosReferenciados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dtgProcessosReferenciados.AutoGenerateColumns = false;
            dtgProcessosReferenciados.AutoState_User = true;
            dtgProcessosReferenciados.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgProcessosReferenciados.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgProcessosReferenciados.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgProcessosReferenciados.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgProcessosReferenciados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dtgProcessosReferenciados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgProcessosReferenciados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            processoDataGridViewTextBoxColumn,
            origemDescricaoDataGridViewTextBoxColumn});
            dtgProcessosReferenciados.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgProcessosReferenciados.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgProcessosReferenciados.DataSource = bdsProcessosReferenciados;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgProcessosReferenciados.DefaultCellStyle = dataGridViewCellStyle7;
            dtgProcessosReferenciados.EnabledAnteriorBusca = false;
            dtgProcessosReferenciados.Location = new System.Drawing.Point(474, 138);
            dtgProcessosReferenciados.Name = "dtgProcessosReferenciados";
            dtgProcessosReferenciados.ReadOnly = true;
            dtgProcessosReferenciados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgProcessosReferenciados.RowHeadersWidth = 25;
            dtgProcessosReferenciados.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgProcessosReferenciados.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgProcessosReferenciados.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgProcessosReferenciados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgProcessosReferenciados.Size = new System.Drawing.Size(386, 116);
            dtgProcessosReferenciados.StandardTab = true;
            dtgProcessosReferenciados.TabIndex = 3;
            dtgProcessosReferenciados.AddNewItem_User += new System.EventHandler(dtgProcessosReferenciados_AddNewItem_User);
            dtgProcessosReferenciados.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(dtgProcessosReferenciados_RowRemoving_User);
            // 
            // processoDataGridViewTextBoxColumn
            // 
            processoDataGridViewTextBoxColumn.DataPropertyName = "Processo";
            processoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            processoDataGridViewTextBoxColumn.HeaderText = "Processo";
            processoDataGridViewTextBoxColumn.MinimumWidth = 6;
            processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
            processoDataGridViewTextBoxColumn.ReadOnly = true;
            processoDataGridViewTextBoxColumn.Width = 140;
            // 
            // origemDescricaoDataGridViewTextBoxColumn
            // 
            origemDescricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            origemDescricaoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoOrigem";
            origemDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            origemDescricaoDataGridViewTextBoxColumn.HeaderText = "Origem";
            origemDescricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            origemDescricaoDataGridViewTextBoxColumn.Name = "origemDescricaoDataGridViewTextBoxColumn";
            origemDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtgObsContribuinte
            // 
            dtgObsContribuinte.AllowUserToAddRows = false;
            dtgObsContribuinte.AllowUserToAlterStructOnReadOnly_User = false;
            dtgObsContribuinte.AllowUserToResizeRows = false;
            dtgObsContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dtgObsContribuinte.AutoGenerateColumns = false;
            dtgObsContribuinte.AutoState_User = true;
            dtgObsContribuinte.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgObsContribuinte.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgObsContribuinte.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgObsContribuinte.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgObsContribuinte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dtgObsContribuinte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgObsContribuinte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            campoDataGridViewTextBoxColumn,
            obsDataGridViewTextBoxColumn});
            dtgObsContribuinte.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgObsContribuinte.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgObsContribuinte.DataSource = bdsObsContribuinte;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgObsContribuinte.DefaultCellStyle = dataGridViewCellStyle9;
            dtgObsContribuinte.EnabledAnteriorBusca = false;
            dtgObsContribuinte.Location = new System.Drawing.Point(474, 16);
            dtgObsContribuinte.Name = "dtgObsContribuinte";
            dtgObsContribuinte.ReadOnly = true;
            dtgObsContribuinte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgObsContribuinte.RowHeadersWidth = 25;
            dtgObsContribuinte.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgObsContribuinte.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgObsContribuinte.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgObsContribuinte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgObsContribuinte.Size = new System.Drawing.Size(386, 103);
            dtgObsContribuinte.StandardTab = true;
            dtgObsContribuinte.TabIndex = 2;
            dtgObsContribuinte.AddNewItem_User += new System.EventHandler(dtgObsContribuinte_AddNewItem_User);
            dtgObsContribuinte.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(dtgObsContribuinte_RowRemoving_User);
            // 
            // campoDataGridViewTextBoxColumn
            // 
            campoDataGridViewTextBoxColumn.DataPropertyName = "Campo";
            campoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            campoDataGridViewTextBoxColumn.MinimumWidth = 6;
        }
    }
}
