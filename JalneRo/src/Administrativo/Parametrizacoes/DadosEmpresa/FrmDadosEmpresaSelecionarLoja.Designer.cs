using System.ComponentModel;
using FenvoVex.Componentes;


namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public partial class FrmDadosEmpresaSelecionarLoja

    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgLojas = new FenvoVex.Componentes.DataGridViewChange();
            this.Check = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.CodigoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.servidorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Status = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnConexaoLojas = new FenvoVex.Componentes.ButtonDefault();
            this.btnUsarConexaoLocal = new FenvoVex.Componentes.ButtonDefault();
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 204);
            this.pnlDefault.Size = new System.Drawing.Size(406, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // dtgLojas
            // 
            this.dtgLojas.AllowUserToAddRows = false;
            this.dtgLojas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgLojas.AllowUserToDeleteRows = false;
            this.dtgLojas.AllowUserToResizeRows = false;
            this.dtgLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLojas.AutoGenerateColumns = false;
            this.dtgLojas.AutoState_User = false;
            this.dtgLojas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgLojas.Border_User = false;
            this.dtgLojas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLojas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgLojas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLojas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.CodigoDisplay,
            this.descricaoDataGridViewTextBoxColumn,
            this.servidorDataGridViewTextBoxColumn,
            this.Status});
            this.dtgLojas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLojas.DataSource = this.bdsLojas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLojas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgLojas.EnabledAnteriorBusca = false;
            this.dtgLojas.Location = new System.Drawing.Point(4, 4);
            this.dtgLojas.Name = "dtgLojas";
            this.dtgLojas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLojas.RowHeadersVisible = false;
            this.dtgLojas.RowHeadersWidth = 25;
            this.dtgLojas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLojas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLojas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLojas.Size = new System.Drawing.Size(398, 196);
            this.dtgLojas.StandardTab = true;
            this.dtgLojas.TabIndex = 0;
            this.dtgLojas.TrataEventosCheckBoxCell_User = true;
            this.dtgLojas.UsuarioPodeInserirItem_User = false;
            this.dtgLojas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLojas_CellDoubleClick);
            this.dtgLojas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLojas_CellValueChanged);
            this.dtgLojas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgLojas_PreviewKeyDown);
            // 
            // Check
            // 
            this.Check.ExportarParaExcel = true;
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Check.Width = 30;
            // 
            // CodigoDisplay
            // 
            this.CodigoDisplay.DataPropertyName = "CodigoDisplay";
            this.CodigoDisplay.ExportarParaExcel = true;
            this.CodigoDisplay.HeaderText = "Código";
            this.CodigoDisplay.Name = "CodigoDisplay";
            this.CodigoDisplay.ReadOnly = true;
            this.CodigoDisplay.Width = 60;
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
            // servidorDataGridViewTextBoxColumn
            // 
            this.servidorDataGridViewTextBoxColumn.DataPropertyName = "Servidor";
            this.servidorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.servidorDataGridViewTextBoxColumn.HeaderText = "Servidor";
            this.servidorDataGridViewTextBoxColumn.Name = "servidorDataGridViewTextBoxColumn";
            this.servidorDataGridViewTextBoxColumn.ReadOnly = true;
            this.servidorDataGridViewTextBoxColumn.Width = 130;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 90;
            // 
            // bdsLojas
            // 
            this.bdsLojas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja);
            this.bdsLojas.SupportsSorting_User = true;
            // 
            // btnConexaoLojas
            // 
            this.btnConexaoLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConexaoLojas.AutoState_User = true;
            this.btnConexaoLojas.EnabledAnteriorBusca = false;
            this.btnConexaoLojas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConexaoLojas.Image = global::JalneRo.Properties.Resources.exchange_16;
            this.btnConexaoLojas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConexaoLojas.Location = new System.Drawing.Point(3, 206);
            this.btnConexaoLojas.Name = "btnConexaoLojas";
            this.btnConexaoLojas.Size = new System.Drawing.Size(93, 25);
            this.btnConexaoLojas.TabIndex = 4;
            this.btnConexaoLojas.Text = "Testar conexão";
            this.btnConexaoLojas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipDefault1.SetToolTip(this.btnConexaoLojas, "Testar conexão com as lojas");
            this.btnConexaoLojas.UseVisualStyleBackColor = true;
            this.btnConexaoLojas.Click += new System.EventHandler(this.btnConexaoLojas_Click);
            // 
            // btnUsarConexaoLocal
            // 
            this.btnUsarConexaoLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUsarConexaoLocal.AutoState_User = true;
            this.btnUsarConexaoLocal.EnabledAnteriorBusca = false;
            this.btnUsarConexaoLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarConexaoLocal.Location = new System.Drawing.Point(3, 206);
            this.btnUsarConexaoLocal.Name = "btnUsarConexaoLocal";
            this.btnUsarConexaoLocal.Size = new System.Drawing.Size(93, 25);
            this.btnUsarConexaoLocal.TabIndex = 1;
            this.btnUsarConexaoLocal.Text = "Usar conexão local";
            this.btnUsarConexaoLocal.UseVisualStyleBackColor = true;
            this.btnUsarConexaoLocal.Click += new System.EventHandler(this.btnUsarConexaoLocal_Click);
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(14, 9);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodos.TabIndex = 3;
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckedChanged += new System.EventHandler(this.chkSelecionarTodos_CheckedChanged);
            // 
            // FrmDadosEmpresaSelecionarLoja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 234);
            this.Controls.Add(this.btnConexaoLojas);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.btnUsarConexaoLocal);
            this.Controls.Add(this.dtgLojas);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(422, 273);
            this.Name = "FrmDadosEmpresaSelecionarLoja";
            this.Text = "Lojas";
            this.Controls.SetChildIndex(this.dtgLojas, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnUsarConexaoLocal, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            this.Controls.SetChildIndex(this.btnConexaoLojas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgLojas;
        private FenvoVex.Componentes.BindingSourceDefault bdsLojas;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ButtonDefault btnUsarConexaoLocal;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodos;
        private FenvoVex.Componentes.ButtonDefault btnConexaoLojas;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Check;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault servidorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Status;

    }
}
