namespace JalneRo.Financeiro.Adm
{
    partial class FrmFinanceiroAdmDisponibilidades
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uscInAltDelDisponibilidades = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgDisponibilidades = new FenvoVex.Componentes.DataGridViewChange();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsDisponibilidades = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmItemPlanoDeContasBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDisponibilidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidades)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 251);
            this.pnlDefault.Size = new System.Drawing.Size(364, 30);
            // 
            // uscInAltDelDisponibilidades
            // 
            this.uscInAltDelDisponibilidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelDisponibilidades.AutoState_User = true;
            this.uscInAltDelDisponibilidades.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelDisponibilidades.EnabledAnteriorBusca = false;
            this.uscInAltDelDisponibilidades.Location = new System.Drawing.Point(275, 223);
            this.uscInAltDelDisponibilidades.Name = "uscInAltDelDisponibilidades";
            this.uscInAltDelDisponibilidades.Owner_User = this.dtgDisponibilidades;
            this.uscInAltDelDisponibilidades.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelDisponibilidades.TabIndex = 19;
            this.uscInAltDelDisponibilidades.TabStop = false;
            // 
            // dtgDisponibilidades
            // 
            this.dtgDisponibilidades.AllowUserToAddRows = false;
            this.dtgDisponibilidades.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDisponibilidades.AllowUserToResizeRows = false;
            this.dtgDisponibilidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDisponibilidades.AutoGenerateColumns = false;
            this.dtgDisponibilidades.AutoState_User = true;
            this.dtgDisponibilidades.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDisponibilidades.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDisponibilidades.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDisponibilidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDisponibilidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDisponibilidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayDataGridViewTextBoxColumn});
            this.dtgDisponibilidades.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDisponibilidades.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDisponibilidades.DataSource = this.bdsDisponibilidades;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDisponibilidades.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDisponibilidades.EnabledAnteriorBusca = false;
            this.dtgDisponibilidades.Location = new System.Drawing.Point(4, 2);
            this.dtgDisponibilidades.Name = "dtgDisponibilidades";
            this.dtgDisponibilidades.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDisponibilidades.RowHeadersVisible = false;
            this.dtgDisponibilidades.RowHeadersWidth = 25;
            this.dtgDisponibilidades.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDisponibilidades.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDisponibilidades.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDisponibilidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDisponibilidades.Size = new System.Drawing.Size(356, 217);
            this.dtgDisponibilidades.StandardTab = true;
            this.dtgDisponibilidades.TabIndex = 20;
            this.dtgDisponibilidades.AddNewItem_User += new System.EventHandler(this.dtgDisponibilidades_AddNewItem_User);
            this.dtgDisponibilidades.UpdateItem_User += new System.EventHandler(this.dtgDisponibilidades_UpdateItem_User);
            this.dtgDisponibilidades.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDisponibilidades_RowRemoving_User);
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Conta disponibilidade";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsDisponibilidades
            // 
            this.bdsDisponibilidades.DataSource = typeof(ClsFinanceiroAdmDisponibilidade);
            this.bdsDisponibilidades.SupportsSorting_User = true;
            // 
            // frmItemPlanoDeContasBusca
            // 
            this.frmItemPlanoDeContasBusca.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBusca.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBusca.FrmOwner = null;
            this.frmItemPlanoDeContasBusca.HelpKeyword_User = null;
            this.frmItemPlanoDeContasBusca.KeyPreview = true;
            this.frmItemPlanoDeContasBusca.Location = new System.Drawing.Point(451, 196);
            this.frmItemPlanoDeContasBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmItemPlanoDeContasBusca.MultiSelect_User = true;
            this.frmItemPlanoDeContasBusca.Name = "frmItemPlanoDeContasBusca";
            this.frmItemPlanoDeContasBusca.NivelInicial = 3;
            this.frmItemPlanoDeContasBusca.ShowIcon = false;
            this.frmItemPlanoDeContasBusca.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBusca.SomenteSemFilhos = false;
            this.frmItemPlanoDeContasBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBusca.Text = "frmItemPlanoDeContasBusca1";
            this.frmItemPlanoDeContasBusca.Visible = false;
            this.frmItemPlanoDeContasBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBusca_btnInAltClick_user);
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.Location = new System.Drawing.Point(198, 223);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(75, 24);
            this.btnLimparTodos.TabIndex = 22;
            this.btnLimparTodos.Text = "Limpar todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // FrmFinanceiroAdmDisponibilidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 281);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.dtgDisponibilidades);
            this.Controls.Add(this.uscInAltDelDisponibilidades);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 320);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(380, 320);
            this.Name = "FrmFinanceiroAdmDisponibilidades";
            this.Text = "Disponibilidades";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscInAltDelDisponibilidades, 0);
            this.Controls.SetChildIndex(this.dtgDisponibilidades, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDisponibilidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisponibilidades)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelDisponibilidades;
        private FenvoVex.Componentes.DataGridViewChange dtgDisponibilidades;
        private FenvoVex.Componentes.BindingSourceDefault bdsDisponibilidades;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPlanoDeContasBusca;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
    }
}
