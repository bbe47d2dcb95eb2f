namespace JalneRo.Financeiro.Adm
{
    partial class FrmFinanceiroAdmCartoes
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
            this.uscInAltDelCartoes = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCartoes = new FenvoVex.Componentes.DataGridViewChange();
            this.cartaoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.creditoOuDebitoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.taxaAdmDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.taxaDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCartoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCartoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 251);
            this.pnlDefault.Size = new System.Drawing.Size(604, 30);
            // 
            // uscInAltDelCartoes
            // 
            this.uscInAltDelCartoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCartoes.AutoState_User = true;
            this.uscInAltDelCartoes.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelCartoes.EnabledAnteriorBusca = false;
            this.uscInAltDelCartoes.Location = new System.Drawing.Point(515, 223);
            this.uscInAltDelCartoes.Name = "uscInAltDelCartoes";
            this.uscInAltDelCartoes.Owner_User = this.dtgCartoes;
            this.uscInAltDelCartoes.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelCartoes.TabIndex = 19;
            this.uscInAltDelCartoes.TabStop = false;
            // 
            // dtgCartoes
            // 
            this.dtgCartoes.AllowUserToAddRows = false;
            this.dtgCartoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCartoes.AllowUserToResizeRows = false;
            this.dtgCartoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCartoes.AutoGenerateColumns = false;
            this.dtgCartoes.AutoState_User = true;
            this.dtgCartoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCartoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCartoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCartoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCartoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCartoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cartaoDisplayDataGridViewTextBoxColumn,
            this.creditoOuDebitoDataGridViewTextBoxColumn,
            this.taxaAdmDataGridViewTextBoxColumn,
            this.taxaDisplayDataGridViewTextBoxColumn});
            this.dtgCartoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCartoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCartoes.DataSource = this.bdsCartoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCartoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCartoes.EnabledAnteriorBusca = false;
            this.dtgCartoes.Location = new System.Drawing.Point(4, 2);
            this.dtgCartoes.Name = "dtgCartoes";
            this.dtgCartoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCartoes.RowHeadersVisible = false;
            this.dtgCartoes.RowHeadersWidth = 25;
            this.dtgCartoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCartoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCartoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCartoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCartoes.Size = new System.Drawing.Size(596, 217);
            this.dtgCartoes.StandardTab = true;
            this.dtgCartoes.TabIndex = 20;
            this.dtgCartoes.AddNewItem_User += new System.EventHandler(this.dtgCartoes_AddNewItem_User);
            this.dtgCartoes.UpdateItem_User += new System.EventHandler(this.dtgCartoes_UpdateItem_User);
            this.dtgCartoes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCartoes_RowRemoving_User);
            // 
            // cartaoDisplayDataGridViewTextBoxColumn
            // 
            this.cartaoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cartaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "CartaoDisplay";
            this.cartaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cartaoDisplayDataGridViewTextBoxColumn.HeaderText = "Conta do cartão";
            this.cartaoDisplayDataGridViewTextBoxColumn.Name = "cartaoDisplayDataGridViewTextBoxColumn";
            this.cartaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creditoOuDebitoDataGridViewTextBoxColumn
            // 
            this.creditoOuDebitoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.creditoOuDebitoDataGridViewTextBoxColumn.DataPropertyName = "CreditoOuDebitoDispley";
            this.creditoOuDebitoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.creditoOuDebitoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.creditoOuDebitoDataGridViewTextBoxColumn.Name = "creditoOuDebitoDataGridViewTextBoxColumn";
            this.creditoOuDebitoDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditoOuDebitoDataGridViewTextBoxColumn.Width = 60;
            // 
            // taxaAdmDataGridViewTextBoxColumn
            // 
            this.taxaAdmDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.taxaAdmDataGridViewTextBoxColumn.DataPropertyName = "TaxaAdm";
            this.taxaAdmDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.taxaAdmDataGridViewTextBoxColumn.HeaderText = "Taxa adm.";
            this.taxaAdmDataGridViewTextBoxColumn.Name = "taxaAdmDataGridViewTextBoxColumn";
            this.taxaAdmDataGridViewTextBoxColumn.ReadOnly = true;
            this.taxaAdmDataGridViewTextBoxColumn.Width = 60;
            // 
            // taxaDisplayDataGridViewTextBoxColumn
            // 
            this.taxaDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.taxaDisplayDataGridViewTextBoxColumn.DataPropertyName = "TaxaDisplay";
            this.taxaDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.taxaDisplayDataGridViewTextBoxColumn.HeaderText = "Conta da taxa";
            this.taxaDisplayDataGridViewTextBoxColumn.Name = "taxaDisplayDataGridViewTextBoxColumn";
            this.taxaDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsCartoes
            // 
            this.bdsCartoes.DataSource = typeof(ClsFinanceiroAdmCartao);
            this.bdsCartoes.SupportsSorting_User = true;
            // 
            // FrmFinanceiroAdmCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 281);
            this.Controls.Add(this.dtgCartoes);
            this.Controls.Add(this.uscInAltDelCartoes);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(620, 320);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 320);
            this.Name = "FrmFinanceiroAdmCartoes";
            this.Text = "Cartões";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscInAltDelCartoes, 0);
            this.Controls.SetChildIndex(this.dtgCartoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCartoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelCartoes;
        private FenvoVex.Componentes.DataGridViewChange dtgCartoes;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cartaoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault creditoOuDebitoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault taxaAdmDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault taxaDisplayDataGridViewTextBoxColumn;
    }
}
