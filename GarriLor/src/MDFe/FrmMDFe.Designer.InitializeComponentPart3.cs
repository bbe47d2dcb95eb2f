/*
 * Lays out read-only grids and fields bound to MDFe data across several tabs.
 */
using FenvoVex;
using GarriLor.Padroes;
using System;

namespace GarriLor.MDFe
{
public partial class FrmMDFe : GarriLor.Padroes.FrmModeloFull
{
    private void InitializeComponentPart3()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDefault8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgLocaisDescarregamentoDocRef.AutoGenerateColumns = false;
            this.dtgLocaisDescarregamentoDocRef.AutoState_User = true;
            this.dtgLocaisDescarregamentoDocRef.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgLocaisDescarregamentoDocRef.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgLocaisDescarregamentoDocRef.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleDefault1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDefault1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDefault1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDefault1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLocaisDescarregamentoDocRef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDefault1;
            this.dtgLocaisDescarregamentoDocRef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLocaisDescarregamentoDocRef.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault2});
            this.dtgLocaisDescarregamentoDocRef.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgLocaisDescarregamentoDocRef.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLocaisDescarregamentoDocRef.DataSource = this.bdsLocaisDescarregamento;
            dataGridViewCellStyleDefault2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDefault2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleDefault2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleDefault2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLocaisDescarregamentoDocRef.DefaultCellStyle = dataGridViewCellStyleDefault2;
            this.dtgLocaisDescarregamentoDocRef.EnabledAnteriorBusca = false;
            this.dtgLocaisDescarregamentoDocRef.Location = new System.Drawing.Point(6, 19);
            this.dtgLocaisDescarregamentoDocRef.Name = "dtgLocaisDescarregamentoDocRef";
            this.dtgLocaisDescarregamentoDocRef.ReadOnly = true;
            this.dtgLocaisDescarregamentoDocRef.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLocaisDescarregamentoDocRef.RowHeadersVisible = false;
            this.dtgLocaisDescarregamentoDocRef.RowHeadersWidth = 25;
            this.dtgLocaisDescarregamentoDocRef.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgLocaisDescarregamentoDocRef.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLocaisDescarregamentoDocRef.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLocaisDescarregamentoDocRef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLocaisDescarregamentoDocRef.Size = new System.Drawing.Size(296, 230);
            this.dtgLocaisDescarregamentoDocRef.StandardTab = true;
            this.dtgLocaisDescarregamentoDocRef.TabIndex = 0;
            this.dataGridViewTextBoxColumnDefault2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "CidadeDisplay";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Cidade";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // uscInAltDelDocumentosFiscaisReferenciados
            // 
            this.uscInAltDelDocumentosFiscaisReferenciados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelDocumentosFiscaisReferenciados.AutoState_User = true;
            this.uscInAltDelDocumentosFiscaisReferenciados.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelDocumentosFiscaisReferenciados.EnabledAnteriorBusca = false;
            this.uscInAltDelDocumentosFiscaisReferenciados.Location = new System.Drawing.Point(641, 231);
            this.uscInAltDelDocumentosFiscaisReferenciados.Name = "uscInAltDelDocumentosFiscaisReferenciados";
            this.uscInAltDelDocumentosFiscaisReferenciados.Owner_User = this.dtgDocumentosFiscaisReferenciados;
            this.uscInAltDelDocumentosFiscaisReferenciados.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelDocumentosFiscaisReferenciados.TabIndex = 1;
            // 
            // dtgDocumentosFiscaisReferenciados
            // 
            this.dtgDocumentosFiscaisReferenciados.AllowUserToAddRows = false;
            this.dtgDocumentosFiscaisReferenciados.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDocumentosFiscaisReferenciados.AllowUserToResizeRows = false;
            this.dtgDocumentosFiscaisReferenciados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDocumentosFiscaisReferenciados.AutoGenerateColumns = false;
            this.dtgDocumentosFiscaisReferenciados.AutoState_User = true;
            this.dtgDocumentosFiscaisReferenciados.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDocumentosFiscaisReferenciados.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDocumentosFiscaisReferenciados.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleDefault3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDefault3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDefault3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDefault3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDocumentosFiscaisReferenciados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDefault3;
            this.dtgDocumentosFiscaisReferenciados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDocumentosFiscaisReferenciados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1});
            this.dtgDocumentosFiscaisReferenciados.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDocumentosFiscaisReferenciados.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDocumentosFiscaisReferenciados.DataSource = this.bdsDocumentosReferenciados;
            dataGridViewCellStyleDefault4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDefault4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleDefault4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleDefault4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDocumentosFiscaisReferenciados.DefaultCellStyle = dataGridViewCellStyleDefault4;
            this.dtgDocumentosFiscaisReferenciados.EnabledAnteriorBusca = false;
            this.dtgDocumentosFiscaisReferenciados.Location = new System.Drawing.Point(320, 22);
            this.dtgDocumentosFiscaisReferenciados.Name = "dtgDocumentosFiscaisReferenciados";
            this.dtgDocumentosFiscaisReferenciados.ReadOnly = true;
            this.dtgDocumentosFiscaisReferenciados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDocumentosFiscaisReferenciados.RowHeadersVisible = false;
            this.dtgDocumentosFiscaisReferenciados.RowHeadersWidth = 25;
            this.dtgDocumentosFiscaisReferenciados.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDocumentosFiscaisReferenciados.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDocumentosFiscaisReferenciados.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDocumentosFiscaisReferenciados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDocumentosFiscaisReferenciados.Size = new System.Drawing.Size(405, 205);
            this.dtgDocumentosFiscaisReferenciados.StandardTab = true;
            this.dtgDocumentosFiscaisReferenciados.TabIndex = 0;
            this.dtgDocumentosFiscaisReferenciados.AddNewItem_User += new System.EventHandler(this.dtgDocumentosFiscaisReferenciados_AddNewItem_User);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "ChaveAcesso";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Chave de Acesso";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsDocumentosReferenciados
            // 
            this.bdsDocumentosReferenciados.DataMember = "DocumentosReferenciados";
            this.bdsDocumentosReferenciados.DataSource = this.bdsLocaisDescarregamento;
            this.bdsDocumentosReferenciados.SupportsSorting_User = true;
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(320, 6);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(169, 13);
            this.labelDefault17.TabIndex = 1;
            this.labelDefault17.Text = "Documentos fiscais referenciados:";
            // 
            // tbpProdutoPredominante
            // 
            this.tbpProdutoPredominante.AutoState_User = true;
            this.tbpProdutoPredominante.BackColor = System.Drawing.Color.Transparent;
            this.tbpProdutoPredominante.Controls.Add(this.gbpxCarregamentoDescarregamento);
            this.tbpProdutoPredominante.Controls.Add(this.groupBoxDefault5);
            this.tbpProdutoPredominante.EnabledAnteriorBusca = false;
            this.tbpProdutoPredominante.Location = new System.Drawing.Point(4, 22);
            this.tbpProdutoPredominante.Name = "tbpProdutoPredominante";
            this.tbpProdutoPredominante.Size = new System.Drawing.Size(731, 261);
            this.tbpProdutoPredominante.TabIndex = 4;
            this.tbpProdutoPredominante.Text = "Produto predominante";
            this.tbpProdutoPredominante.UseVisualStyleBackColor = true;
            // 
            // gbpxCarregamentoDescarregamento
            // 
            this.gbpxCarregamentoDescarregamento.AutoState_User = true;
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.txtLongitudeDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblLongDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.mskCepDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.txtLatidudeDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblLatDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblCepDescarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.txtLongitudeCarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblLongCarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.mskCepCarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.txtLatitudeCarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblLatCarrega);
            this.gbpxCarregamentoDescarregamento.Controls.Add(this.lblCepCarrega);
            this.gbpxCarregamentoDescarregamento.EnabledAnteriorBusca = false;
            this.gbpxCarregamentoDescarregamento.Location = new System.Drawing.Point(11, 136);
            this.gbpxCarregamentoDescarregamento.Name = "gbpxCarregamentoDescarregamento";
            this.gbpxCarregamentoDescarregamento.Size = new System.Drawing.Size(708, 115);
            this.gbpxCarregamentoDescarregamento.TabIndex = 1;
            this.gbpxCarregamentoDescarregamento.TabStop = false;
            this.gbpxCarregamentoDescarregamento.Text = "Local carregamento / descarregamento";
            // 
            // txtLongitudeDescarrega
            // 
            this.txtLongitudeDescarrega.AutoState_User = true;
            this.txtLongitudeDescarrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtLongitudeDescarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.LongitudeDescarrega", true));
            this.txtLongitudeDescarrega.EnabledAnteriorBusca = false;
            this.txtLongitudeDescarrega.Location = new System.Drawing.Point(344, 84);
            this.txtLongitudeDescarrega.Name = "txtLongitudeDescarrega";
            this.txtLongitudeDescarrega.ReadOnly = true;
            this.txtLongitudeDescarrega.Size = new System.Drawing.Size(196, 20);
            this.txtLongitudeDescarrega.TabIndex = 11;
            this.txtLongitudeDescarrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtLongitudeDescarrega.ValorPadrao_User = "0";
            // 
            // lblLongDescarrega
            // 
            this.lblLongDescarrega.AutoSize = true;
            this.lblLongDescarrega.AutoState_User = true;
            this.lblLongDescarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblLongDescarrega.EnabledAnteriorBusca = false;
            this.lblLongDescarrega.Location = new System.Drawing.Point(341, 68);
            this.lblLongDescarrega.Name = "lblLongDescarrega";
            this.lblLongDescarrega.Size = new System.Drawing.Size(116, 13);
            this.lblLongDescarrega.TabIndex = 17;
            this.lblLongDescarrega.Text = "Longitude descarrega: ";
            // 
            // mskCepDescarrega
            // 
            this.mskCepDescarrega.AutoState_User = true;
            this.mskCepDescarrega.BackColor = System.Drawing.SystemColors.Control;
            this.mskCepDescarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.CepDescarrega", true));
            this.mskCepDescarrega.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsMDFe, "ProdutoPredominante.CepDescarrega", true));
            this.mskCepDescarrega.EnabledAnteriorBusca = false;
            this.mskCepDescarrega.Location = new System.Drawing.Point(19, 84);
            this.mskCepDescarrega.Mask = "99999-999";
            this.mskCepDescarrega.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.cep;
            this.mskCepDescarrega.Name = "mskCepDescarrega";
            this.mskCepDescarrega.ReadOnly = true;
            this.mskCepDescarrega.Size = new System.Drawing.Size(109, 20);
            this.mskCepDescarrega.TabIndex = 9;
            this.mskCepDescarrega.TextSemMascara_User = "";
            this.mskCepDescarrega.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxDefault1_KeyUp);
            // 
            // txtLatidudeDescarrega
            // 
            this.txtLatidudeDescarrega.AutoState_User = true;
            this.txtLatidudeDescarrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtLatidudeDescarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.LatitudeDescarrega", true));
            this.txtLatidudeDescarrega.EnabledAnteriorBusca = false;
            this.txtLatidudeDescarrega.Location = new System.Drawing.Point(156, 84);
            this.txtLatidudeDescarrega.Name = "txtLatidudeDescarrega";
            this.txtLatidudeDescarrega.ReadOnly = true;
            this.txtLatidudeDescarrega.Size = new System.Drawing.Size(168, 20);
            this.txtLatidudeDescarrega.TabIndex = 10;
            this.txtLatidudeDescarrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtLatidudeDescarrega.ValorPadrao_User = "0";
            // 
            // lblLatDescarrega
            // 
            this.lblLatDescarrega.AutoSize = true;
            this.lblLatDescarrega.AutoState_User = true;
            this.lblLatDescarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblLatDescarrega.EnabledAnteriorBusca = false;
            this.lblLatDescarrega.Location = new System.Drawing.Point(153, 68);
            this.lblLatDescarrega.Name = "lblLatDescarrega";
            this.lblLatDescarrega.Size = new System.Drawing.Size(107, 13);
            this.lblLatDescarrega.TabIndex = 14;
            this.lblLatDescarrega.Text = "Latitude descarrega: ";
            // 
            // lblCepDescarrega
            // 
            this.lblCepDescarrega.AutoSize = true;
            this.lblCepDescarrega.AutoState_User = false;
            this.lblCepDescarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblCepDescarrega.EnabledAnteriorBusca = false;
            this.lblCepDescarrega.Location = new System.Drawing.Point(16, 67);
            this.lblCepDescarrega.Name = "lblCepDescarrega";
            this.lblCepDescarrega.Size = new System.Drawing.Size(87, 13);
            this.lblCepDescarrega.TabIndex = 13;
            this.lblCepDescarrega.Text = "CEP descarrega:";
            // 
            // txtLongitudeCarrega
            // 
            this.txtLongitudeCarrega.AutoState_User = true;
            this.txtLongitudeCarrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtLongitudeCarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.LongitudeCarrega", true));
            this.txtLongitudeCarrega.EnabledAnteriorBusca = false;
            this.txtLongitudeCarrega.Location = new System.Drawing.Point(344, 36);
            this.txtLongitudeCarrega.Name = "txtLongitudeCarrega";
            this.txtLongitudeCarrega.ReadOnly = true;
            this.txtLongitudeCarrega.Size = new System.Drawing.Size(196, 20);
            this.txtLongitudeCarrega.TabIndex = 8;
            this.txtLongitudeCarrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtLongitudeCarrega.ValorPadrao_User = "0";
            // 
            // lblLongCarrega
            // 
            this.lblLongCarrega.AutoSize = true;
            this.lblLongCarrega.AutoState_User = true;
            this.lblLongCarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblLongCarrega.EnabledAnteriorBusca = false;
            this.lblLongCarrega.Location = new System.Drawing.Point(341, 19);
            this.lblLongCarrega.Name = "lblLongCarrega";
            this.lblLongCarrega.Size = new System.Drawing.Size(99, 13);
            this.lblLongCarrega.TabIndex = 11;
            this.lblLongCarrega.Text = "Longitude carrega: ";
            // 
            // mskCepCarrega
            // 
            this.mskCepCarrega.AutoState_User = true;
            this.mskCepCarrega.BackColor = System.Drawing.SystemColors.Control;
            this.mskCepCarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.CepCarrega", true));
            this.mskCepCarrega.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsMDFe, "ProdutoPredominante.CepCarrega", true));
            this.mskCepCarrega.EnabledAnteriorBusca = false;
            this.mskCepCarrega.Location = new System.Drawing.Point(19, 36);
            this.mskCepCarrega.Mask = "99999-999";
            this.mskCepCarrega.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.cep;
            this.mskCepCarrega.Name = "mskCepCarrega";
            this.mskCepCarrega.ReadOnly = true;
            this.mskCepCarrega.Size = new System.Drawing.Size(109, 20);
            this.mskCepCarrega.TabIndex = 6;
            this.mskCepCarrega.TextSemMascara_User = "";
            this.mskCepCarrega.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskCepCarrega_KeyUp_1);
            // 
            // txtLatitudeCarrega
            // 
            this.txtLatitudeCarrega.AutoState_User = true;
            this.txtLatitudeCarrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtLatitudeCarrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.LatitudeCarrega", true));
            this.txtLatitudeCarrega.EnabledAnteriorBusca = false;
            this.txtLatitudeCarrega.Location = new System.Drawing.Point(156, 36);
            this.txtLatitudeCarrega.Name = "txtLatitudeCarrega";
            this.txtLatitudeCarrega.ReadOnly = true;
            this.txtLatitudeCarrega.Size = new System.Drawing.Size(168, 20);
            this.txtLatitudeCarrega.TabIndex = 7;
            this.txtLatitudeCarrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtLatitudeCarrega.ValorPadrao_User = "0";
            // 
            // lblLatCarrega
            // 
            this.lblLatCarrega.AutoSize = true;
            this.lblLatCarrega.AutoState_User = true;
            this.lblLatCarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblLatCarrega.EnabledAnteriorBusca = false;
            this.lblLatCarrega.Location = new System.Drawing.Point(153, 19);
            this.lblLatCarrega.Name = "lblLatCarrega";
            this.lblLatCarrega.Size = new System.Drawing.Size(90, 13);
            this.lblLatCarrega.TabIndex = 2;
            this.lblLatCarrega.Text = "Latitude carrega: ";
            // 
            // lblCepCarrega
            // 
            this.lblCepCarrega.AutoSize = true;
            this.lblCepCarrega.AutoState_User = true;
            this.lblCepCarrega.BackColor = System.Drawing.Color.Transparent;
            this.lblCepCarrega.EnabledAnteriorBusca = false;
            this.lblCepCarrega.Location = new System.Drawing.Point(16, 19);
            this.lblCepCarrega.Name = "lblCepCarrega";
            this.lblCepCarrega.Size = new System.Drawing.Size(70, 13);
            this.lblCepCarrega.TabIndex = 1;
            this.lblCepCarrega.Text = "CEP carrega:";
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.txtEAN);
            this.groupBoxDefault5.Controls.Add(this.chkCargaLotacao);
            this.groupBoxDefault5.Controls.Add(this.txtCodNCM);
            this.groupBoxDefault5.Controls.Add(this.labelDefault24);
            this.groupBoxDefault5.Controls.Add(this.labelDefault22);
            this.groupBoxDefault5.Controls.Add(this.txtProdutoPredominante);
            this.groupBoxDefault5.Controls.Add(this.labelDefault21);
            this.groupBoxDefault5.Controls.Add(this.labelDefault20);
            this.groupBoxDefault5.Controls.Add(this.cbmTipoCarga);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(11, 3);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(708, 127);
            this.groupBoxDefault5.TabIndex = 0;
            this.groupBoxDefault5.TabStop = false;
            // 
            // txtEAN
            // 
            this.txtEAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEAN.AutoState_User = true;
            this.txtEAN.BackColor = System.Drawing.SystemColors.Control;
            this.txtEAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.Cean", true));
            this.txtEAN.EnabledAnteriorBusca = false;
            this.txtEAN.Location = new System.Drawing.Point(18, 83);
            this.txtEAN.MaxLength = 14;
            this.txtEAN.Name = "txtEAN";
            this.txtEAN.ReadOnly = true;
            this.txtEAN.Size = new System.Drawing.Size(112, 20);
            this.txtEAN.TabIndex = 3;
            this.txtEAN.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtEAN.ValorPadrao_User = "0";
            // 
            // chkCargaLotacao
            // 
            this.chkCargaLotacao.AutoSize = true;
            this.chkCargaLotacao.AutoState_User = true;
            this.chkCargaLotacao.BackColor = System.Drawing.Color.Transparent;
            this.chkCargaLotacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsMDFe, "ProdutoPredominante.Carga_lotacao", true));
            this.chkCargaLotacao.EnabledAnteriorBusca = false;
            this.chkCargaLotacao.Location = new System.Drawing.Point(296, 83);
            this.chkCargaLotacao.Name = "chkCargaLotacao";
            this.chkCargaLotacao.Size = new System.Drawing.Size(96, 17);
            this.chkCargaLotacao.TabIndex = 5;
            this.chkCargaLotacao.Text = "Carga Lotação";
            this.chkCargaLotacao.UseVisualStyleBackColor = false;
            this.chkCargaLotacao.CheckedChanged += new System.EventHandler(this.chkCargaLotacao_CheckedChanged_1);
            // 
            // txtCodNCM
            // 
            this.txtCodNCM.AutoState_User = true;
            this.txtCodNCM.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodNCM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.CodNcm", true));
            this.txtCodNCM.EnabledAnteriorBusca = false;
            this.txtCodNCM.Location = new System.Drawing.Point(156, 83);
            this.txtCodNCM.MaxLength = 8;
            this.txtCodNCM.Name = "txtCodNCM";
            this.txtCodNCM.ReadOnly = true;
            this.txtCodNCM.Size = new System.Drawing.Size(112, 20);
            this.txtCodNCM.TabIndex = 4;
            this.txtCodNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtCodNCM.ValorPadrao_User = "0";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(156, 67);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(34, 13);
            this.labelDefault24.TabIndex = 5;
            this.labelDefault24.Text = "NCM:";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(16, 67);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(32, 13);
            this.labelDefault22.TabIndex = 4;
            this.labelDefault22.Text = "EAN:";
            // 
            // txtProdutoPredominante
            // 
            this.txtProdutoPredominante.AutoState_User = true;
            this.txtProdutoPredominante.BackColor = System.Drawing.SystemColors.Control;
            this.txtProdutoPredominante.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMDFe, "ProdutoPredominante.ProdutoPredominante", true));
            this.txtProdutoPredominante.EnabledAnteriorBusca = false;
            this.txtProdutoPredominante.Location = new System.Drawing.Point(296, 35);
            this.txtProdutoPredominante.Name = "txtProdutoPredominante";
            this.txtProdutoPredominante.ReadOnly = true;
            this.txtProdutoPredominante.Size = new System.Drawing.Size(296, 20);
            this.txtProdutoPredominante.TabIndex = 2;
            this.txtProdutoPredominante.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NaoEditavel;
            this.txtProdutoPredominante.ValorPadrao_User = "0";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(293, 19);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(114, 13);
            this.labelDefault21.TabIndex = 2;
            this.labelDefault21.Text = "Produto predominante:";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(16, 19);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(76, 13);
            this.labelDefault20.TabIndex = 1;
            this.labelDefault20.Text = "Tipo de carga:";
            // 
            // cbmTipoCarga
            // 
            this.cbmTipoCarga.AutoState_User = true;
            this.cbmTipoCarga.BackColor = System.Drawing.SystemColors.Control;
            this.cbmTipoCarga.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsMDFe, "ProdutoPredominante.MdfeTipoCargaProdutoPredominante", true));
            this.cbmTipoCarga.DataSource = this.bdsMDFe;
            this.cbmTipoCarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbmTipoCarga.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbmTipoCarga.EnabledAnteriorBusca = false;
            this.cbmTipoCarga.FormattingEnabled = true;
            this.cbmTipoCarga.Location = new System.Drawing.Point(19, 35);
            this.cbmTipoCarga.Name = "cbmTipoCarga";
            this.cbmTipoCarga.ReadOnly_User = true;
            this.cbmTipoCarga.Size = new System.Drawing.Size(231, 21);
            this.cbmTipoCarga.TabIndex = 0;
            // 
            // tbpCiot
            // 
            this.tbpCiot.AutoState_User = true;
            this.tbpCiot.BackColor = System.Drawing.Color.Transparent;
            this.tbpCiot.Controls.Add(this.gbxCiot);
            this.tbpCiot.EnabledAnteriorBusca = false;
            this.tbpCiot.Location = new System.Drawing.Point(4, 22);
            this.tbpCiot.Name = "tbpCiot";
            this.tbpCiot.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCiot.Size = new System.Drawing.Size(731, 261);
            this.tbpCiot.TabIndex = 6;
            this.tbpCiot.Text = "CIOT";
            this.tbpCiot.UseVisualStyleBackColor = true;
            // 
            // gbxCiot
            // 
            this.gbxCiot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCiot.AutoState_User = true;
            this.gbxCiot.Controls.Add(this.dtgInfCiot);
            this.gbxCiot.Controls.Add(this.uscInAltDelCiot);
            this.gbxCiot.EnabledAnteriorBusca = false;
            this.gbxCiot.Location = new System.Drawing.Point(6, 6);
            this.gbxCiot.Name = "gbxCiot";
            this.gbxCiot.Size = new System.Drawing.Size(719, 249);
            this.gbxCiot.TabIndex = 0;
            this.gbxCiot.TabStop = false;
            this.gbxCiot.Text = "CIOT - Código Identificador da Operação de Transporte:";
            // 
            // dtgInfCiot
            // 
            this.dtgInfCiot.AllowUserToAddRows = false;
            this.dtgInfCiot.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgInfCiot.AllowUserToResizeRows = false;
            this.dtgInfCiot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgInfCiot.AutoGenerateColumns = false;
            this.dtgInfCiot.AutoState_User = true;
            this.dtgInfCiot.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgInfCiot.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgInfCiot.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleDefault5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDefault5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDefault5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDefault5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgInfCiot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDefault5;
            this.dtgInfCiot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgInfCiot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ciotDataGridViewTextBoxColumn,
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn});
            this.dtgInfCiot.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgInfCiot.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgInfCiot.DataSource = this.bdsInfCiot;
            dataGridViewCellStyleDefault6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDefault6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleDefault6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleDefault6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgInfCiot.DefaultCellStyle = dataGridViewCellStyleDefault6;
            this.dtgInfCiot.EnabledAnteriorBusca = false;
            this.dtgInfCiot.Location = new System.Drawing.Point(6, 17);
            this.dtgInfCiot.Name = "dtgInfCiot";
            this.dtgInfCiot.ReadOnly = true;
            this.dtgInfCiot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgInfCiot.RowHeadersVisible = false;
            this.dtgInfCiot.RowHeadersWidth = 25;
            this.dtgInfCiot.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgInfCiot.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgInfCiot.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgInfCiot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgInfCiot.Size = new System.Drawing.Size(707, 199);
            this.dtgInfCiot.StandardTab = true;
            this.dtgInfCiot.TabIndex = 0;
            this.dtgInfCiot.AddNewItem_User += new System.EventHandler(this.dtgInfCiot_AddNewItem_User);
            this.dtgInfCiot.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgInfCiot_RowRemoved_User);
            this.dtgInfCiot.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgInfCiot_CellValueChanged);
            // 
            // ciotDataGridViewTextBoxColumn
            // 
            this.ciotDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ciotDataGridViewTextBoxColumn.DataPropertyName = "Ciot";
            this.ciotDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ciotDataGridViewTextBoxColumn.HeaderText = "CIOT";
            this.ciotDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.ciotDataGridViewTextBoxColumn.Name = "ciotDataGridViewTextBoxColumn";
            this.ciotDataGridViewTextBoxColumn.ReadOnly = true;
            this.ciotDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cpfCnpjResponsavelCiotDataGridViewTextBoxColumn
            // 
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpjResponsavelDisplay";
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ do responsável pela geração do CIOT";
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.MaxInputLength = 18;
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.Name = "cpfCnpjResponsavelCiotDataGridViewTextBoxColumn";
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpfCnpjResponsavelCiotDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsInfCiot
            // 
            this.bdsInfCiot.DataMember = "InfCiots";
            this.bdsInfCiot.DataSource = this.bdsMDFe;
            this.bdsInfCiot.SupportsSorting_User = true;
            // 
            // uscInAltDelCiot
            // 
            this.uscInAltDelCiot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCiot.AutoState_User = true;
            this.uscInAltDelCiot.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelCiot.EnabledAnteriorBusca = false;
            this.uscInAltDelCiot.Location = new System.Drawing.Point(627, 219);
            this.uscInAltDelCiot.Name = "uscInAltDelCiot";
            this.uscInAltDelCiot.Owner_User = this.dtgInfCiot;
            this.uscInAltDelCiot.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelCiot.TabIndex = 1;
            // 
            // tbpInformacoesPagamento
            // 
            this.tbpInformacoesPagamento.AutoState_User = true;
            this.tbpInformacoesPagamento.BackColor = System.Drawing.Color.Transparent;
            this.tbpInformacoesPagamento.Controls.Add(this.gbxComponentes);
            this.tbpInformacoesPagamento.Controls.Add(this.gbxInformacoesBancarias);
            this.tbpInformacoesPagamento.Controls.Add(this.gbxResponsavel);
            this.tbpInformacoesPagamento.Controls.Add(this.gbxParcelas);
            this.tbpInformacoesPagamento.EnabledAnteriorBusca = false;
            this.tbpInformacoesPagamento.Location = new System.Drawing.Point(4, 22);
            this.tbpInformacoesPagamento.Name = "tbpInformacoesPagamento";
            this.tbpInformacoesPagamento.Size = new System.Drawing.Size(731, 261);
            this.tbpInformacoesPagamento.TabIndex = 5;
            this.tbpInformacoesPagamento.Text = "Informações de pagamento";
            this.tbpInformacoesPagamento.UseVisualStyleBackColor = true;
            // 
            // gbxComponentes
            // 
            this.gbxComponentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxComponentes.AutoState_User = true;
            this.gbxComponentes.Controls.Add(this.labelDefault30);
            this.gbxComponentes.Controls.Add(this.txtValorContrato);
            this.gbxComponentes.Controls.Add(this.dtgComponentes);
            this.gbxComponentes.Controls.Add(this.uscInAltDelComponentes);
            this.gbxComponentes.EnabledAnteriorBusca = false;
            this.gbxComponentes.Location = new System.Drawing.Point(3, 80);
            this.gbxComponentes.Name = "gbxComponentes";
            this.gbxComponentes.Size = new System.Drawing.Size(395, 178);
            this.gbxComponentes.TabIndex = 2;
            this.gbxComponentes.TabStop = false;
            this.gbxComponentes.Text = "Componentes:";
            // 
            // labelDefault30
            // 
            this.labelDefault30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(3, 153);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Size = new System.Drawing.Size(91, 13);
            this.labelDefault30.TabIndex = 11;
            this.labelDefault30.Text = "Valor do contrato:";
            // 
            // txtValorContrato
            // 
            this.txtValorContrato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtValorContrato.AutoState_User = false;
            this.txtValorContrato.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorContrato.CampoObrigatorio = true;
            this.txtValorContrato.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacoesPagamento, "ValorContrato", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorContrato.Enabled = false;
            this.txtValorContrato.EnabledAnteriorBusca = false;
            this.txtValorContrato.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorContrato.Location = new System.Drawing.Point(100, 150);
            this.txtValorContrato.Name = "txtValorContrato";
            this.txtValorContrato.ReadOnly = true;
            this.txtValorContrato.Size = new System.Drawing.Size(90, 20);
            this.txtValorContrato.TabIndex = 10;
            this.txtValorContrato.Text = "0";
            this.txtValorContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorContrato.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Double;
            this.txtValorContrato.ValorPadrao_User = "0";
            // 
            // bdsInformacoesPagamento
            // 
            this.bdsInformacoesPagamento.DataMember = "Pagamento";
            this.bdsInformacoesPagamento.DataSource = this.bdsMDFe;
            this.bdsInformacoesPagamento.SupportsSorting_User = true;
            // 
            // dtgComponentes
            // 
            this.dtgComponentes.AllowUserToAddRows = false;
            this.dtgComponentes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgComponentes.AllowUserToResizeRows = false;
            this.dtgComponentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgComponentes.AutoGenerateColumns = false;
            this.dtgComponentes.AutoState_User = true;
            this.dtgComponentes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgComponentes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgComponentes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyleDefault7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDefault7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDefault7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDefault7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgComponentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDefault7;
            this.dtgComponentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgComponentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoComponenteDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dtgComponentes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgComponentes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgComponentes.DataSource = this.bdsComponentes;
            dataGridViewCellStyleDefault8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDefault8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleDefault8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDefault8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyleDefault8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyleDefault8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgComponentes.DefaultCellStyle = dataGridViewCellStyleDefault8;
            this.dtgComponentes.EnabledAnteriorBusca = false;
            this.dtgComponentes.Location = new System.Drawing.Point(6, 17);
            this.dtgComponentes.Name = "dtgComponentes";
            this.dtgComponentes.ReadOnly = true;
            this.dtgComponentes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgComponentes.RowHeadersVisible = false;
            this.dtgComponentes.RowHeadersWidth = 25;
            this.dtgComponentes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgComponentes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgComponentes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgComponentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgComponentes.Size = new System.Drawing.Size(383, 126);
            this.dtgComponentes.StandardTab = true;
            this.dtgComponentes.TabIndex = 0;
            this.dtgComponentes.AddNewItem_User += new System.EventHandler(this.dtgComponentes_AddNewItem_User);
            this.dtgComponentes.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgComponentes_RowRemoved_User);
        }
}
}
