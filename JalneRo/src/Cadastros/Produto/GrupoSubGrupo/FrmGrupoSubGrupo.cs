/*
 * Builds the form's layout. The group box at the top binds code, description, detailed description
 * and the inactive flag to bdsGrupos. The read-only subgroup grid below reads bdsSubGrupos, which
 * is chained to bdsGrupos through its SubGrupos member, so the grid follows whichever group is
 * current. It also hooks the grid's add and update events and the search form's selection event to
 * handlers in the other partial, and sets frmGrupoSubGrupoBusca as the form's search form.
 */
using JalneRo.Administrativo.Usuario;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    public partial class FrmGrupoSubGrupo : Padroes.FrmModeloFull
    {
        #region Designer
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoGrupo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewChange dtgSubGrupos;
        /// <summary>
        /// Holds the ClsGrupoFull being shown; the header fields and bdsSubGrupos both hang off it,
        /// so replacing its DataSource refreshes the whole form.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsGrupos;
        /// <summary>
        /// Exposes the current group's SubGrupos list to the grid; adding through it adds to that
        /// list.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsSubGrupos;
        private FrmGrupoSubGrupoBusca frmGrupoSubGrupoBusca;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoesDtg;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoDetalhada;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoDetalhada;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PontoImpressaoPedidoAtendimentoDisplay;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Inativo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container that owns both binding sources before the base cleanup; when
        /// disposing is false only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sizes and positions set here assume the detailed-description row is visible;
        /// TrataOpcoesByAmbientes shrinks them at run time, so layout edits here must be matched
        /// there.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoDetalhada = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsGrupos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoGrupo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgSubGrupos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoDetalhada = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PontoImpressaoPedidoAtendimentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Inativo = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.cmsOpcoesDtg = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.bdsSubGrupos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmGrupoSubGrupoBusca = new JalneRo.Cadastros.Produto.GrupoSubGrupo.FrmGrupoSubGrupoBusca();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupos)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 360);
            this.pnlDefault.Size = new System.Drawing.Size(534, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoDetalhada);
            this.groupBoxDefault1.Controls.Add(this.chkInativo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoGrupo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(521, 136);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Grupo:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 58);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(108, 13);
            this.labelDefault3.TabIndex = 7;
            this.labelDefault3.Text = "Descrição detalhada:";
            // 
            // txtDescricaoDetalhada
            // 
            this.txtDescricaoDetalhada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoDetalhada.AutoState_User = true;
            this.txtDescricaoDetalhada.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoDetalhada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsGrupos, "DescricaoDetalhada", true));
            this.txtDescricaoDetalhada.EnabledAnteriorBusca = false;
            this.txtDescricaoDetalhada.Location = new System.Drawing.Point(11, 74);
            this.txtDescricaoDetalhada.Multiline = true;
            this.txtDescricaoDetalhada.Name = "txtDescricaoDetalhada";
            this.txtDescricaoDetalhada.ReadOnly = true;
            this.txtDescricaoDetalhada.Size = new System.Drawing.Size(502, 46);
            this.txtDescricaoDetalhada.TabIndex = 8;
            this.txtDescricaoDetalhada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtDescricaoDetalhada.ValorPadrao_User = "0";
            // 
            // bdsGrupos
            // 
            this.bdsGrupos.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsGrupos.SupportsSorting_User = true;
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsGrupos, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(455, 35);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 4;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(122, 17);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // txtDescricaoGrupo
            // 
            this.txtDescricaoGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoGrupo.AutoState_User = true;
            this.txtDescricaoGrupo.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoGrupo.CampoObrigatorio = true;
            this.txtDescricaoGrupo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsGrupos, "Descricao", true));
            this.txtDescricaoGrupo.EnabledAnteriorBusca = false;
            this.txtDescricaoGrupo.Location = new System.Drawing.Point(125, 33);
            this.txtDescricaoGrupo.Name = "txtDescricaoGrupo";
            this.txtDescricaoGrupo.ReadOnly = true;
            this.txtDescricaoGrupo.Size = new System.Drawing.Size(324, 20);
            this.txtDescricaoGrupo.TabIndex = 3;
            this.txtDescricaoGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtDescricaoGrupo.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsGrupos, "Codigo", true));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(11, 33);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(105, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.dtgSubGrupos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 142);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(521, 212);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Subgrupos:";
            // 
            // dtgSubGrupos
            // 
            this.dtgSubGrupos.AllowUserToAddRows = false;
            this.dtgSubGrupos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgSubGrupos.AllowUserToResizeRows = false;
            this.dtgSubGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgSubGrupos.AutoGenerateColumns = false;
            this.dtgSubGrupos.AutoState_User = false;
            this.dtgSubGrupos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgSubGrupos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgSubGrupos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgSubGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgSubGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgSubGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.DescricaoDetalhada,
            this.PontoImpressaoPedidoAtendimentoDisplay,
            this.Inativo});
            this.dtgSubGrupos.ContextMenuStrip = this.cmsOpcoesDtg;
            this.dtgSubGrupos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgSubGrupos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgSubGrupos.DataSource = this.bdsSubGrupos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgSubGrupos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgSubGrupos.EnabledAnteriorBusca = false;
            this.dtgSubGrupos.Location = new System.Drawing.Point(11, 19);
            this.dtgSubGrupos.Name = "dtgSubGrupos";
            this.dtgSubGrupos.ReadOnly = true;
            this.dtgSubGrupos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgSubGrupos.RowHeadersWidth = 25;
            this.dtgSubGrupos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgSubGrupos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgSubGrupos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgSubGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgSubGrupos.Size = new System.Drawing.Size(501, 182);
            this.dtgSubGrupos.StandardTab = true;
            this.dtgSubGrupos.TabIndex = 0;
            this.dtgSubGrupos.TrataEventosCheckBoxCell_User = true;
            this.dtgSubGrupos.AddNewItem_User += new System.EventHandler(this.dtgSubGrupos_AddNewItem_User);
            this.dtgSubGrupos.UpdateItem_User += new System.EventHandler(this.dtgSubGrupos_UpdateItem_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DescricaoDetalhada
            // 
            this.DescricaoDetalhada.DataPropertyName = "DescricaoDetalhada";
            this.DescricaoDetalhada.ExportarParaExcel = true;
            this.DescricaoDetalhada.HeaderText = "Desc. detalhada";
            this.DescricaoDetalhada.Name = "DescricaoDetalhada";
            this.DescricaoDetalhada.ReadOnly = true;
            this.DescricaoDetalhada.Width = 108;
            // 
            // PontoImpressaoPedidoAtendimentoDisplay
            // 
            this.PontoImpressaoPedidoAtendimentoDisplay.DataPropertyName = "PontoImpressaoPedidoAtendimentoDisplay";
            this.PontoImpressaoPedidoAtendimentoDisplay.ExportarParaExcel = true;
            this.PontoImpressaoPedidoAtendimentoDisplay.HeaderText = "Ponto impressão";
            this.PontoImpressaoPedidoAtendimentoDisplay.Name = "PontoImpressaoPedidoAtendimentoDisplay";
            this.PontoImpressaoPedidoAtendimentoDisplay.ReadOnly = true;
            this.PontoImpressaoPedidoAtendimentoDisplay.Width = 108;
            // 
            // Inativo
            // 
            this.Inativo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Inativo.DataPropertyName = "Inativo";
            this.Inativo.ExportarParaExcel = true;
            this.Inativo.HeaderText = "Inativo";
            this.Inativo.Name = "Inativo";
            this.Inativo.ReadOnly = true;
            this.Inativo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Inativo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Inativo.Width = 64;
            // 
            // cmsOpcoesDtg
            // 
            this.cmsOpcoesDtg.Name = "cmsOpçcoesDtg";
            this.cmsOpcoesDtg.Size = new System.Drawing.Size(145, 32);
            // 
            // bdsSubGrupos
            // 
            this.bdsSubGrupos.DataMember = "SubGrupos";
            this.bdsSubGrupos.DataSource = this.bdsGrupos;
            this.bdsSubGrupos.SupportsSorting_User = true;
            // 
            // frmGrupoSubGrupoBusca
            // 
            this.frmGrupoSubGrupoBusca.AbreFiltrado_User = true;
            this.frmGrupoSubGrupoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmGrupoSubGrupoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmGrupoSubGrupoBusca.ClientSize = new System.Drawing.Size(507, 300);
            this.frmGrupoSubGrupoBusca.FrmModeloBusca = null;
            this.frmGrupoSubGrupoBusca.FrmOwner = this;
            this.frmGrupoSubGrupoBusca.HelpKeyword_User = null;
            this.frmGrupoSubGrupoBusca.KeyPreview = true;
            this.frmGrupoSubGrupoBusca.Location = new System.Drawing.Point(411, 248);
            this.frmGrupoSubGrupoBusca.MinimumSize = new System.Drawing.Size(465, 338);
            this.frmGrupoSubGrupoBusca.Name = "frmGrupoSubGrupoBusca";
            this.frmGrupoSubGrupoBusca.ShowIcon = false;
            this.frmGrupoSubGrupoBusca.ShowInTaskbar = false;
            this.frmGrupoSubGrupoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmGrupoSubGrupoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmGrupoSubGrupoBusca.Text = "Busca de Grupos e Sub Grupos";
            this.frmGrupoSubGrupoBusca.Visible = false;
            this.frmGrupoSubGrupoBusca.btnInAltClick_user += new System.EventHandler(this.frmGrupoSubGrupoBusca_btnInAltClick_user);
            // 
            // FrmGrupoSubGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 390);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.FrmModeloBusca = this.frmGrupoSubGrupoBusca;
            this.HelpKeyword_User = "GruposSubgrupos.html";
            this.MinimumSize = new System.Drawing.Size(550, 400);
            this.Name = "FrmGrupoSubGrupo";
            this.Text = "Grupo / Subgrupo";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupos)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer

        #region Atributos
        #endregion Atributos

        #region Construtores
        #endregion Construtores

        #region Propriedades
        #endregion Propriedades

        #region Metodos

        #region private
        #endregion private
        #region Protected
        #endregion Protected
        #region Public
        #endregion Public
        #endregion Metodos

        #region Eventos
        #endregion Eventos
    }
}
