using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada
    {
        private void InitializeComponentPart4()
        {
            this.campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            this.campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            this.campoDataGridViewTextBoxColumn.ReadOnly = true;
            this.campoDataGridViewTextBoxColumn.Width = 80;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Observação";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.ToolTipText = "Observação";
            // 
            // bdsObsContribuinte
            // 
            this.bdsObsContribuinte.DataMember = "ObservacoesContribuinte";
            this.bdsObsContribuinte.DataSource = this.bdsNotaEntrada;
            this.bdsObsContribuinte.SupportsSorting_User = true;
            // 
            // gbxInformacoesComplementares
            // 
            this.gbxInformacoesComplementares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxInformacoesComplementares.AutoState_User = true;
            this.gbxInformacoesComplementares.BackColor = System.Drawing.Color.Transparent;
            this.gbxInformacoesComplementares.Controls.Add(this.txtInformacoesComplementares);
            this.gbxInformacoesComplementares.EnabledAnteriorBusca = false;
            this.gbxInformacoesComplementares.Location = new System.Drawing.Point(6, 6);
            this.gbxInformacoesComplementares.Name = "gbxInformacoesComplementares";
            this.gbxInformacoesComplementares.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxInformacoesComplementares.Size = new System.Drawing.Size(396, 204);
            this.gbxInformacoesComplementares.TabIndex = 0;
            this.gbxInformacoesComplementares.TabStop = false;
            this.gbxInformacoesComplementares.Text = "Informações complementares:";
            // 
            // txtInformacoesComplementares
            // 
            this.txtInformacoesComplementares.AutoState_User = true;
            this.txtInformacoesComplementares.BackColor = System.Drawing.SystemColors.Control;
            this.txtInformacoesComplementares.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "InformacoesAdicionais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesComplementares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInformacoesComplementares.EnabledAnteriorBusca = false;
            this.txtInformacoesComplementares.Location = new System.Drawing.Point(7, 15);
            this.txtInformacoesComplementares.Multiline = true;
            this.txtInformacoesComplementares.Name = "txtInformacoesComplementares";
            this.txtInformacoesComplementares.ReadOnly = true;
            this.txtInformacoesComplementares.Size = new System.Drawing.Size(382, 182);
            this.txtInformacoesComplementares.TabIndex = 0;
            this.txtInformacoesComplementares.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtInformacoesComplementares.ValorPadrao_User = "0";
            // 
            // btnComparacao
            // 
            this.btnComparacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnComparacao.AutoState_User = false;
            this.btnComparacao.Enabled = false;
            this.btnComparacao.EnabledAnteriorBusca = false;
            this.btnComparacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComparacao.Location = new System.Drawing.Point(165, 436);
            this.btnComparacao.MinimumSize = new System.Drawing.Size(105, 25);
            this.btnComparacao.Name = "btnComparacao";
            this.btnComparacao.Size = new System.Drawing.Size(122, 25);
            this.btnComparacao.TabIndex = 21;
            this.btnComparacao.TabStop = false;
            this.btnComparacao.Text = "Compra X Entrada X NF ...";
            this.btnComparacao.UseVisualStyleBackColor = true;
            this.btnComparacao.Click += new System.EventHandler(this.btnComparacao_Click);
            // 
            // gbxIcms
            // 
            this.gbxIcms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxIcms.AutoState_User = true;
            this.gbxIcms.BackColor = System.Drawing.Color.Transparent;
            this.gbxIcms.Controls.Add(this.labelDefault46);
            this.gbxIcms.Controls.Add(this.textBoxDefault2);
            this.gbxIcms.Controls.Add(this.labelDefault41);
            this.gbxIcms.Controls.Add(this.txtDiferencialAliquota);
            this.gbxIcms.Controls.Add(this.txtValorTotalDespesasICMSST);
            this.gbxIcms.Controls.Add(this.labelDefault39);
            this.gbxIcms.Controls.Add(this.txtValorIcmsST);
            this.gbxIcms.Controls.Add(this.txtBcIcmsST);
            this.gbxIcms.Controls.Add(this.txtValorIcms);
            this.gbxIcms.Controls.Add(this.txtBcIcms);
            this.gbxIcms.Controls.Add(this.labelDefault8);
            this.gbxIcms.Controls.Add(this.labelDefault7);
            this.gbxIcms.Controls.Add(this.labelDefault6);
            this.gbxIcms.Controls.Add(this.labelDefault5);
            this.gbxIcms.EnabledAnteriorBusca = false;
            this.gbxIcms.Location = new System.Drawing.Point(8, 312);
            this.gbxIcms.Name = "gbxIcms";
            this.gbxIcms.Size = new System.Drawing.Size(298, 114);
            this.gbxIcms.TabIndex = 2;
            this.gbxIcms.TabStop = false;
            this.gbxIcms.Text = "ICMS:";
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(226, 21);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(61, 13);
            this.labelDefault46.TabIndex = 24;
            this.labelDefault46.Text = "Deson. R$:";
            this.toolTipDefault1.SetToolTip(this.labelDefault46, "Valor total desoneração do ICMS");
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = false;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotalICMSDesonerado", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.textBoxDefault2.Location = new System.Drawing.Point(227, 37);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(65, 20);
            this.textBoxDefault2.TabIndex = 23;
            this.textBoxDefault2.TabStop = false;
            this.textBoxDefault2.Text = "0";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // labelDefault41
            // 
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(153, 60);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(78, 13);
            this.labelDefault41.TabIndex = 16;
            this.labelDefault41.Text = "Desp. S.T. R$:";
            this.toolTipDefault1.SetToolTip(this.labelDefault41, "Despesas com ICMS S.T.");
            // 
            // txtDiferencialAliquota
            // 
            this.txtDiferencialAliquota.AutoState_User = false;
            this.txtDiferencialAliquota.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiferencialAliquota.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorDiferencialAliquota", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtDiferencialAliquota.EnabledAnteriorBusca = false;
            this.txtDiferencialAliquota.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDiferencialAliquota.Location = new System.Drawing.Point(154, 37);
            this.txtDiferencialAliquota.Name = "txtDiferencialAliquota";
            this.txtDiferencialAliquota.ReadOnly = true;
            this.txtDiferencialAliquota.Size = new System.Drawing.Size(65, 20);
            this.txtDiferencialAliquota.TabIndex = 5;
            this.txtDiferencialAliquota.TabStop = false;
            this.txtDiferencialAliquota.Text = "0";
            this.txtDiferencialAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferencialAliquota.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDiferencialAliquota.ValorPadrao_User = "0";
            // 
            // txtValorTotalDespesasICMSST
            // 
            this.txtValorTotalDespesasICMSST.AutoState_User = false;
            this.txtValorTotalDespesasICMSST.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotalDespesasICMSST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotalDespesasST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorTotalDespesasICMSST.EnabledAnteriorBusca = false;
            this.txtValorTotalDespesasICMSST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorTotalDespesasICMSST.Location = new System.Drawing.Point(154, 74);
            this.txtValorTotalDespesasICMSST.Name = "txtValorTotalDespesasICMSST";
            this.txtValorTotalDespesasICMSST.ReadOnly = true;
            this.txtValorTotalDespesasICMSST.Size = new System.Drawing.Size(65, 20);
            this.txtValorTotalDespesasICMSST.TabIndex = 15;
            this.txtValorTotalDespesasICMSST.Text = "0";
            this.txtValorTotalDespesasICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalDespesasICMSST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalDespesasICMSST.ValorPadrao_User = "0";
            // 
            // labelDefault39
            // 
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(154, 23);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(66, 13);
            this.labelDefault39.TabIndex = 10;
            this.labelDefault39.Text = "Dif. Aliq. R$:";
            this.toolTipDefault1.SetToolTip(this.labelDefault39, "Diferencial de Alíquota ICMS");
            // 
            // txtValorIcmsST
            // 
            this.txtValorIcmsST.AlwaysSelectAll_User = true;
            this.txtValorIcmsST.AutoState_User = true;
            this.txtValorIcmsST.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorICMSST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorICMSSTIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorIcmsST.EnabledAnteriorBusca = false;
            this.txtValorIcmsST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIcmsST.Location = new System.Drawing.Point(78, 74);
            this.txtValorIcmsST.Name = "txtValorIcmsST";
            this.txtValorIcmsST.ReadOnly = true;
            this.txtValorIcmsST.Size = new System.Drawing.Size(65, 20);
            this.txtValorIcmsST.TabIndex = 3;
            this.txtValorIcmsST.Text = "0";
            this.txtValorIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIcmsST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorIcmsST.ValorPadrao_User = "0";
            // 
            // txtBcIcmsST
            // 
            this.txtBcIcmsST.AlwaysSelectAll_User = true;
            this.txtBcIcmsST.AutoState_User = true;
            this.txtBcIcmsST.BackColor = System.Drawing.SystemColors.Control;
            this.txtBcIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorBCICMSST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorBCICMSSTIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBcIcmsST.EnabledAnteriorBusca = false;
            this.txtBcIcmsST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIcmsST.Location = new System.Drawing.Point(78, 37);
            this.txtBcIcmsST.Name = "txtBcIcmsST";
            this.txtBcIcmsST.ReadOnly = true;
            this.txtBcIcmsST.Size = new System.Drawing.Size(65, 20);
            this.txtBcIcmsST.TabIndex = 2;
            this.txtBcIcmsST.Text = "0";
            this.txtBcIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcmsST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBcIcmsST.ValorPadrao_User = "0";
            // 
            // txtValorIcms
            // 
            this.txtValorIcms.AlwaysSelectAll_User = true;
            this.txtValorIcms.AutoState_User = true;
            this.txtValorIcms.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIcms.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorICMSIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorIcms.EnabledAnteriorBusca = false;
            this.txtValorIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIcms.Location = new System.Drawing.Point(7, 74);
            this.txtValorIcms.Name = "txtValorIcms";
            this.txtValorIcms.ReadOnly = true;
            this.txtValorIcms.Size = new System.Drawing.Size(65, 20);
            this.txtValorIcms.TabIndex = 1;
            this.txtValorIcms.Text = "0";
            this.txtValorIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorIcms.ValorPadrao_User = "0";
            // 
            // txtBcIcms
            // 
            this.txtBcIcms.AlwaysSelectAll_User = true;
            this.txtBcIcms.AutoState_User = true;
            this.txtBcIcms.BackColor = System.Drawing.SystemColors.Control;
            this.txtBcIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcms.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorBCICMSIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBcIcms.EnabledAnteriorBusca = false;
            this.txtBcIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIcms.Location = new System.Drawing.Point(7, 37);
            this.txtBcIcms.Name = "txtBcIcms";
            this.txtBcIcms.ReadOnly = true;
            this.txtBcIcms.Size = new System.Drawing.Size(65, 20);
            this.txtBcIcms.TabIndex = 0;
            this.txtBcIcms.Text = "0";
            this.txtBcIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBcIcms.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(78, 60);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(74, 13);
            this.labelDefault8.TabIndex = 3;
            this.labelDefault8.Text = "Valor S.T. R$:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(78, 23);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(70, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "B.C. S.T. R$:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 60);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(51, 13);
            this.labelDefault6.TabIndex = 1;
            this.labelDefault6.Text = "Valor R$:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 23);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(47, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "B.C. R$:";
            // 
            // tspOpcoes
            // 
            this.tspOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.tspOpcoes.AutoSize = false;
            this.tspOpcoes.AutoState_User = false;
            this.tspOpcoes.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tspOpcoes.CanOverflow = false;
            this.tspOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.tspOpcoes.EnabledAnteriorBusca = false;
            this.tspOpcoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImportarXML,
            this.tsbLogImportacao,
            this.tsbExportarXml,
            this.tsbDiferencaCadastro,
            this.tsbClassificacaoFiscal});
            this.tspOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tspOpcoes.Location = new System.Drawing.Point(824, 312);
            this.tspOpcoes.Name = "tspOpcoes";
            this.tspOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tspOpcoes.Size = new System.Drawing.Size(103, 117);
            this.tspOpcoes.TabIndex = 6;
            this.tspOpcoes.TabStop = true;
            this.tspOpcoes.Text = "Opções";
            // 
            // tsbImportarXML
            // 
            this.tsbImportarXML.Image = global::JalneRo.Properties.Resources.xml_import_16;
            this.tsbImportarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportarXML.Name = "tsbImportarXML";
            this.tsbImportarXML.Size = new System.Drawing.Size(100, 20);
            this.tsbImportarXML.Text = "Importar XML";
            this.tsbImportarXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarXML.Click += new System.EventHandler(this.tsbImportarXML_Click);
            // 
            // tsbLogImportacao
            // 
            this.tsbLogImportacao.Image = global::JalneRo.Properties.Resources.log_16;
            this.tsbLogImportacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLogImportacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLogImportacao.Name = "tsbLogImportacao";
            this.tsbLogImportacao.Size = new System.Drawing.Size(100, 20);
            this.tsbLogImportacao.Text = "Importação";
            this.tsbLogImportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLogImportacao.ToolTipText = "Resultado da Importação";
            this.tsbLogImportacao.Click += new System.EventHandler(this.tsmLogImportacao_Click);
            // 
            // tsbExportarXml
            // 
            this.tsbExportarXml.Image = global::JalneRo.Properties.Resources.xml_export;
            this.tsbExportarXml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportarXml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportarXml.Name = "tsbExportarXml";
            this.tsbExportarXml.Size = new System.Drawing.Size(100, 20);
            this.tsbExportarXml.Text = "Exportar XML";
            this.tsbExportarXml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExportarXml.Click += new System.EventHandler(this.tsbExportarXml_Click);
            // 
            // tsbDiferencaCadastro
            // 
            this.tsbDiferencaCadastro.Image = global::JalneRo.Properties.Resources.problem_16;
            this.tsbDiferencaCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDiferencaCadastro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDiferencaCadastro.Name = "tsbDiferencaCadastro";
            this.tsbDiferencaCadastro.Size = new System.Drawing.Size(100, 20);
            this.tsbDiferencaCadastro.Text = "Dif. Cadastro";
            this.tsbDiferencaCadastro.ToolTipText = "Visualizar Itens diferentes do cadastro";
            this.tsbDiferencaCadastro.Click += new System.EventHandler(this.tsbDiferencaCadastro_Click);
            // 
            // tsbClassificacaoFiscal
            // 
            this.tsbClassificacaoFiscal.Image = global::JalneRo.Properties.Resources.tributone_16;
            this.tsbClassificacaoFiscal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbClassificacaoFiscal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClassificacaoFiscal.Name = "tsbClassificacaoFiscal";
            this.tsbClassificacaoFiscal.Size = new System.Drawing.Size(100, 20);
            this.tsbClassificacaoFiscal.Text = "Class. Fiscal";
            this.tsbClassificacaoFiscal.ToolTipText = "Realizar classificação fiscal dos produtos da nota.";
            this.tsbClassificacaoFiscal.Click += new System.EventHandler(this.tsbClassificacaoFiscal_Click);
            // 
            // gbxIssqn
            // 
            this.gbxIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxIssqn.AutoState_User = true;
            this.gbxIssqn.BackColor = System.Drawing.Color.Transparent;
            this.gbxIssqn.Controls.Add(this.txtValorIssqn);
            this.gbxIssqn.Controls.Add(this.txtBcIssqn);
            this.gbxIssqn.Controls.Add(this.labelDefault10);
            this.gbxIssqn.Controls.Add(this.labelDefault9);
            this.gbxIssqn.EnabledAnteriorBusca = false;
            this.gbxIssqn.Location = new System.Drawing.Point(309, 312);
            this.gbxIssqn.Name = "gbxIssqn";
            this.gbxIssqn.Size = new System.Drawing.Size(74, 114);
            this.gbxIssqn.TabIndex = 3;
            this.gbxIssqn.TabStop = false;
            this.gbxIssqn.Text = "ISSQN R$:";
            // 
            // txtValorIssqn
            // 
            this.txtValorIssqn.AlwaysSelectAll_User = true;
            this.txtValorIssqn.AutoState_User = true;
            this.txtValorIssqn.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIssqn.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorISSQNIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorIssqn.EnabledAnteriorBusca = false;
            this.txtValorIssqn.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIssqn.Location = new System.Drawing.Point(7, 73);
            this.txtValorIssqn.Name = "txtValorIssqn";
            this.txtValorIssqn.ReadOnly = true;
            this.txtValorIssqn.Size = new System.Drawing.Size(60, 20);
            this.txtValorIssqn.TabIndex = 1;
            this.txtValorIssqn.Text = "0";
            this.txtValorIssqn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorIssqn.ValorPadrao_User = "0";
            // 
            // txtBcIssqn
            // 
            this.txtBcIssqn.AlwaysSelectAll_User = true;
            this.txtBcIssqn.AutoState_User = true;
            this.txtBcIssqn.BackColor = System.Drawing.SystemColors.Control;
            this.txtBcIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorBCISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIssqn.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorBCISSQNIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBcIssqn.EnabledAnteriorBusca = false;
            this.txtBcIssqn.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIssqn.Location = new System.Drawing.Point(7, 36);
            this.txtBcIssqn.Name = "txtBcIssqn";
            this.txtBcIssqn.ReadOnly = true;
            this.txtBcIssqn.Size = new System.Drawing.Size(60, 20);
            this.txtBcIssqn.TabIndex = 0;
            this.txtBcIssqn.Text = "0";
            this.txtBcIssqn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBcIssqn.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(6, 59);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(34, 13);
            this.labelDefault10.TabIndex = 1;
            this.labelDefault10.Text = "Valor:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(6, 22);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(30, 13);
            this.labelDefault9.TabIndex = 0;
            this.labelDefault9.Text = "B.C.:";
            // 
            // gbxOutrosImpostos
            // 
            this.gbxOutrosImpostos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxOutrosImpostos.AutoState_User = true;
            this.gbxOutrosImpostos.BackColor = System.Drawing.Color.Transparent;
            this.gbxOutrosImpostos.Controls.Add(this.txtValorTotalTributos);
            this.gbxOutrosImpostos.Controls.Add(this.txtValorCofins);
            this.gbxOutrosImpostos.Controls.Add(this.txtValorPis);
            this.gbxOutrosImpostos.Controls.Add(this.labelDefault31);
            this.gbxOutrosImpostos.Controls.Add(this.txtValorIpi);
            this.gbxOutrosImpostos.Controls.Add(this.labelDefault12);
            this.gbxOutrosImpostos.Controls.Add(this.labelDefault11);
            this.gbxOutrosImpostos.Controls.Add(this.labelDefault13);
            this.gbxOutrosImpostos.EnabledAnteriorBusca = false;
            this.gbxOutrosImpostos.Location = new System.Drawing.Point(386, 312);
            this.gbxOutrosImpostos.Name = "gbxOutrosImpostos";
            this.gbxOutrosImpostos.Size = new System.Drawing.Size(124, 114);
            this.gbxOutrosImpostos.TabIndex = 4;
            this.gbxOutrosImpostos.TabStop = false;
            this.gbxOutrosImpostos.Text = "Outros Impostos R$:";
            // 
            // txtValorTotalTributos
            // 
            this.txtValorTotalTributos.AlwaysSelectAll_User = true;
            this.txtValorTotalTributos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorTotalTributos.AutoState_User = false;
            this.txtValorTotalTributos.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotalTributos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotalTributos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotalTributos.EnabledAnteriorBusca = false;
            this.txtValorTotalTributos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorTotalTributos.Location = new System.Drawing.Point(65, 73);
            this.txtValorTotalTributos.Name = "txtValorTotalTributos";
            this.txtValorTotalTributos.ReadOnly = true;
            this.txtValorTotalTributos.Size = new System.Drawing.Size(52, 20);
            this.txtValorTotalTributos.TabIndex = 4;
            this.txtValorTotalTributos.TabStop = false;
            this.txtValorTotalTributos.Text = "0";
            this.txtValorTotalTributos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalTributos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalTributos.ValorPadrao_User = "0";
            // 
            // txtValorCofins
            // 
            this.txtValorCofins.AlwaysSelectAll_User = true;
            this.txtValorCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorCofins.AutoState_User = true;
            this.txtValorCofins.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorCOFINS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorCofins.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorCOFINSIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorCofins.EnabledAnteriorBusca = false;
            this.txtValorCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorCofins.Location = new System.Drawing.Point(65, 36);
            this.txtValorCofins.Name = "txtValorCofins";
            this.txtValorCofins.ReadOnly = true;
            this.txtValorCofins.Size = new System.Drawing.Size(52, 20);
            this.txtValorCofins.TabIndex = 1;
            this.txtValorCofins.Text = "0";
            this.txtValorCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorCofins.ValorPadrao_User = "0";
            // 
            // txtValorPis
            // 
            this.txtValorPis.AlwaysSelectAll_User = true;
            this.txtValorPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorPis.AutoState_User = true;
            this.txtValorPis.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorPISIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorPis.EnabledAnteriorBusca = false;
            this.txtValorPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorPis.Location = new System.Drawing.Point(7, 73);
            this.txtValorPis.Name = "txtValorPis";
            this.txtValorPis.ReadOnly = true;
            this.txtValorPis.Size = new System.Drawing.Size(52, 20);
            this.txtValorPis.TabIndex = 3;
            this.txtValorPis.Text = "0";
            this.txtValorPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorPis.ValorPadrao_User = "0";
            // 
            // labelDefault31
            // 
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(65, 59);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(58, 13);
            this.labelDefault31.TabIndex = 2;
            this.labelDefault31.Text = "Total Trib.:";
            this.toolTipDefault1.SetToolTip(this.labelDefault31, "Valor aproximado total de tributos federais, estaduais e municipais");
            // 
            // txtValorIpi
            // 
            this.txtValorIpi.AlwaysSelectAll_User = true;
            this.txtValorIpi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorIpi.AutoState_User = true;
            this.txtValorIpi.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorIPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorIPIIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorIpi.EnabledAnteriorBusca = false;
            this.txtValorIpi.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIpi.Location = new System.Drawing.Point(7, 36);
            this.txtValorIpi.Name = "txtValorIpi";
            this.txtValorIpi.ReadOnly = true;
            this.txtValorIpi.Size = new System.Drawing.Size(52, 20);
            this.txtValorIpi.TabIndex = 0;
            this.txtValorIpi.Text = "0";
            this.txtValorIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorIpi.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(6, 59);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(27, 13);
            this.labelDefault12.TabIndex = 1;
            this.labelDefault12.Text = "PIS:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(6, 22);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(23, 13);
            this.labelDefault11.TabIndex = 0;
            this.labelDefault11.Text = "IPI:";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(65, 22);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(49, 13);
            this.labelDefault13.TabIndex = 0;
            this.labelDefault13.Text = "COFINS:";
            // 
            // gbxTotais
            // 
            this.gbxTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxTotais.AutoState_User = true;
            this.gbxTotais.BackColor = System.Drawing.Color.Transparent;
            this.gbxTotais.Controls.Add(this.txtValorFrete);
            this.gbxTotais.Controls.Add(this.txtValorSeguro);
            this.gbxTotais.Controls.Add(this.labelDefault2);
            this.gbxTotais.Controls.Add(this.labelDefault30);
            this.gbxTotais.Controls.Add(this.txtValorDesconto);
            this.gbxTotais.Controls.Add(this.txtValorTotal);
            this.gbxTotais.Controls.Add(this.txtValorProdutos);
            this.gbxTotais.Controls.Add(this.txtValorOutrasDespesas);
            this.gbxTotais.Controls.Add(this.labelDefault17);
            this.gbxTotais.Controls.Add(this.labelDefault16);
            this.gbxTotais.Controls.Add(this.labelDefault15);
            this.gbxTotais.Controls.Add(this.labelDefault14);
            this.gbxTotais.EnabledAnteriorBusca = false;
            this.gbxTotais.Location = new System.Drawing.Point(596, 312);
            this.gbxTotais.Name = "gbxTotais";
            this.gbxTotais.Size = new System.Drawing.Size(225, 114);
            this.gbxTotais.TabIndex = 5;
            this.gbxTotais.TabStop = false;
            this.gbxTotais.Text = "Totais R$:";
            // 
            // txtValorFrete
            // 
            this.txtValorFrete.AutoState_User = true;
            this.txtValorFrete.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorFrete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorFrete", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorFrete.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorFreteIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorFrete.EnabledAnteriorBusca = false;
            this.txtValorFrete.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorFrete.Location = new System.Drawing.Point(6, 36);
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.ReadOnly = true;
            this.txtValorFrete.Size = new System.Drawing.Size(52, 20);
            this.txtValorFrete.TabIndex = 0;
            this.txtValorFrete.Text = "0";
            this.txtValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFrete.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorFrete.ValorPadrao_User = "0";
            // 
            // txtValorSeguro
            // 
            this.txtValorSeguro.AutoState_User = true;
            this.txtValorSeguro.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorSeguro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorSeguro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorSeguro.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorSeguroIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorSeguro.EnabledAnteriorBusca = false;
            this.txtValorSeguro.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorSeguro.Location = new System.Drawing.Point(7, 73);
            this.txtValorSeguro.Name = "txtValorSeguro";
            this.txtValorSeguro.ReadOnly = true;
            this.txtValorSeguro.Size = new System.Drawing.Size(52, 20);
            this.txtValorSeguro.TabIndex = 1;
            this.txtValorSeguro.Text = "0";
            this.txtValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSeguro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorSeguro.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(7, 59);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(44, 13);
            this.labelDefault2.TabIndex = 14;
            this.labelDefault2.Text = "Seguro:";
            // 
            // labelDefault30
            // 
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(6, 22);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Size = new System.Drawing.Size(34, 13);
            this.labelDefault30.TabIndex = 12;
            this.labelDefault30.Text = "Frete:";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.AlwaysSelectAll_User = true;
            this.txtValorDesconto.AutoState_User = true;
            this.txtValorDesconto.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorDesconto.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorDescontoIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorDesconto.EnabledAnteriorBusca = false;
            this.txtValorDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorDesconto.Location = new System.Drawing.Point(64, 36);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.ReadOnly = true;
            this.txtValorDesconto.Size = new System.Drawing.Size(52, 20);
            this.txtValorDesconto.TabIndex = 2;
            this.txtValorDesconto.Text = "0";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorDesconto.ValorPadrao_User = "0";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AlwaysSelectAll_User = true;
            this.txtValorTotal.AutoState_User = false;
            this.txtValorTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorTotalIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotal.Enabled = false;
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorTotal.Location = new System.Drawing.Point(122, 73);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(97, 20);
            this.txtValorTotal.TabIndex = 5;
            this.txtValorTotal.Text = "0";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotal.ValorPadrao_User = "0";
            // 
            // txtValorProdutos
            // 
            this.txtValorProdutos.AlwaysSelectAll_User = true;
            this.txtValorProdutos.AutoState_User = true;
            this.txtValorProdutos.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorProdutos.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorProdutosIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorProdutos.EnabledAnteriorBusca = false;
        }
    }
}
