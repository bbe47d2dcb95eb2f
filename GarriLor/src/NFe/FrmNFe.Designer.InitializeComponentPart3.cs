/*
 * Lays out the complementary-information, billing and transport tabs, binding their grids and
 * mostly read-only fields to bdsNFe and its child sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        #region Designer
        /// <summary>
        /// bdsNFe must be created before this runs, because the bindings and child sources here
        /// capture its current reference.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(676, 91);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(37, 13);
            this.labelDefault18.TabIndex = 6;
            this.labelDefault18.Text = "IE ST:";
            this.toolTipDefault1.SetToolTip(this.labelDefault18, "Inscrição Estadual do Substituto Tributário");
            // 
            // btnLimparDestinatario
            // 
            this.btnLimparDestinatario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnLimparDestinatario.AutoState_User = false;
            this.btnLimparDestinatario.EnabledAnteriorBusca = false;
            this.btnLimparDestinatario.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLimparDestinatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparDestinatario.Location = new System.Drawing.Point(441, 12);
            this.btnLimparDestinatario.Name = "btnLimparDestinatario";
            this.btnLimparDestinatario.Size = new System.Drawing.Size(60, 23);
            this.btnLimparDestinatario.TabIndex = 6;
            this.btnLimparDestinatario.Text = "Limpar";
            this.toolTipDefault1.SetToolTip(this.btnLimparDestinatario, "Limpar Destinatário");
            this.btnLimparDestinatario.UseVisualStyleBackColor = true;
            this.btnLimparDestinatario.Click += new System.EventHandler(this.btnLimparDestinatario_Click);
            // 
            // btnInformarEnderecoEntrega
            //
            this.btnInformarEnderecoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformarEnderecoEntrega.AutoState_User = false;
            this.btnInformarEnderecoEntrega.EnabledAnteriorBusca = false;
            this.btnInformarEnderecoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnInformarEnderecoEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInformarEnderecoEntrega.Location = new System.Drawing.Point(211, 12);
            this.btnInformarEnderecoEntrega.Name = "btnInformarEnderecoEntrega";
            this.btnInformarEnderecoEntrega.Size = new System.Drawing.Size(60, 23);
            this.btnInformarEnderecoEntrega.TabIndex = 1;
            this.btnInformarEnderecoEntrega.Text = "Informar";
            this.toolTipDefault1.SetToolTip(this.btnInformarEnderecoEntrega, "Buscar Destinatário");
            this.btnInformarEnderecoEntrega.UseVisualStyleBackColor = true;
            this.btnInformarEnderecoEntrega.Click += new System.EventHandler(this.btnInformarEnderecoEntrega_Click);
            // 
            // btnLimparEnderecoEntrega
            // 
            this.btnLimparEnderecoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparEnderecoEntrega.AutoState_User = false;
            this.btnLimparEnderecoEntrega.EnabledAnteriorBusca = false;
            this.btnLimparEnderecoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLimparEnderecoEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparEnderecoEntrega.Location = new System.Drawing.Point(274, 12);
            this.btnLimparEnderecoEntrega.Name = "btnLimparEnderecoEntrega";
            this.btnLimparEnderecoEntrega.Size = new System.Drawing.Size(60, 23);
            this.btnLimparEnderecoEntrega.TabIndex = 2;
            this.btnLimparEnderecoEntrega.Text = "Limpar";
            this.toolTipDefault1.SetToolTip(this.btnLimparEnderecoEntrega, "Limpar Destinatário");
            this.btnLimparEnderecoEntrega.UseVisualStyleBackColor = true;
            this.btnLimparEnderecoEntrega.Click += new System.EventHandler(this.btnLimparEnderecoEntrega_Click);
            // 
            // lblAmbiente
            // 
            this.lblAmbiente.AutoState_User = true;
            this.lblAmbiente.BackColor = System.Drawing.Color.Transparent;
            this.lblAmbiente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "AmbienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblAmbiente.EnabledAnteriorBusca = false;
            this.lblAmbiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbiente.ForeColor = System.Drawing.Color.Red;
            this.lblAmbiente.Location = new System.Drawing.Point(6, 10);
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblAmbiente.Size = new System.Drawing.Size(88, 41);
            this.lblAmbiente.TabIndex = 1;
            this.lblAmbiente.Text = "Ambiente de Homologação";
            this.lblAmbiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAmbiente
            // 
            this.gbxAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAmbiente.AutoState_User = true;
            this.gbxAmbiente.BackColor = System.Drawing.Color.Transparent;
            this.gbxAmbiente.Controls.Add(this.lblAmbiente);
            this.gbxAmbiente.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsNFe, "IsAmbienteHomologacao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxAmbiente.EnabledAnteriorBusca = false;
            this.gbxAmbiente.Location = new System.Drawing.Point(777, 0);
            this.gbxAmbiente.Name = "gbxAmbiente";
            this.gbxAmbiente.Size = new System.Drawing.Size(99, 56);
            this.gbxAmbiente.TabIndex = 21;
            this.gbxAmbiente.TabStop = false;
            // 
            // tbpInformacoesComplementares
            // 
            this.tbpInformacoesComplementares.AutoState_User = true;
            this.tbpInformacoesComplementares.BackColor = System.Drawing.Color.Transparent;
            this.tbpInformacoesComplementares.Controls.Add(this.labelDefault66);
            this.tbpInformacoesComplementares.Controls.Add(this.dataGridViewChange1);
            this.tbpInformacoesComplementares.Controls.Add(this.labelDefault65);
            this.tbpInformacoesComplementares.Controls.Add(this.labelDefault58);
            this.tbpInformacoesComplementares.Controls.Add(this.txtInformacoesComplementares);
            this.tbpInformacoesComplementares.EnabledAnteriorBusca = false;
            this.tbpInformacoesComplementares.Location = new System.Drawing.Point(4, 22);
            this.tbpInformacoesComplementares.Name = "tbpInformacoesComplementares";
            this.tbpInformacoesComplementares.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInformacoesComplementares.Size = new System.Drawing.Size(865, 257);
            this.tbpInformacoesComplementares.TabIndex = 4;
            this.tbpInformacoesComplementares.Text = "Informações Compl.";
            this.tbpInformacoesComplementares.ToolTipText = "Informações Complementares";
            this.tbpInformacoesComplementares.UseVisualStyleBackColor = true;
            // 
            // labelDefault66
            //
            this.labelDefault66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault66.AutoSize = true;
            this.labelDefault66.AutoState_User = true;
            this.labelDefault66.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault66.EnabledAnteriorBusca = false;
            this.labelDefault66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault66.Location = new System.Drawing.Point(370, 241);
            this.labelDefault66.Name = "labelDefault66";
            this.labelDefault66.Size = new System.Drawing.Size(394, 13);
            this.labelDefault66.TabIndex = 4;
            this.labelDefault66.Text = "* Algumas informações complementares automáticas são geradas ao salvar a nota";
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewChange1.AutoState_User = false;
            this.dataGridViewChange1.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewChange1.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            chaveDataGridViewTextBoxColumn,
            valorDataGridViewTextBoxColumn2});
            this.dataGridViewChange1.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsObservacoesAutomaticas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(370, 16);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(490, 222);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 3;
            // 
            // chaveDataGridViewTextBoxColumn
            // 
            this.chaveDataGridViewTextBoxColumn.DataPropertyName = "Chave";
            this.chaveDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.chaveDataGridViewTextBoxColumn.HeaderText = "Chave";
            this.chaveDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.chaveDataGridViewTextBoxColumn.Name = "chaveDataGridViewTextBoxColumn";
            this.chaveDataGridViewTextBoxColumn.ReadOnly = true;
            this.chaveDataGridViewTextBoxColumn.Width = 63;
            // 
            // valorDataGridViewTextBoxColumn2
            // 
            this.valorDataGridViewTextBoxColumn2.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn2.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.valorDataGridViewTextBoxColumn2.Name = "valorDataGridViewTextBoxColumn2";
            this.valorDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // bdsObservacoesAutomaticas
            // 
            this.bdsObservacoesAutomaticas.DataMember = "ObservacoesAutomaticas";
            this.bdsObservacoesAutomaticas.DataSource = this.bdsNFe;
            this.bdsObservacoesAutomaticas.SupportsSorting_User = true;
            // 
            // labelDefault65
            // 
            this.labelDefault65.AutoSize = true;
            this.labelDefault65.AutoState_User = true;
            this.labelDefault65.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault65.EnabledAnteriorBusca = false;
            this.labelDefault65.Location = new System.Drawing.Point(367, 2);
            this.labelDefault65.Name = "labelDefault65";
            this.labelDefault65.Size = new System.Drawing.Size(208, 13);
            this.labelDefault65.TabIndex = 2;
            this.labelDefault65.Text = "Informações complementares automáticas:";
            // 
            // labelDefault58
            // 
            this.labelDefault58.AutoSize = true;
            this.labelDefault58.AutoState_User = true;
            this.labelDefault58.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault58.EnabledAnteriorBusca = false;
            this.labelDefault58.Location = new System.Drawing.Point(2, 2);
            this.labelDefault58.Name = "labelDefault58";
            this.labelDefault58.Size = new System.Drawing.Size(148, 13);
            this.labelDefault58.TabIndex = 2;
            this.labelDefault58.Text = "Informações complementares:";
            // 
            // txtInformacoesComplementares
            // 
            this.txtInformacoesComplementares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInformacoesComplementares.AutoState_User = true;
            this.txtInformacoesComplementares.BackColor = System.Drawing.SystemColors.Control;
            this.txtInformacoesComplementares.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "InformacoesAdicionais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesComplementares.EnabledAnteriorBusca = false;
            this.txtInformacoesComplementares.Location = new System.Drawing.Point(3, 16);
            this.txtInformacoesComplementares.Multiline = true;
            this.txtInformacoesComplementares.Name = "txtInformacoesComplementares";
            this.txtInformacoesComplementares.ReadOnly = true;
            this.txtInformacoesComplementares.Size = new System.Drawing.Size(357, 238);
            this.txtInformacoesComplementares.TabIndex = 0;
            this.txtInformacoesComplementares.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInformacoesComplementares.ValorPadrao_User = "0";
            // 
            // tbpCobranca
            // 
            this.tbpCobranca.AutoState_User = true;
            this.tbpCobranca.BackColor = System.Drawing.Color.Transparent;
            this.tbpCobranca.Controls.Add(this.gbxDuplicatas);
            this.tbpCobranca.Controls.Add(this.gbxFatura);
            this.tbpCobranca.EnabledAnteriorBusca = false;
            this.tbpCobranca.Location = new System.Drawing.Point(4, 22);
            this.tbpCobranca.Name = "tbpCobranca";
            this.tbpCobranca.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCobranca.Size = new System.Drawing.Size(865, 257);
            this.tbpCobranca.TabIndex = 3;
            this.tbpCobranca.Text = "Cobrança";
            this.tbpCobranca.UseVisualStyleBackColor = true;
            // 
            // gbxDuplicatas
            // 
            this.gbxDuplicatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDuplicatas.AutoState_User = true;
            this.gbxDuplicatas.BackColor = System.Drawing.Color.Transparent;
            this.gbxDuplicatas.Controls.Add(this.dtgDuplicatas);
            this.gbxDuplicatas.EnabledAnteriorBusca = false;
            this.gbxDuplicatas.Location = new System.Drawing.Point(342, 6);
            this.gbxDuplicatas.Name = "gbxDuplicatas";
            this.gbxDuplicatas.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxDuplicatas.Size = new System.Drawing.Size(517, 246);
            this.gbxDuplicatas.TabIndex = 1;
            this.gbxDuplicatas.TabStop = false;
            this.gbxDuplicatas.Text = "Duplicatas:";
            // 
            // dtgDuplicatas
            // 
            this.dtgDuplicatas.AllowUserToAddRows = false;
            this.dtgDuplicatas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDuplicatas.AllowUserToResizeRows = false;
            this.dtgDuplicatas.AutoGenerateColumns = false;
            this.dtgDuplicatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgDuplicatas.AutoState_User = true;
            this.dtgDuplicatas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDuplicatas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDuplicatas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDuplicatas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDuplicatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgDuplicatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDuplicatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nroDuplicataDataGridViewTextBoxColumn,
            this.dtVencDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dtgDuplicatas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDuplicatas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDuplicatas.DataSource = this.bdsDuplicatas;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDuplicatas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDuplicatas.EnabledAnteriorBusca = false;
            this.dtgDuplicatas.Location = new System.Drawing.Point(7, 15);
            this.dtgDuplicatas.Name = "dtgDuplicatas";
            this.dtgDuplicatas.ReadOnly = true;
            this.dtgDuplicatas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDuplicatas.RowHeadersWidth = 25;
            this.dtgDuplicatas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDuplicatas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDuplicatas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDuplicatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDuplicatas.Size = new System.Drawing.Size(503, 224);
            this.dtgDuplicatas.StandardTab = true;
            this.dtgDuplicatas.TabIndex = 0;
            this.dtgDuplicatas.AddNewItem_User += new System.EventHandler(this.dtgDuplicatas_AddNewItem_User);
            this.dtgDuplicatas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDuplicatas_RowRemoving_User);
            // 
            // nroDuplicataDataGridViewTextBoxColumn
            // 
            this.nroDuplicataDataGridViewTextBoxColumn.DataPropertyName = "NroDuplicata";
            this.nroDuplicataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nroDuplicataDataGridViewTextBoxColumn.HeaderText = "Número";
            this.nroDuplicataDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nroDuplicataDataGridViewTextBoxColumn.Name = "nroDuplicataDataGridViewTextBoxColumn";
            this.nroDuplicataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtVencDataGridViewTextBoxColumn
            // 
            this.dtVencDataGridViewTextBoxColumn.DataPropertyName = "DtVenc";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dtVencDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtVencDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dtVencDataGridViewTextBoxColumn.HeaderText = "Dt. Venc.";
            this.dtVencDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dtVencDataGridViewTextBoxColumn.Name = "dtVencDataGridViewTextBoxColumn";
            this.dtVencDataGridViewTextBoxColumn.ReadOnly = true;
            this.dtVencDataGridViewTextBoxColumn.ToolTipText = "Data de vencimento";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gbxFatura
            // 
            this.gbxFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxFatura.AutoState_User = true;
            this.gbxFatura.BackColor = System.Drawing.Color.Transparent;
            this.gbxFatura.Controls.Add(this.txtValorLiquidoCobranca);
            this.gbxFatura.Controls.Add(this.txtValorDescontoCobranca);
            this.gbxFatura.Controls.Add(this.txtValorOriginalCobranca);
            this.gbxFatura.Controls.Add(this.txtNumeroCobranca);
            this.gbxFatura.Controls.Add(this.labelDefault38);
            this.gbxFatura.Controls.Add(this.labelDefault37);
            this.gbxFatura.Controls.Add(this.labelDefault36);
            this.gbxFatura.Controls.Add(this.labelDefault35);
            this.gbxFatura.EnabledAnteriorBusca = false;
            this.gbxFatura.Location = new System.Drawing.Point(6, 6);
            this.gbxFatura.Name = "gbxFatura";
            this.gbxFatura.Size = new System.Drawing.Size(330, 246);
            this.gbxFatura.TabIndex = 0;
            this.gbxFatura.TabStop = false;
            this.gbxFatura.Text = "Fatura:";
            // 
            // txtValorLiquidoCobranca
            // 
            this.txtValorLiquidoCobranca.AutoState_User = true;
            this.txtValorLiquidoCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorLiquidoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorLiquidoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorLiquidoCobranca.EnabledAnteriorBusca = false;
            this.txtValorLiquidoCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtValorLiquidoCobranca.Location = new System.Drawing.Point(220, 86);
            this.txtValorLiquidoCobranca.Name = "txtValorLiquidoCobranca";
            this.txtValorLiquidoCobranca.ReadOnly = true;
            this.txtValorLiquidoCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorLiquidoCobranca.TabIndex = 3;
            this.txtValorLiquidoCobranca.Text = "0";
            this.txtValorLiquidoCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorLiquidoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtValorLiquidoCobranca.ValorPadrao_User = "0";
            // 
            // txtValorDescontoCobranca
            // 
            this.txtValorDescontoCobranca.AutoState_User = true;
            this.txtValorDescontoCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorDescontoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorDescontoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorDescontoCobranca.EnabledAnteriorBusca = false;
            this.txtValorDescontoCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtValorDescontoCobranca.Location = new System.Drawing.Point(117, 86);
            this.txtValorDescontoCobranca.Name = "txtValorDescontoCobranca";
            this.txtValorDescontoCobranca.ReadOnly = true;
            this.txtValorDescontoCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorDescontoCobranca.TabIndex = 2;
            this.txtValorDescontoCobranca.Text = "0";
            this.txtValorDescontoCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDescontoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtValorDescontoCobranca.ValorPadrao_User = "0";
            // 
            // txtValorOriginalCobranca
            // 
            this.txtValorOriginalCobranca.AutoState_User = true;
            this.txtValorOriginalCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorOriginalCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorOriginalCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOriginalCobranca.EnabledAnteriorBusca = false;
            this.txtValorOriginalCobranca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtValorOriginalCobranca.Location = new System.Drawing.Point(14, 86);
            this.txtValorOriginalCobranca.Name = "txtValorOriginalCobranca";
            this.txtValorOriginalCobranca.ReadOnly = true;
            this.txtValorOriginalCobranca.Size = new System.Drawing.Size(97, 20);
            this.txtValorOriginalCobranca.TabIndex = 1;
            this.txtValorOriginalCobranca.Text = "0";
            this.txtValorOriginalCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOriginalCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtValorOriginalCobranca.ValorPadrao_User = "0";
            // 
            // txtNumeroCobranca
            // 
            this.txtNumeroCobranca.AutoState_User = true;
            this.txtNumeroCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "NumeroFaturaCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroCobranca.EnabledAnteriorBusca = false;
            this.txtNumeroCobranca.Location = new System.Drawing.Point(14, 47);
            this.txtNumeroCobranca.Name = "txtNumeroCobranca";
            this.txtNumeroCobranca.ReadOnly = true;
            this.txtNumeroCobranca.Size = new System.Drawing.Size(200, 20);
            this.txtNumeroCobranca.TabIndex = 0;
            this.txtNumeroCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroCobranca.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(219, 72);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(86, 13);
            this.labelDefault38.TabIndex = 3;
            this.labelDefault38.Text = "Valor líquido R$:";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(116, 72);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(73, 13);
            this.labelDefault37.TabIndex = 2;
            this.labelDefault37.Text = "Desconto R$:";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(13, 72);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(87, 13);
            this.labelDefault36.TabIndex = 1;
            this.labelDefault36.Text = "Valor original R$:";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(13, 33);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(47, 13);
            this.labelDefault35.TabIndex = 0;
            this.labelDefault35.Text = "Número:";
            // 
            // tbpTransporte
            // 
            this.tbpTransporte.AutoState_User = true;
            this.tbpTransporte.BackColor = System.Drawing.Color.Transparent;
            this.tbpTransporte.Controls.Add(this.gbxModalidadeFrete);
            this.tbpTransporte.Controls.Add(this.gbxVolumes);
            this.tbpTransporte.Controls.Add(this.gbxTransportadora);
            this.tbpTransporte.Controls.Add(this.pnlVeiculo);
            this.tbpTransporte.EnabledAnteriorBusca = false;
            this.tbpTransporte.Location = new System.Drawing.Point(4, 22);
            this.tbpTransporte.Name = "tbpTransporte";
            this.tbpTransporte.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTransporte.Size = new System.Drawing.Size(865, 257);
            this.tbpTransporte.TabIndex = 2;
            this.tbpTransporte.Text = "Transporte";
            this.tbpTransporte.UseVisualStyleBackColor = true;
            // 
            // gbxModalidadeFrete
            // 
            this.gbxModalidadeFrete.AutoState_User = true;
            this.gbxModalidadeFrete.BackColor = System.Drawing.Color.Transparent;
            this.gbxModalidadeFrete.Controls.Add(this.cmbModalidadeFrete);
            this.gbxModalidadeFrete.EnabledAnteriorBusca = false;
            this.gbxModalidadeFrete.Location = new System.Drawing.Point(6, 6);
            this.gbxModalidadeFrete.Name = "gbxModalidadeFrete";
            this.gbxModalidadeFrete.Size = new System.Drawing.Size(259, 56);
            this.gbxModalidadeFrete.TabIndex = 0;
            this.gbxModalidadeFrete.TabStop = false;
            this.gbxModalidadeFrete.Text = "Modalidade do frete:";
            // 
            // cmbModalidadeFrete
            // 
            this.cmbModalidadeFrete.AutoState_User = true;
            this.cmbModalidadeFrete.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModalidadeFrete.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "ModalidadeFreteTransporte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModalidadeFrete.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeFrete.DropDownWidth = 260;
            this.cmbModalidadeFrete.EnabledAnteriorBusca = false;
            this.cmbModalidadeFrete.FormattingEnabled = true;
            this.cmbModalidadeFrete.Location = new System.Drawing.Point(7, 21);
            this.cmbModalidadeFrete.Name = "cmbModalidadeFrete";
            this.cmbModalidadeFrete.ReadOnly_User = true;
            this.cmbModalidadeFrete.Size = new System.Drawing.Size(243, 21);
            this.cmbModalidadeFrete.TabIndex = 0;
            // 
            // gbxVolumes
            // 
            this.gbxVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVolumes.AutoState_User = true;
            this.gbxVolumes.BackColor = System.Drawing.Color.Transparent;
            this.gbxVolumes.Controls.Add(this.txtSaldoProdutosVolumes);
            this.gbxVolumes.Controls.Add(this.labelDefault41);
            this.gbxVolumes.Controls.Add(this.txtTotalPesoVolumes);
            this.gbxVolumes.Controls.Add(this.labelDefault40);
            this.gbxVolumes.Controls.Add(this.txtTotalPesoProdutos);
            this.gbxVolumes.Controls.Add(this.labelDefault31);
            this.gbxVolumes.Controls.Add(this.dtgVolumes);
            this.gbxVolumes.EnabledAnteriorBusca = false;
            this.gbxVolumes.Location = new System.Drawing.Point(271, 6);
            this.gbxVolumes.Name = "gbxVolumes";
            this.gbxVolumes.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.gbxVolumes.Size = new System.Drawing.Size(588, 245);
            this.gbxVolumes.TabIndex = 3;
            this.gbxVolumes.TabStop = false;
            this.gbxVolumes.Text = "Volumes:";
            // 
            // txtSaldoProdutosVolumes
            // 
            this.txtSaldoProdutosVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSaldoProdutosVolumes.AutoState_User = false;
            this.txtSaldoProdutosVolumes.BackColor = System.Drawing.SystemColors.Control;
            this.txtSaldoProdutosVolumes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "SaldoVolumes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSaldoProdutosVolumes.EnabledAnteriorBusca = false;
            this.txtSaldoProdutosVolumes.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtSaldoProdutosVolumes.Location = new System.Drawing.Point(425, 219);
            this.txtSaldoProdutosVolumes.Name = "txtSaldoProdutosVolumes";
            this.txtSaldoProdutosVolumes.ReadOnly = true;
            this.txtSaldoProdutosVolumes.Size = new System.Drawing.Size(81, 20);
            this.txtSaldoProdutosVolumes.TabIndex = 18;
            this.txtSaldoProdutosVolumes.TabStop = false;
            this.txtSaldoProdutosVolumes.Text = "0";
            this.txtSaldoProdutosVolumes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaldoProdutosVolumes.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtSaldoProdutosVolumes.ValorPadrao_User = "0";
            // 
            // labelDefault41
            // 
            this.labelDefault41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(360, 222);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(59, 13);
            this.labelDefault41.TabIndex = 17;
            this.labelDefault41.Text = "Saldo (Kg):";
            // 
            // txtTotalPesoVolumes
            // 
            this.txtTotalPesoVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalPesoVolumes.AutoState_User = false;
            this.txtTotalPesoVolumes.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPesoVolumes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "TotalPesoVolumes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtTotalPesoVolumes.EnabledAnteriorBusca = false;
            this.txtTotalPesoVolumes.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtTotalPesoVolumes.Location = new System.Drawing.Point(287, 219);
            this.txtTotalPesoVolumes.Name = "txtTotalPesoVolumes";
            this.txtTotalPesoVolumes.ReadOnly = true;
            this.txtTotalPesoVolumes.Size = new System.Drawing.Size(66, 20);
            this.txtTotalPesoVolumes.TabIndex = 16;
            this.txtTotalPesoVolumes.TabStop = false;
            this.txtTotalPesoVolumes.Text = "0";
            this.txtTotalPesoVolumes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPesoVolumes.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtTotalPesoVolumes.ValorPadrao_User = "0";
            // 
            // labelDefault40
            // 
            this.labelDefault40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(183, 222);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(98, 13);
            this.labelDefault40.TabIndex = 15;
            this.labelDefault40.Text = "Peso volumes (Kg):";
            // 
            // txtTotalPesoProdutos
            //
            this.txtTotalPesoProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalPesoProdutos.AutoState_User = false;
            this.txtTotalPesoProdutos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPesoProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "TotalPesoProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalPesoProdutos.EnabledAnteriorBusca = false;
            this.txtTotalPesoProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum_;
            this.txtTotalPesoProdutos.Location = new System.Drawing.Point(110, 219);
            this.txtTotalPesoProdutos.Name = "txtTotalPesoProdutos";
            this.txtTotalPesoProdutos.ReadOnly = true;
            this.txtTotalPesoProdutos.Size = new System.Drawing.Size(66, 20);
            this.txtTotalPesoProdutos.TabIndex = 14;
            this.txtTotalPesoProdutos.TabStop = false;
            this.txtTotalPesoProdutos.Text = "0";
            this.txtTotalPesoProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPesoProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtTotalPesoProdutos.ValorPadrao_User = "0";
            // 
            // labelDefault31
            // 
            this.labelDefault31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(4, 222);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(100, 13);
            this.labelDefault31.TabIndex = 13;
            this.labelDefault31.Text = "Peso produtos (Kg):";
            // 
            // dtgVolumes
            // 
            this.dtgVolumes.AllowUserToAddRows = false;
            this.dtgVolumes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgVolumes.AllowUserToResizeRows = false;
            this.dtgVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVolumes.AutoGenerateColumns = false;
            this.dtgVolumes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgVolumes.AutoState_User = true;
            this.dtgVolumes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgVolumes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgVolumes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgVolumes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVolumes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgVolumes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVolumes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QtdVolumeDtgVolumes,
            this.especieDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.numeracaoDataGridViewTextBoxColumn,
            this.pesoLiqDataGridViewTextBoxColumn,
            this.pesoBrutoDataGridViewTextBoxColumn});
            this.dtgVolumes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgVolumes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgVolumes.DataSource = this.bdsVolumes;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVolumes.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgVolumes.EnabledAnteriorBusca = false;
            this.dtgVolumes.Location = new System.Drawing.Point(7, 15);
            this.dtgVolumes.Name = "dtgVolumes";
            this.dtgVolumes.ReadOnly = true;
            this.dtgVolumes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVolumes.RowHeadersWidth = 25;
            this.dtgVolumes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgVolumes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgVolumes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgVolumes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVolumes.Size = new System.Drawing.Size(574, 200);
            this.dtgVolumes.StandardTab = true;
            this.dtgVolumes.TabIndex = 0;
            this.dtgVolumes.AddNewItem_User += new System.EventHandler(this.dtgVolumes_AddNewItem_User);
            this.dtgVolumes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgVolumes_RowRemoving_User);
            this.dtgVolumes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVolumes_CellValueChanged);
            // 
            // QtdVolumeDtgVolumes
            //
            this.QtdVolumeDtgVolumes.DataPropertyName = "Qtd";
            this.QtdVolumeDtgVolumes.ExportarParaExcel = true;
            this.QtdVolumeDtgVolumes.HeaderText = "Qtd.";
            this.QtdVolumeDtgVolumes.MinimumWidth = 6;
            this.QtdVolumeDtgVolumes.Name = "QtdVolumeDtgVolumes";
            this.QtdVolumeDtgVolumes.ReadOnly = true;
            this.QtdVolumeDtgVolumes.ToolTipText = "Quantidade";
            // 
            // especieDataGridViewTextBoxColumn
            // 
            this.especieDataGridViewTextBoxColumn.DataPropertyName = "Especie";
            this.especieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.especieDataGridViewTextBoxColumn.HeaderText = "Espécie";
            this.especieDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.especieDataGridViewTextBoxColumn.Name = "especieDataGridViewTextBoxColumn";
            this.especieDataGridViewTextBoxColumn.ReadOnly = true;
        }
        #endregion
    }
}
