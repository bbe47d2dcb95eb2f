namespace JalneRo.Comercial.Caixa.FinalizarAtendimentos {
    partial class FrmFinalizarAtendimentos {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlComandas = new FenvoVex.Componentes.PanelDefault();
            this.lblNenhumAtendimentoAberto = new FenvoVex.Componentes.LabelDefault();
            this.gbxSeparador = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgAtendimentos = new FenvoVex.Componentes.DataGridViewChange();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalAtendimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsAtendimentos = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmImprimirConferenciaAtendimento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblAdicionarAtendimento = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbFinalizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmComandasAbertas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMesas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmJuntar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmFinalizarComNFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlComandas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAtendimentos)).BeginInit();
            this.cmsAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.Location = new System.Drawing.Point(0, 318);
            this.pnlDefault.Size = new System.Drawing.Size(534, 40);
            // 
            // pnlComandas
            // 
            this.pnlComandas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlComandas.AutoState_User = true;
            this.pnlComandas.BackColor = System.Drawing.Color.White;
            this.pnlComandas.Controls.Add(this.lblNenhumAtendimentoAberto);
            this.pnlComandas.Controls.Add(this.gbxSeparador);
            this.pnlComandas.Controls.Add(this.dtgAtendimentos);
            this.pnlComandas.Controls.Add(this.lblAdicionarAtendimento);
            this.pnlComandas.EnabledAnteriorBusca = false;
            this.pnlComandas.Location = new System.Drawing.Point(12, 10);
            this.pnlComandas.Name = "pnlComandas";
            this.pnlComandas.Size = new System.Drawing.Size(509, 286);
            this.pnlComandas.TabIndex = 18;
            // 
            // lblNenhumAtendimentoAberto
            // 
            this.lblNenhumAtendimentoAberto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNenhumAtendimentoAberto.AutoState_User = true;
            this.lblNenhumAtendimentoAberto.BackColor = System.Drawing.Color.Transparent;
            this.lblNenhumAtendimentoAberto.EnabledAnteriorBusca = false;
            this.lblNenhumAtendimentoAberto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNenhumAtendimentoAberto.ForeColor = System.Drawing.Color.DimGray;
            this.lblNenhumAtendimentoAberto.Location = new System.Drawing.Point(101, 62);
            this.lblNenhumAtendimentoAberto.Name = "lblNenhumAtendimentoAberto";
            this.lblNenhumAtendimentoAberto.Size = new System.Drawing.Size(307, 163);
            this.lblNenhumAtendimentoAberto.TabIndex = 3;
            this.lblNenhumAtendimentoAberto.Text = "Informe as <tipo atendimento> a serem finalizadas";
            this.lblNenhumAtendimentoAberto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNenhumAtendimentoAberto.Visible = false;
            // 
            // gbxSeparador
            // 
            this.gbxSeparador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxSeparador.AutoState_User = true;
            this.gbxSeparador.BackColor = System.Drawing.Color.DarkGray;
            this.gbxSeparador.EnabledAnteriorBusca = false;
            this.gbxSeparador.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxSeparador.Location = new System.Drawing.Point(51, 249);
            this.gbxSeparador.Name = "gbxSeparador";
            this.gbxSeparador.Size = new System.Drawing.Size(408, 1);
            this.gbxSeparador.TabIndex = 2;
            this.gbxSeparador.TabStop = false;
            // 
            // dtgAtendimentos
            // 
            this.dtgAtendimentos.AllowUserToAddRows = false;
            this.dtgAtendimentos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgAtendimentos.AllowUserToResizeRows = false;
            this.dtgAtendimentos.AutoGenerateColumns = false;
            this.dtgAtendimentos.AutoState_User = true;
            this.dtgAtendimentos.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            this.dtgAtendimentos.BackgroundColor = System.Drawing.Color.White;
            this.dtgAtendimentos.Border_User = false;
            this.dtgAtendimentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgAtendimentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgAtendimentos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgAtendimentos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAtendimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAtendimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAtendimentos.ColumnHeadersVisible = false;
            this.dtgAtendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayDataGridViewTextBoxColumn,
            this.valorTotalAtendimentoDataGridViewTextBoxColumn});
            this.dtgAtendimentos.ContextMenuStrip = this.cmsAtendimentos;
            this.dtgAtendimentos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            this.dtgAtendimentos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            this.dtgAtendimentos.DataSource = this.bdsItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(56, 56, 57);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(56, 56, 57);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAtendimentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgAtendimentos.EnabledAnteriorBusca = false;
            this.dtgAtendimentos.Location = new System.Drawing.Point(0, 0);
            this.dtgAtendimentos.Name = "dtgAtendimentos";
            this.dtgAtendimentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgAtendimentos.RowHeadersVisible = false;
            this.dtgAtendimentos.RowHeadersWidth = 25;
            this.dtgAtendimentos.RowTemplate.Height = 36;
            this.dtgAtendimentos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            this.dtgAtendimentos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            this.dtgAtendimentos.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtgAtendimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgAtendimentos.Size = new System.Drawing.Size(509, 245);
            this.dtgAtendimentos.StandardTab = true;
            this.dtgAtendimentos.TabIndex = 4;
            this.dtgAtendimentos.UpdateItem_User += new System.EventHandler(this.dtgAtendimentos_UpdateItem_User);
            this.dtgAtendimentos.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgAtendimentos_RowRemoved_User);
            this.dtgAtendimentos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgAtendimentos_RowRemoving_User);
            this.dtgAtendimentos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgAtendimentos_CellPainting);
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Display";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorTotalAtendimentoDataGridViewTextBoxColumn
            // 
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.DataPropertyName = "ValorTotalAtendimento";
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.HeaderText = "ValorTotalAtendimento";
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.Name = "valorTotalAtendimentoDataGridViewTextBoxColumn";
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.Width = 5;
            // 
            // cmsAtendimentos
            // 
            this.cmsAtendimentos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImprimirConferenciaAtendimento});
            this.cmsAtendimentos.Name = "cmsAtendimentos";
            this.cmsAtendimentos.Size = new System.Drawing.Size(336, 54);
            this.cmsAtendimentos.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAtendimentos_Opening);
            // 
            // tsmImprimirConferenciaAtendimento
            // 
            this.tsmImprimirConferenciaAtendimento.Name = "tsmImprimirConferenciaAtendimento";
            this.tsmImprimirConferenciaAtendimento.Size = new System.Drawing.Size(335, 22);
            this.tsmImprimirConferenciaAtendimento.Text = "Imprimir Conferência de {Mesa/Conta de Cliente}";
            this.tsmImprimirConferenciaAtendimento.Click += new System.EventHandler(this.tsmImprimirConferenciaAtendimento_Click);
            // 
            // bdsItem
            // 
            this.bdsItem.DataSource = typeof(ClsFinalizarAtendimentoItem);
            this.bdsItem.SupportsSorting_User = true;
            // 
            // lblAdicionarAtendimento
            // 
            this.lblAdicionarAtendimento.AutoState_User = true;
            this.lblAdicionarAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.lblAdicionarAtendimento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAdicionarAtendimento.EnabledAnteriorBusca = false;
            this.lblAdicionarAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAdicionarAtendimento.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAdicionarAtendimento.Location = new System.Drawing.Point(0, 245);
            this.lblAdicionarAtendimento.Name = "lblAdicionarAtendimento";
            this.lblAdicionarAtendimento.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblAdicionarAtendimento.Size = new System.Drawing.Size(509, 41);
            this.lblAdicionarAtendimento.TabIndex = 1;
            this.lblAdicionarAtendimento.Text = HINT;
            this.lblAdicionarAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.FromArgb(129, 157, 187);
            this.panelDefault1.Controls.Add(this.sstOpcoes);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 308);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(534, 40);
            this.panelDefault1.TabIndex = 27;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbFinalizar,
            this.tsbOpcoes});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(534, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            this.sstOpcoes.VerticalPaddingSubitems = 5;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // tsbFinalizar
            // 
            this.tsbFinalizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFinalizar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbFinalizar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbFinalizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFinalizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFinalizar.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbFinalizar.Name = "tsbFinalizar";
            this.tsbFinalizar.ShowDropDownArrow = false;
            this.tsbFinalizar.Size = new System.Drawing.Size(109, 36);
            this.tsbFinalizar.Text = "F9 - Finalizar";
            this.tsbFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbFinalizar.Click += new System.EventHandler(this.tsmSalvar_Click);
            // 
            // tsbOpcoes
            // 
            this.tsbOpcoes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmComandasAbertas,
            this.tsmMesas,
            this.tsmJuntar,
            this.tsmFinalizarComNFe});
            this.tsbOpcoes.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbOpcoes.Image = global::JalneRo.Properties.Resources.settings_azul_32;
            this.tsbOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpcoes.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbOpcoes.Name = "tsbOpcoes";
            this.tsbOpcoes.Size = new System.Drawing.Size(121, 36);
            this.tsbOpcoes.Text = "F12 - Opções";
            this.tsbOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsmComandasAbertas
            // 
            this.tsmComandasAbertas.Name = "tsmComandasAbertas";
            this.tsmComandasAbertas.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmComandasAbertas.ShortcutKeyDisplayString = "F3";
            this.tsmComandasAbertas.Size = new System.Drawing.Size(202, 32);
            this.tsmComandasAbertas.Text = "&1 Comandas Abertas";
            this.tsmComandasAbertas.Click += new System.EventHandler(this.tsmComandasAbertas_Click);
            // 
            // tsmMesas
            // 
            this.tsmMesas.Name = "tsmMesas";
            this.tsmMesas.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmMesas.ShortcutKeyDisplayString = "F3";
            this.tsmMesas.Size = new System.Drawing.Size(202, 32);
            this.tsmMesas.Text = "&1 Mesas";
            this.tsmMesas.Click += new System.EventHandler(this.tsmMesas_Click);
            // 
            // tsmJuntar
            // 
            this.tsmJuntar.Name = "tsmJuntar";
            this.tsmJuntar.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmJuntar.ShortcutKeyDisplayString = "Ctrl+J";
            this.tsmJuntar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J;
            this.tsmJuntar.Size = new System.Drawing.Size(202, 32);
            this.tsmJuntar.Text = "&2 Juntar";
            this.tsmJuntar.Click += new System.EventHandler(this.tsmJuntar_Click);
            // 
            // tsmFinalizarComNFe
            // 
            this.tsmFinalizarComNFe.Name = "tsmFinalizarComNFe";
            this.tsmFinalizarComNFe.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.tsmFinalizarComNFe.Size = new System.Drawing.Size(202, 32);
            this.tsmFinalizarComNFe.Text = "&3 Finalizar com NF-e";
            this.tsmFinalizarComNFe.Click += new System.EventHandler(this.tsmFinalizarComNFe_Click);
            // 
            // FrmFinalizarAtendimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 348);
            this.Controls.Add(this.pnlComandas);
            this.Controls.Add(this.panelDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 387);
            this.Name = "FrmFinalizarAtendimentos";
            this.Text = "<Tipo Atendimento>";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmFinalizarAtendimentos_KeyPress);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.pnlComandas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlComandas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAtendimentos)).EndInit();
            this.cmsAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlComandas;
        private FenvoVex.Componentes.LabelDefault lblNenhumAtendimentoAberto;
        private FenvoVex.Componentes.GroupBoxDefault gbxSeparador;
        private FenvoVex.Componentes.LabelDefault lblAdicionarAtendimento;
        private FenvoVex.Componentes.BindingSourceDefault bdsItem;
        private FenvoVex.Componentes.DataGridViewChange dtgAtendimentos;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmComandasAbertas;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmMesas;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsAtendimentos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirConferenciaAtendimento;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmJuntar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFinalizarComNFe;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalAtendimentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbFinalizar;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbOpcoes;
    }
}
