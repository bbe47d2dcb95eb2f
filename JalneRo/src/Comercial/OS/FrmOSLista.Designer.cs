namespace JalneRo.Comercial.OS
{
    partial class FrmOSLista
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
            this.dtgOrdensServico = new FenvoVex.Componentes.DataGridViewChange();
            this.cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmAtualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.btnOk = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.btnNovaOS = new FenvoVex.Componentes.ButtonDefault();
            this.lblResponsavel = new FenvoVex.Componentes.LabelDefault();
            this.tipo_atendimento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoSituacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NomeUsuarioResponsavel = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoEquipamentos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscBuscaResponsavel = new FenvoVex.Componentes.UserControlBusca();
            this.bdsUsuarioResponsavel = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.clienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataAtendimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsOrcamentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrdensServico)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarioResponsavel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrcamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgOrdensServico
            // 
            this.dtgOrdensServico.AllowUserToAddRows = false;
            this.dtgOrdensServico.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgOrdensServico.AllowUserToOrderColumns = true;
            this.dtgOrdensServico.AllowUserToResizeRows = false;
            this.dtgOrdensServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOrdensServico.AutoGenerateColumns = false;
            this.dtgOrdensServico.AutoState_User = false;
            this.dtgOrdensServico.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgOrdensServico.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgOrdensServico.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrdensServico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgOrdensServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOrdensServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.clienteDataGridViewTextBoxColumn,
            this.tipo_atendimento,
            this.DescricaoSituacao,
            this.NomeUsuarioResponsavel,
            this.dataAtendimentoDataGridViewTextBoxColumn,
            this.DescricaoEquipamentos});
            this.dtgOrdensServico.ContextMenuStrip = this.cmsOpcoes;
            this.dtgOrdensServico.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgOrdensServico.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgOrdensServico.DataSource = this.bdsOrcamentos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOrdensServico.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgOrdensServico.EnabledAnteriorBusca = false;
            this.dtgOrdensServico.HabilitarConfiguracoesColunas = true;
            this.dtgOrdensServico.Location = new System.Drawing.Point(4, 4);
            this.dtgOrdensServico.Name = "dtgOrdensServico";
            this.dtgOrdensServico.ReadOnly = true;
            this.dtgOrdensServico.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrdensServico.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgOrdensServico.RowHeadersVisible = false;
            this.dtgOrdensServico.RowHeadersWidth = 25;
            this.dtgOrdensServico.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgOrdensServico.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgOrdensServico.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgOrdensServico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgOrdensServico.Size = new System.Drawing.Size(855, 382);
            this.dtgOrdensServico.StandardTab = true;
            this.dtgOrdensServico.TabIndex = 0;
            this.dtgOrdensServico.AddNewItem_User += new System.EventHandler(this.dtgOrdensServico_AddNewItem_User);
            this.dtgOrdensServico.UpdateItem_User += new System.EventHandler(this.dtgOrdensServico_UpdateItem_User);
            this.dtgOrdensServico.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOrdensServico_CellDoubleClick);
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAtualizar});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(140, 26);
            // 
            // tsmAtualizar
            // 
            this.tsmAtualizar.Image = global::JalneRo.Properties.Resources.reload2;
            this.tsmAtualizar.Name = "tsmAtualizar";
            this.tsmAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmAtualizar.Size = new System.Drawing.Size(139, 22);
            this.tsmAtualizar.Text = "&Atualizar";
            this.tsmAtualizar.Click += new System.EventHandler(this.tsmAtualizar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoState_User = true;
            this.btnOk.EnabledAnteriorBusca = false;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(719, 392);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(67, 29);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.AutoState_User = true;
            this.btnSair.EnabledAnteriorBusca = false;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(792, 392);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(67, 29);
            this.btnSair.TabIndex = 5;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnNovaOS
            // 
            this.btnNovaOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovaOS.AutoState_User = true;
            this.btnNovaOS.EnabledAnteriorBusca = false;
            this.btnNovaOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovaOS.Image = global::JalneRo.Properties.Resources.add;
            this.btnNovaOS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovaOS.Location = new System.Drawing.Point(4, 392);
            this.btnNovaOS.Name = "btnNovaOS";
            this.btnNovaOS.Size = new System.Drawing.Size(98, 29);
            this.btnNovaOS.TabIndex = 1;
            this.btnNovaOS.Text = "Nova OS";
            this.btnNovaOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovaOS.UseVisualStyleBackColor = true;
            this.btnNovaOS.Click += new System.EventHandler(this.btnNovaOS_Click);
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.AutoState_User = true;
            this.lblResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.lblResponsavel.EnabledAnteriorBusca = false;
            this.lblResponsavel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsavel.Location = new System.Drawing.Point(191, 396);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(105, 20);
            this.lblResponsavel.TabIndex = 2;
            this.lblResponsavel.Text = "Responsável:";
            // 
            // tipo_atendimento
            // 
            this.tipo_atendimento.DataPropertyName = "DescricaoTipoAtendimento";
            this.tipo_atendimento.ExportarParaExcel = true;
            this.tipo_atendimento.HeaderText = "Tipo atendimento";
            this.tipo_atendimento.Name = "tipo_atendimento";
            this.tipo_atendimento.ReadOnly = true;
            this.tipo_atendimento.ToolTipText = "Tipo de atendimento";
            this.tipo_atendimento.Width = 155;
            // 
            // DescricaoSituacao
            // 
            this.DescricaoSituacao.DataPropertyName = "DescricaoSituacao";
            this.DescricaoSituacao.ExportarParaExcel = true;
            this.DescricaoSituacao.HeaderText = "Situação";
            this.DescricaoSituacao.Name = "DescricaoSituacao";
            this.DescricaoSituacao.ReadOnly = true;
            this.DescricaoSituacao.Width = 150;
            // 
            // NomeUsuarioResponsavel
            // 
            this.NomeUsuarioResponsavel.DataPropertyName = "NomeUsuarioResponsavel";
            this.NomeUsuarioResponsavel.ExportarParaExcel = true;
            this.NomeUsuarioResponsavel.HeaderText = "Responsável";
            this.NomeUsuarioResponsavel.Name = "NomeUsuarioResponsavel";
            this.NomeUsuarioResponsavel.ReadOnly = true;
            this.NomeUsuarioResponsavel.Width = 110;
            // 
            // DescricaoEquipamentos
            // 
            this.DescricaoEquipamentos.DataPropertyName = "DescricaoEquipamentos";
            this.DescricaoEquipamentos.ExportarParaExcel = true;
            this.DescricaoEquipamentos.HeaderText = "Equipamentos";
            this.DescricaoEquipamentos.Name = "DescricaoEquipamentos";
            this.DescricaoEquipamentos.ReadOnly = true;
            this.DescricaoEquipamentos.Width = 150;
            // 
            // uscBuscaResponsavel
            // 
            this.uscBuscaResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaResponsavel.AutoState_User = true;
            this.uscBuscaResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUsuarioResponsavel, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaResponsavel.EnabledAnteriorBusca = false;
            this.uscBuscaResponsavel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaResponsavel.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaResponsavel.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscBuscaResponsavel.Location = new System.Drawing.Point(301, 391);
            this.uscBuscaResponsavel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uscBuscaResponsavel.MostrarBotao = true;
            this.uscBuscaResponsavel.Name = "uscBuscaResponsavel";
            this.uscBuscaResponsavel.ReadOnly_User = false;
            this.uscBuscaResponsavel.Size = new System.Drawing.Size(411, 29);
            this.uscBuscaResponsavel.TabIndex = 3;
            this.uscBuscaResponsavel.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaResponsavel.Visualizar_User += new System.EventHandler(this.uscBuscaResponsavel_Visualizar_User);
            this.uscBuscaResponsavel.Limpar_User += new System.EventHandler(this.uscBuscaResponsavel_Limpar_User);
            // 
            // bdsUsuarioResponsavel
            // 
            this.bdsUsuarioResponsavel.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsUsuarioResponsavel.SupportsSorting_User = true;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(459, 186);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Usuário";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            this.clienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDataGridViewTextBoxColumn.Width = 262;
            // 
            // dataAtendimentoDataGridViewTextBoxColumn
            // 
            this.dataAtendimentoDataGridViewTextBoxColumn.DataPropertyName = "DataAtendimento";
            dataGridViewCellStyle4.Format = "dd/MM/yy";
            dataGridViewCellStyle4.NullValue = null;
            this.dataAtendimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataAtendimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataAtendimentoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataAtendimentoDataGridViewTextBoxColumn.Name = "dataAtendimentoDataGridViewTextBoxColumn";
            this.dataAtendimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataAtendimentoDataGridViewTextBoxColumn.Width = 75;
            // 
            // bdsOrcamentos
            // 
            this.bdsOrcamentos.DataSource = typeof(JalneRo.Comercial.OS.ClsOS);
            this.bdsOrcamentos.SupportsSorting_User = true;
            // 
            // FrmOSLista
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 427);
            this.Controls.Add(this.lblResponsavel);
            this.Controls.Add(this.uscBuscaResponsavel);
            this.Controls.Add(this.dtgOrdensServico);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnNovaOS);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(770, 455);
            this.Name = "FrmOSLista";
            this.ShowIcon = false;
            this.Text = "Ordens de serviço";
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrdensServico)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarioResponsavel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrcamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsOrcamentos;
        private FenvoVex.Componentes.DataGridViewChange dtgOrdensServico;
        private FenvoVex.Componentes.ButtonDefault btnOk;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAtualizar;
        private FenvoVex.Componentes.ButtonDefault btnSair;
        private FenvoVex.Componentes.ButtonDefault btnNovaOS;
        private FenvoVex.Componentes.BindingSourceDefault bdsUsuarioResponsavel;
        private FenvoVex.Componentes.UserControlBusca uscBuscaResponsavel;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.LabelDefault lblResponsavel;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipo_atendimento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoSituacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NomeUsuarioResponsavel;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataAtendimentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoEquipamentos;
    }
}
