namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery
{
    partial class FrmConfigTaxaDelivery
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uscInAltDelTaxasServico = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgTaxasDelivery = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsTaxasDelivery = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigTaxaDelivery = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTaxasDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTaxasDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTaxaDelivery)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 204);
            this.pnlDefault.Size = new System.Drawing.Size(492, 30);
            // 
            // uscInAltDelTaxasServico
            // 
            this.uscInAltDelTaxasServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelTaxasServico.AutoState_User = true;
            this.uscInAltDelTaxasServico.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelTaxasServico.EnabledAnteriorBusca = false;
            this.uscInAltDelTaxasServico.Location = new System.Drawing.Point(406, 174);
            this.uscInAltDelTaxasServico.Name = "uscInAltDelTaxasServico";
            this.uscInAltDelTaxasServico.Owner_User = this.dtgTaxasDelivery;
            this.uscInAltDelTaxasServico.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelTaxasServico.TabIndex = 18;
            this.uscInAltDelTaxasServico.TabStop = false;
            // 
            // dtgTaxasDelivery
            // 
            this.dtgTaxasDelivery.AllowUserToAddRows = false;
            this.dtgTaxasDelivery.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTaxasDelivery.AllowUserToResizeRows = false;
            this.dtgTaxasDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTaxasDelivery.AutoGenerateColumns = false;
            this.dtgTaxasDelivery.AutoState_User = true;
            this.dtgTaxasDelivery.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTaxasDelivery.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTaxasDelivery.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgTaxasDelivery.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTaxasDelivery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTaxasDelivery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTaxasDelivery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.valorColumn,
            this.inativoDataGridViewCheckBoxColumn});
            this.dtgTaxasDelivery.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTaxasDelivery.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTaxasDelivery.DataSource = this.bdsTaxasDelivery;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTaxasDelivery.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgTaxasDelivery.EnabledAnteriorBusca = false;
            this.dtgTaxasDelivery.Location = new System.Drawing.Point(6, 6);
            this.dtgTaxasDelivery.Name = "dtgTaxasDelivery";
            this.dtgTaxasDelivery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTaxasDelivery.RowHeadersVisible = false;
            this.dtgTaxasDelivery.RowHeadersWidth = 25;
            this.dtgTaxasDelivery.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTaxasDelivery.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTaxasDelivery.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTaxasDelivery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgTaxasDelivery.Size = new System.Drawing.Size(483, 162);
            this.dtgTaxasDelivery.StandardTab = true;
            this.dtgTaxasDelivery.TabIndex = 19;
            this.dtgTaxasDelivery.TrataEventosCheckBoxCell_User = true;
            this.dtgTaxasDelivery.AddNewItem_User += new System.EventHandler(this.dtgTaxasDelivery_AddNewItem_User);
            this.dtgTaxasDelivery.UpdateItem_User += new System.EventHandler(this.dtgTaxasDelivery_UpdateItem_User);
            this.dtgTaxasDelivery.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgTaxasDelivery_RowRemoving_User);
            this.dtgTaxasDelivery.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgTaxasDelivery_CellFormatting);
            // 
            // bdsTaxasDelivery
            // 
            this.bdsTaxasDelivery.DataMember = "TaxasDelivery";
            this.bdsTaxasDelivery.DataSource = this.bdsConfigTaxaDelivery;
            this.bdsTaxasDelivery.SupportsSorting_User = true;
            // 
            // bdsConfigTaxaDelivery
            // 
            this.bdsConfigTaxaDelivery.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.ClsConfigTaxaDelivery);
            this.bdsConfigTaxaDelivery.SupportsSorting_User = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorColumn
            // 
            this.valorColumn.DataPropertyName = "Valor";
            this.valorColumn.ExportarParaExcel = true;
            this.valorColumn.HeaderText = "Valor";
            this.valorColumn.Name = "valorColumn";
            this.valorColumn.ReadOnly = true;
            this.valorColumn.Width = 80;
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.inativoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.inativoDataGridViewCheckBoxColumn.Width = 70;
            // 
            // FrmConfigTaxaDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 234);
            this.Controls.Add(this.dtgTaxasDelivery);
            this.Controls.Add(this.uscInAltDelTaxasServico);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(508, 273);
            this.Name = "FrmConfigTaxaDelivery";
            this.Tag = "";
            this.Text = "Taxa Delivery";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscInAltDelTaxasServico, 0);
            this.Controls.SetChildIndex(this.dtgTaxasDelivery, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTaxasDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTaxasDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTaxaDelivery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelTaxasServico;
        private FenvoVex.Componentes.DataGridViewChange dtgTaxasDelivery;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigTaxaDelivery;
        private FenvoVex.Componentes.BindingSourceDefault bdsTaxasDelivery;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;
    }
}
