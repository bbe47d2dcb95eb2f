namespace JalneRo.Calendar
{
    partial class FrmCalendarItens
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsCalendarItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.textDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.origemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCalendarItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 276);
            this.pnlDefault.Size = new System.Drawing.Size(649, 30);
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = true;
            this.dataGridViewChange1.AllowUserToDeleteRows = false;
            this.dataGridViewChange1.AllowUserToOrderColumns = true;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = false;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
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
            this.textDataGridViewTextBoxColumn,
            this.origemDataGridViewTextBoxColumn});
            this.dataGridViewChange1.DataSource = this.bdsCalendarItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChange1.Location = new System.Drawing.Point(2, 2);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(647, 270);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 18;
            this.dataGridViewChange1.UsuarioPodeInserirItem_User = false;
            this.dataGridViewChange1.UpdateItem_User += new System.EventHandler(this.dataGridViewChange1_UpdateItem_User);
            // 
            // bdsCalendarItens
            // 
            this.bdsCalendarItens.DataSource = typeof(JalneRo.Calendar.ClsConfigCalendarItem);
            this.bdsCalendarItens.SupportsSorting_User = true;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
            this.textDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.textDataGridViewTextBoxColumn.HeaderText = "";
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            this.textDataGridViewTextBoxColumn.ReadOnly = true;
            this.textDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.textDataGridViewTextBoxColumn.Width = 250;
            // 
            // origemDataGridViewTextBoxColumn
            // 
            this.origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            this.origemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            this.origemDataGridViewTextBoxColumn.ReadOnly = true;
            this.origemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.origemDataGridViewTextBoxColumn.Width = 350;
            // 
            // FrmCalendarItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 306);
            this.Controls.Add(this.dataGridViewChange1);
            this.Name = "FrmCalendarItens";
            this.Text = "Itens";
            this.Controls.SetChildIndex(this.dataGridViewChange1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCalendarItens)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.BindingSourceDefault bdsCalendarItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault textDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault origemDataGridViewTextBoxColumn;
    }
}
