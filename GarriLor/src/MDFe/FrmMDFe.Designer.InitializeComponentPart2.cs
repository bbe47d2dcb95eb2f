/*
 * Sets layout, data bindings and events for vehicle, cargo, route and loading/unloading controls,
 * linking each list to a child source of bdsMDFe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using GarriLor.Padroes;

using FenvoVexGridView = FenvoVex.Componentes.DataGridViewDefault;
using FenvoVexTextBox = FenvoVex.Componentes.TextBoxDefault;
using FenvoVexComboBox = FenvoVex.Componentes.ComboBoxDefault;       


namespace GarriLor.MDFe
{
    public partial class FrmMDFe : FrmModeloFull
    {
        /// <summary>
        /// The six cell styles are created up front because the grid sections further down assign
        /// them.
        /// </summary>
        private void InitializeComponentPart2()
        {            
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleCarregamento = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDescarregamento = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStylePercurso = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleCarregamentoCelulas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDescarregamentoCelulas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStylePercursoCelulas = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsCondutores
            // 
            this.bdsCondutores.DataMember = "Condutores";
            this.bdsCondutores.DataSource = this.bdsMDFe;
            this.bdsCondutores.SupportsSorting_User = true;
            // 
            // txtVeiculoCodigo
            // 
            this.txtVeiculoCodigo.AutoState_User = false;
            this.txtVeiculoCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtVeiculoCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "VeiculoTracaoCodigoInterno", true));
            this.txtVeiculoCodigo.EnabledAnteriorBusca = false;
            this.txtVeiculoCodigo.Location = new System.Drawing.Point(67, 19);
            this.txtVeiculoCodigo.Name = "txtVeiculoCodigo";
            this.txtVeiculoCodigo.ReadOnly = true;
            this.txtVeiculoCodigo.Size = new System.Drawing.Size(97, 20);
            this.txtVeiculoCodigo.TabIndex = 1;
            this.txtVeiculoCodigo.TabStop = false;
            this.txtVeiculoCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtVeiculoCodigo.ValorPadrao_User = "0";
            // 
            // txtVeiculoRenavan
            // 
            this.txtVeiculoRenavan.AutoState_User = false;
            this.txtVeiculoRenavan.BackColor = System.Drawing.SystemColors.Control;
            this.txtVeiculoRenavan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "VeiculoTracaoRenavam", true));
            this.txtVeiculoRenavan.EnabledAnteriorBusca = false;
            this.txtVeiculoRenavan.Location = new System.Drawing.Point(67, 45);
            this.txtVeiculoRenavan.Name = "txtVeiculoRenavan";
            this.txtVeiculoRenavan.ReadOnly = true;
            this.txtVeiculoRenavan.Size = new System.Drawing.Size(97, 20);
            this.txtVeiculoRenavan.TabIndex = 5;
            this.txtVeiculoRenavan.TabStop = false;
            this.txtVeiculoRenavan.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtVeiculoRenavan.ValorPadrao_User = "0";
            // 
            // txtVeiculoTipoCarroceria
            // 
            this.txtVeiculoTipoCarroceria.AutoState_User = false;
            this.txtVeiculoTipoCarroceria.BackColor = System.Drawing.SystemColors.Control;
            this.txtVeiculoTipoCarroceria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "VeiculoTracaoTipoCarroceria", true));
            this.txtVeiculoTipoCarroceria.EnabledAnteriorBusca = false;
            this.txtVeiculoTipoCarroceria.Location = new System.Drawing.Point(108, 73);
            this.txtVeiculoTipoCarroceria.Name = "txtVeiculoTipoCarroceria";
            this.txtVeiculoTipoCarroceria.ReadOnly = true;
            this.txtVeiculoTipoCarroceria.Size = new System.Drawing.Size(218, 20);
            this.txtVeiculoTipoCarroceria.TabIndex = 7;
            this.txtVeiculoTipoCarroceria.TabStop = false;
            this.txtVeiculoTipoCarroceria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtVeiculoTipoCarroceria.ValorPadrao_User = "0";
            // 
            // btnBuscarVeiculo
            // 
            this.btnBuscarVeiculo.AutoState_User = true;
            this.btnBuscarVeiculo.EnabledAnteriorBusca = false;
            this.btnBuscarVeiculo.Location = new System.Drawing.Point(170, 157);
            this.btnBuscarVeiculo.Name = "btnBuscarVeiculo";
            this.btnBuscarVeiculo.Size = new System.Drawing.Size(75, 23);
            this.btnBuscarVeiculo.TabIndex = 12;
            this.btnBuscarVeiculo.Text = "Buscar...";
            this.btnBuscarVeiculo.UseVisualStyleBackColor = true;
            this.btnBuscarVeiculo.Click += new System.EventHandler(this.btnBuscarVeiculo_Click);
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(350, 22);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(64, 13);
            this.labelDefault7.TabIndex = 15;
            this.labelDefault7.Text = "Condutores:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = false;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(18, 22);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(43, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Código:";
            // 
            // txtVeiculoPlaca
            // 
            this.txtVeiculoPlaca.AutoState_User = false;
            this.txtVeiculoPlaca.BackColor = System.Drawing.SystemColors.Control;
            this.txtVeiculoPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "VeiculoTracaoPlaca", true));
            this.txtVeiculoPlaca.EnabledAnteriorBusca = false;
            this.txtVeiculoPlaca.Location = new System.Drawing.Point(229, 19);
            this.txtVeiculoPlaca.Name = "txtVeiculoPlaca";
            this.txtVeiculoPlaca.ReadOnly = true;
            this.txtVeiculoPlaca.Size = new System.Drawing.Size(97, 20);
            this.txtVeiculoPlaca.TabIndex = 3;
            this.txtVeiculoPlaca.TabStop = false;
            this.txtVeiculoPlaca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtVeiculoPlaca.ValorPadrao_User = "0";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(338, 7);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(2, 173);
            this.groupBoxDefault4.TabIndex = 14;
            this.groupBoxDefault4.TabStop = false;
            // 
            // gpxDadosMDFe
            // 
            this.gpxDadosMDFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxDadosMDFe.AutoState_User = true;
            this.gpxDadosMDFe.Controls.Add(this.txtQtdCarga);
            this.gpxDadosMDFe.Controls.Add(this.txtValorTotalCarga);
            this.gpxDadosMDFe.Controls.Add(this.labelDefault11);
            this.gpxDadosMDFe.Controls.Add(this.labelDefault10);
            this.gpxDadosMDFe.Controls.Add(this.labelDefault8);
            this.gpxDadosMDFe.Controls.Add(this.cmbUNPeso);
            this.gpxDadosMDFe.Controls.Add(this.labelDefault14);
            this.gpxDadosMDFe.Controls.Add(this.cmbTipoEmissao);
            this.gpxDadosMDFe.Controls.Add(this.dtpDataHoraEmissao);
            this.gpxDadosMDFe.Controls.Add(this.labelDefault13);
            this.gpxDadosMDFe.EnabledAnteriorBusca = false;
            this.gpxDadosMDFe.Location = new System.Drawing.Point(5, -1);
            this.gpxDadosMDFe.Name = "gpxDadosMDFe";
            this.gpxDadosMDFe.Size = new System.Drawing.Size(721, 63);
            this.gpxDadosMDFe.TabIndex = 0;
            this.gpxDadosMDFe.TabStop = false;
            // 
            // txtQtdCarga
            // 
            this.txtQtdCarga.AutoState_User = true;
            this.txtQtdCarga.BackColor = System.Drawing.SystemColors.Control;
            this.txtQtdCarga.CampoObrigatorio = true;
            this.txtQtdCarga.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "QtdCarga", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtdCarga.EnabledAnteriorBusca = false;
            this.txtQtdCarga.Location = new System.Drawing.Point(351, 31);
            this.txtQtdCarga.Name = "txtQtdCarga";
            this.txtQtdCarga.ReadOnly = true;
            this.txtQtdCarga.Size = new System.Drawing.Size(97, 20);
            this.txtQtdCarga.TabIndex = 5;
            this.txtQtdCarga.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtQtdCarga.ValorPadrao_User = "0";
            // 
            // txtValorTotalCarga
            // 
            this.txtValorTotalCarga.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorTotalCarga.AutoState_User = true;
            this.txtValorTotalCarga.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotalCarga.CampoObrigatorio = true;
            this.txtValorTotalCarga.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ValorTotalCarga", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotalCarga.EnabledAnteriorBusca = false;
            this.txtValorTotalCarga.Location = new System.Drawing.Point(574, 31);
            this.txtValorTotalCarga.Name = "txtValorTotalCarga";
            this.txtValorTotalCarga.ReadOnly = true;
            this.txtValorTotalCarga.Size = new System.Drawing.Size(136, 20);
            this.txtValorTotalCarga.TabIndex = 9;
            this.txtValorTotalCarga.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalCarga.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(350, 15);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(60, 13);
            this.labelDefault11.TabIndex = 4;
            this.labelDefault11.Text = "Qtd. carga:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(460, 15);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(52, 13);
            this.labelDefault10.TabIndex = 6;
            this.labelDefault10.Text = "UN peso:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(573, 16);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(87, 13);
            this.labelDefault8.TabIndex = 8;
            this.labelDefault8.Text = "Valor total carga:";
            // 
            // cmbUNPeso
            // 
            this.cmbUNPeso.AutoState_User = true;
            this.cmbUNPeso.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUNPeso.CampoObrigatorio = true;
            this.cmbUNPeso.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsMDFe, "UnidadeCarga", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUNPeso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUNPeso.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUNPeso.EnabledAnteriorBusca = false;
            this.cmbUNPeso.FormattingEnabled = true;
            this.cmbUNPeso.Location = new System.Drawing.Point(463, 31);
            this.cmbUNPeso.Name = "cmbUNPeso";
            this.cmbUNPeso.ReadOnly_User = true;
            this.cmbUNPeso.Size = new System.Drawing.Size(96, 21);
            this.cmbUNPeso.TabIndex = 7;
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(167, 15);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(72, 13);
            this.labelDefault14.TabIndex = 2;
            this.labelDefault14.Text = "Tipo emissão:";
            // 
            // cmbTipoEmissao
            // 
            this.cmbTipoEmissao.AutoState_User = false;
            this.cmbTipoEmissao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoEmissao.CampoObrigatorio = true;
            this.cmbTipoEmissao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsMDFe, "TipoEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoEmissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEmissao.EnabledAnteriorBusca = false;
            this.cmbTipoEmissao.FormattingEnabled = true;
            this.cmbTipoEmissao.Location = new System.Drawing.Point(168, 31);
            this.cmbTipoEmissao.Name = "cmbTipoEmissao";
            this.cmbTipoEmissao.ReadOnly_User = true;
            this.cmbTipoEmissao.Size = new System.Drawing.Size(167, 21);
            this.cmbTipoEmissao.TabIndex = 3;
            // 
            // dtpDataHoraEmissao
            // 
            this.dtpDataHoraEmissao.AutoState_User = true;
            this.dtpDataHoraEmissao.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataHoraEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsMDFe, "DataHoraEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataHoraEmissao.EnabledAnteriorBusca = false;
            this.dtpDataHoraEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHoraEmissao.Location = new System.Drawing.Point(10, 32);
            this.dtpDataHoraEmissao.Name = "dtpDataHoraEmissao";
            this.dtpDataHoraEmissao.Size = new System.Drawing.Size(143, 20);
            this.dtpDataHoraEmissao.TabIndex = 1;
            this.dtpDataHoraEmissao.Value = new System.DateTime(2017, 12, 22, 14, 2, 0, 0);
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(9, 16);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(49, 13);
            this.labelDefault13.TabIndex = 0;
            this.labelDefault13.Text = "Emissão:";
            // 
            // tbpLocaisTransporte
            // 
            this.tbpLocaisTransporte.AutoState_User = true;
            this.tbpLocaisTransporte.BackColor = System.Drawing.Color.Transparent;
            this.tbpLocaisTransporte.Controls.Add(this.groupBoxDefault3);
            this.tbpLocaisTransporte.Controls.Add(this.groupBoxDefault2);
            this.tbpLocaisTransporte.Controls.Add(this.gbxLocalCarregamento);
            this.tbpLocaisTransporte.EnabledAnteriorBusca = false;
            this.tbpLocaisTransporte.Location = new System.Drawing.Point(4, 22);
            this.tbpLocaisTransporte.Name = "tbpLocaisTransporte";
            this.tbpLocaisTransporte.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLocaisTransporte.Size = new System.Drawing.Size(731, 261);
            this.tbpLocaisTransporte.TabIndex = 1;
            this.tbpLocaisTransporte.Text = "Locais";
            this.tbpLocaisTransporte.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3 - LOCAIS DE DESCARREGAMENTO
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.usclInAltDelLocaisDescarregamento);
            this.groupBoxDefault3.Controls.Add(this.dtgLocaisDescarregamento);
            this.groupBoxDefault3.Controls.Add(this.cmbUFDescarregamento);
            this.groupBoxDefault3.Controls.Add(this.labelDefault2);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(276, 3);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(265, 255);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Local de Descarregamento";
            // 
            // usclInAltDelLocaisDescarregamento
            // 
            this.usclInAltDelLocaisDescarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usclInAltDelLocaisDescarregamento.AutoState_User = true;
            this.usclInAltDelLocaisDescarregamento.BackColor = System.Drawing.Color.Transparent;
            this.usclInAltDelLocaisDescarregamento.EnabledAnteriorBusca = false;
            this.usclInAltDelLocaisDescarregamento.Location = new System.Drawing.Point(175, 226);
            this.usclInAltDelLocaisDescarregamento.Name = "usclInAltDelLocaisDescarregamento";
            this.usclInAltDelLocaisDescarregamento.Owner_User = this.dtgLocaisDescarregamento;
            this.usclInAltDelLocaisDescarregamento.Size = new System.Drawing.Size(86, 24);
            this.usclInAltDelLocaisDescarregamento.TabIndex = 2;
            // 
            // dtgLocaisDescarregamento
            // 
            this.dtgLocaisDescarregamento.AllowUserToAddRows = false;
            this.dtgLocaisDescarregamento.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgLocaisDescarregamento.AllowUserToResizeRows = false;
            this.dtgLocaisDescarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLocaisDescarregamento.AutoGenerateColumns = false;
            this.dtgLocaisDescarregamento.AutoState_User = true;
            this.dtgLocaisDescarregamento.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgLocaisDescarregamento.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgLocaisDescarregamento.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleDescarregamento.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDescarregamento.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDescarregamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDescarregamento.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDescarregamento.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDescarregamento.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDescarregamento.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLocaisDescarregamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDescarregamento;
            this.dtgLocaisDescarregamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLocaisDescarregamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cidadeDisplayDataGridViewTextBoxColumn1});
            this.dtgLocaisDescarregamento.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgLocaisDescarregamento.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLocaisDescarregamento.DataSource = this.bdsLocaisDescarregamento;
            dataGridViewCellStyleDescarregamentoCelulas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDescarregamentoCelulas.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDescarregamentoCelulas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDescarregamentoCelulas.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDescarregamentoCelulas.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleDescarregamentoCelulas.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleDescarregamentoCelulas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLocaisDescarregamento.DefaultCellStyle = dataGridViewCellStyleDescarregamentoCelulas;
            this.dtgLocaisDescarregamento.EnabledAnteriorBusca = false;
            this.dtgLocaisDescarregamento.Location = new System.Drawing.Point(6, 17);
            this.dtgLocaisDescarregamento.Name = "dtgLocaisDescarregamento";
            this.dtgLocaisDescarregamento.ReadOnly = true;
            this.dtgLocaisDescarregamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLocaisDescarregamento.RowHeadersVisible = false;
            this.dtgLocaisDescarregamento.RowHeadersWidth = 25;
            this.dtgLocaisDescarregamento.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgLocaisDescarregamento.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLocaisDescarregamento.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLocaisDescarregamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLocaisDescarregamento.Size = new System.Drawing.Size(253, 205);
            this.dtgLocaisDescarregamento.StandardTab = true;
            this.dtgLocaisDescarregamento.TabIndex = 0;
            this.dtgLocaisDescarregamento.AddNewItem_User += new System.EventHandler(this.dtgLocaisDescarregamento_AddNewItem_User);
            this.dtgLocaisDescarregamento.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgLocaisDescarregamento_RowRemoved_User);
            // 
            // cidadeDisplayDataGridViewTextBoxColumn1
            // 
            this.cidadeDisplayDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cidadeDisplayDataGridViewTextBoxColumn1.DataPropertyName = "CidadeDisplay";
            this.cidadeDisplayDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.cidadeDisplayDataGridViewTextBoxColumn1.HeaderText = "Cidade";
            this.cidadeDisplayDataGridViewTextBoxColumn1.Name = "cidadeDisplayDataGridViewTextBoxColumn1";
            this.cidadeDisplayDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cidadeDisplayDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsLocaisDescarregamento
            // 
            this.bdsLocaisDescarregamento.DataMember = "LocaisDescarregamento";
            this.bdsLocaisDescarregamento.DataSource = this.bdsMDFe;
            this.bdsLocaisDescarregamento.SupportsSorting_User = true;
            // 
            // cmbUFDescarregamento
            // 
            this.cmbUFDescarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbUFDescarregamento.AutoState_User = true;
            this.cmbUFDescarregamento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUFDescarregamento.CampoObrigatorio = true;
            this.cmbUFDescarregamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "UfDescarregamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUFDescarregamento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsMDFe, "NaoTemLocaisDescarregamento", true));
            this.cmbUFDescarregamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUFDescarregamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUFDescarregamento.EnabledAnteriorBusca = false;
            this.cmbUFDescarregamento.FormattingEnabled = true;
            this.cmbUFDescarregamento.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUFDescarregamento.Location = new System.Drawing.Point(36, 228);
            this.cmbUFDescarregamento.Name = "cmbUFDescarregamento";
            this.cmbUFDescarregamento.ReadOnly_User = true;
            this.cmbUFDescarregamento.Size = new System.Drawing.Size(45, 21);
            this.cmbUFDescarregamento.TabIndex = 1;
            this.cmbUFDescarregamento.UFExcluidas = null;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 231);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(24, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "UF:";
            // 
            // groupBoxDefault2 - PERCURSO
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.cmbUFPercurso);
            this.groupBoxDefault2.Controls.Add(this.labelDefault19);
            this.groupBoxDefault2.Controls.Add(this.uscInAltDelPercursos);
            this.groupBoxDefault2.Controls.Add(this.dtgPercursos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(547, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(178, 255);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Percurso";
            // 
            // cmbUFPercurso
            // 
            this.cmbUFPercurso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbUFPercurso.AutoState_User = true;
            this.cmbUFPercurso.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUFPercurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUFPercurso.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUFPercurso.EnabledAnteriorBusca = false;
            this.cmbUFPercurso.FormattingEnabled = true;
            this.cmbUFPercurso.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUFPercurso.Location = new System.Drawing.Point(36, 228);
            this.cmbUFPercurso.Name = "cmbUFPercurso";
            this.cmbUFPercurso.ReadOnly_User = true;
            this.cmbUFPercurso.Size = new System.Drawing.Size(45, 21);
            this.cmbUFPercurso.TabIndex = 1;
            this.cmbUFPercurso.UFExcluidas = null;
            // 
            // labelDefault19
            // 
            this.labelDefault19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(6, 231);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(24, 13);
            this.labelDefault19.TabIndex = 0;
            this.labelDefault19.Text = "UF:";
            // 
            // uscInAltDelPercursos
            // 
            this.uscInAltDelPercursos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelPercursos.AutoState_User = true;
            this.uscInAltDelPercursos.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelPercursos.EnabledAnteriorBusca = false;
            this.uscInAltDelPercursos.Location = new System.Drawing.Point(88, 226);
            this.uscInAltDelPercursos.Name = "uscInAltDelPercursos";
            this.uscInAltDelPercursos.Owner_User = this.dtgPercursos;
            this.uscInAltDelPercursos.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelPercursos.TabIndex = 2;
            // 
            // dtgPercursos
            // 
            this.dtgPercursos.AllowUserToAddRows = false;
            this.dtgPercursos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgPercursos.AllowUserToResizeRows = false;
            this.dtgPercursos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPercursos.AutoGenerateColumns = false;
            this.dtgPercursos.AutoState_User = true;
            this.dtgPercursos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgPercursos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgPercursos.CmsConfigVisibleColumns = null;
            dataGridViewCellStylePercurso.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStylePercurso.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStylePercurso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStylePercurso.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStylePercurso.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStylePercurso.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStylePercurso.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPercursos.ColumnHeadersDefaultCellStyle = dataGridViewCellStylePercurso;
            this.dtgPercursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPercursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ufPercursoDataGridViewTextBoxColumn});
            this.dtgPercursos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgPercursos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgPercursos.DataSource = this.bdsPercursos;
            dataGridViewCellStylePercursoCelulas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStylePercursoCelulas.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStylePercursoCelulas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStylePercursoCelulas.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStylePercursoCelulas.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStylePercursoCelulas.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStylePercursoCelulas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPercursos.DefaultCellStyle = dataGridViewCellStylePercursoCelulas;
            this.dtgPercursos.EnabledAnteriorBusca = false;
            this.dtgPercursos.Location = new System.Drawing.Point(6, 17);
            this.dtgPercursos.Name = "dtgPercursos";
            this.dtgPercursos.ReadOnly = true;
            this.dtgPercursos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgPercursos.RowHeadersVisible = false;
            this.dtgPercursos.RowHeadersWidth = 25;
            this.dtgPercursos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgPercursos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgPercursos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgPercursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgPercursos.Size = new System.Drawing.Size(166, 205);
            this.dtgPercursos.StandardTab = true;
            this.dtgPercursos.TabIndex = 0;
            this.dtgPercursos.AddNewItem_User += new System.EventHandler(this.dtgPercursos_AddNewItem_User);
            // 
            // ufPercursoDataGridViewTextBoxColumn
            // 
            this.ufPercursoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ufPercursoDataGridViewTextBoxColumn.DataPropertyName = "UfPercurso";
            this.ufPercursoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ufPercursoDataGridViewTextBoxColumn.HeaderText = "UF";
            this.ufPercursoDataGridViewTextBoxColumn.Name = "ufPercursoDataGridViewTextBoxColumn";
            this.ufPercursoDataGridViewTextBoxColumn.ReadOnly = true;
            this.ufPercursoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsPercursos
            // 
            this.bdsPercursos.DataMember = "Percursos";
            this.bdsPercursos.DataSource = this.bdsMDFe;
            this.bdsPercursos.SupportsSorting_User = true;
            // 
            // gbxLocalCarregamento - LOCAIS DE CARREGAMENTO
            // 
            this.gbxLocalCarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxLocalCarregamento.AutoState_User = true;
            this.gbxLocalCarregamento.Controls.Add(this.uscInAltDelLocaisCarregamento);
            this.gbxLocalCarregamento.Controls.Add(this.dtgLocaisCarregamento);
            this.gbxLocalCarregamento.Controls.Add(this.cmbUFCarregamento);
            this.gbxLocalCarregamento.Controls.Add(this.labelDefault6);
            this.gbxLocalCarregamento.EnabledAnteriorBusca = false;
            this.gbxLocalCarregamento.Location = new System.Drawing.Point(5, 3);
            this.gbxLocalCarregamento.Name = "gbxLocalCarregamento";
            this.gbxLocalCarregamento.Size = new System.Drawing.Size(265, 255);
            this.gbxLocalCarregamento.TabIndex = 0;
            this.gbxLocalCarregamento.TabStop = false;
            this.gbxLocalCarregamento.Text = "Local de Carregamento";
            // 
            // uscInAltDelLocaisCarregamento
            // 
            this.uscInAltDelLocaisCarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelLocaisCarregamento.AutoState_User = true;
            this.uscInAltDelLocaisCarregamento.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelLocaisCarregamento.EnabledAnteriorBusca = false;
            this.uscInAltDelLocaisCarregamento.Location = new System.Drawing.Point(175, 226);
            this.uscInAltDelLocaisCarregamento.Name = "uscInAltDelLocaisCarregamento";
            this.uscInAltDelLocaisCarregamento.Owner_User = this.dtgLocaisCarregamento;
            this.uscInAltDelLocaisCarregamento.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelLocaisCarregamento.TabIndex = 2;
            // 
            // dtgLocaisCarregamento
            // 
            this.dtgLocaisCarregamento.AllowUserToAddRows = false;
            this.dtgLocaisCarregamento.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgLocaisCarregamento.AllowUserToResizeRows = false;
            this.dtgLocaisCarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLocaisCarregamento.AutoGenerateColumns = false;
            this.dtgLocaisCarregamento.AutoState_User = true;
            this.dtgLocaisCarregamento.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgLocaisCarregamento.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgLocaisCarregamento.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleCarregamento.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleCarregamento.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleCarregamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleCarregamento.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleCarregamento.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleCarregamento.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleCarregamento.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLocaisCarregamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleCarregamento;
            this.dtgLocaisCarregamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLocaisCarregamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cidadeDisplayDataGridViewTextBoxColumn});
            this.dtgLocaisCarregamento.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgLocaisCarregamento.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLocaisCarregamento.DataSource = this.bdsLocaisCarregamento;
            dataGridViewCellStyleCarregamentoCelulas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleCarregamentoCelulas.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleCarregamentoCelulas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleCarregamentoCelulas.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleCarregamentoCelulas.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleCarregamentoCelulas.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleCarregamentoCelulas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLocaisCarregamento.DefaultCellStyle = dataGridViewCellStyleCarregamentoCelulas;
            this.dtgLocaisCarregamento.EnabledAnteriorBusca = false;
            this.dtgLocaisCarregamento.Location = new System.Drawing.Point(6, 17);
            this.dtgLocaisCarregamento.Name = "dtgLocaisCarregamento";
            this.dtgLocaisCarregamento.ReadOnly = true;
            this.dtgLocaisCarregamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLocaisCarregamento.RowHeadersVisible = false;
            this.dtgLocaisCarregamento.RowHeadersWidth = 25;
            this.dtgLocaisCarregamento.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgLocaisCarregamento.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLocaisCarregamento.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLocaisCarregamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLocaisCarregamento.Size = new System.Drawing.Size(253, 205);
            this.dtgLocaisCarregamento.StandardTab = true;
            this.dtgLocaisCarregamento.TabIndex = 0;
            this.dtgLocaisCarregamento.AddNewItem_User += new System.EventHandler(this.dtgLocaisCarregamento_AddNewItem_User);
            this.dtgLocaisCarregamento.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgLocaisCarregamento_RowRemoved_User);
            // 
            // cidadeDisplayDataGridViewTextBoxColumn
            // 
            this.cidadeDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cidadeDisplayDataGridViewTextBoxColumn.DataPropertyName = "CidadeDisplay";
            this.cidadeDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cidadeDisplayDataGridViewTextBoxColumn.HeaderText = "Cidade";
            this.cidadeDisplayDataGridViewTextBoxColumn.Name = "cidadeDisplayDataGridViewTextBoxColumn";
            this.cidadeDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.cidadeDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsLocaisCarregamento
            // 
            this.bdsLocaisCarregamento.DataMember = "LocaisCarregamento";
            this.bdsLocaisCarregamento.DataSource = this.bdsMDFe;
            this.bdsLocaisCarregamento.SupportsSorting_User = true;
            // 
            // cmbUFCarregamento
            // 
            this.cmbUFCarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbUFCarregamento.AutoState_User = true;
            this.cmbUFCarregamento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUFCarregamento.CampoObrigatorio = true;
            this.cmbUFCarregamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "UfCarregamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUFCarregamento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsMDFe, "NaoTemLocaisCarregamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbUFCarregamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUFCarregamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUFCarregamento.EnabledAnteriorBusca = false;
            this.cmbUFCarregamento.FormattingEnabled = true;
            this.cmbUFCarregamento.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUFCarregamento.Location = new System.Drawing.Point(36, 228);
            this.cmbUFCarregamento.Name = "cmbUFCarregamento";
            this.cmbUFCarregamento.ReadOnly_User = true;
            this.cmbUFCarregamento.Size = new System.Drawing.Size(45, 21);
            this.cmbUFCarregamento.TabIndex = 1;
            this.cmbUFCarregamento.UFExcluidas = null;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 231);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(24, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "UF:";
            // 
            // tbpDocumentosFiscaisRefenciados
            // 
            this.tbpDocumentosFiscaisRefenciados.AutoState_User = true;
            this.tbpDocumentosFiscaisRefenciados.BackColor = System.Drawing.Color.Transparent;
            this.tbpDocumentosFiscaisRefenciados.Controls.Add(this.btnInserirVariosDocsRef);
            this.tbpDocumentosFiscaisRefenciados.Controls.Add(this.groupBoxDefault1);
            this.tbpDocumentosFiscaisRefenciados.Controls.Add(this.uscInAltDelDocumentosFiscaisReferenciados);
            this.tbpDocumentosFiscaisRefenciados.Controls.Add(this.dtgDocumentosFiscaisReferenciados);
            this.tbpDocumentosFiscaisRefenciados.Controls.Add(this.labelDefault17);
            this.tbpDocumentosFiscaisRefenciados.EnabledAnteriorBusca = false;
            this.tbpDocumentosFiscaisRefenciados.Location = new System.Drawing.Point(4, 22);
            this.tbpDocumentosFiscaisRefenciados.Name = "tbpDocumentosFiscaisRefenciados";
            this.tbpDocumentosFiscaisRefenciados.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDocumentosFiscaisRefenciados.Size = new System.Drawing.Size(731, 261);
            this.tbpDocumentosFiscaisRefenciados.TabIndex = 2;
            this.tbpDocumentosFiscaisRefenciados.Text = "Documentos referenciados";
            this.tbpDocumentosFiscaisRefenciados.UseVisualStyleBackColor = true;
            // 
            // btnInserirVariosDocsRef
            // 
            this.btnInserirVariosDocsRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInserirVariosDocsRef.AutoState_User = true;
            this.btnInserirVariosDocsRef.EnabledAnteriorBusca = false;
            this.btnInserirVariosDocsRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirVariosDocsRef.Location = new System.Drawing.Point(320, 231);
            this.btnInserirVariosDocsRef.Name = "btnInserirVariosDocsRef";
            this.btnInserirVariosDocsRef.Size = new System.Drawing.Size(82, 23);
            this.btnInserirVariosDocsRef.TabIndex = 3;
            this.btnInserirVariosDocsRef.Text = "Inserir vários";
            this.btnInserirVariosDocsRef.UseVisualStyleBackColor = true;
            this.btnInserirVariosDocsRef.Click += new System.EventHandler(this.btnInserirVariosDocsRef_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.dtgLocaisDescarregamentoDocRef);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(308, 255);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Local de Descarregamento";
            // 
            // dtgLocaisDescarregamentoDocRef
            // 
            this.dtgLocaisDescarregamentoDocRef.AllowUserToAddRows = false;
            this.dtgLocaisDescarregamentoDocRef.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgLocaisDescarregamentoDocRef.AllowUserToDeleteRows = false;
            this.dtgLocaisDescarregamentoDocRef.AllowUserToResizeColumns = false;
            this.dtgLocaisDescarregamentoDocRef.AllowUserToResizeRows = false;
            this.dtgLocaisDescarregamentoDocRef.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}
