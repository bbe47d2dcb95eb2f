namespace GarriLor.NFe.EventosNFe
{
    partial class FrmEventosNFe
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
            this.uscBtnInAltDelEventos = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgEventos = new FenvoVex.Componentes.DataGridViewChange();
            this.NumeroSequencial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Datahora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SituacaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.tipoEventoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEventos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEventos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 381);
            this.pnlDefault.Size = new System.Drawing.Size(684, 30);
            // 
            // uscBtnInAltDelEventos
            // 
            this.uscBtnInAltDelEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBtnInAltDelEventos.AutoState_User = true;
            this.uscBtnInAltDelEventos.BackColor = System.Drawing.Color.Transparent;
            this.uscBtnInAltDelEventos.EnabledAnteriorBusca = false;
            this.uscBtnInAltDelEventos.Location = new System.Drawing.Point(594, 353);
            this.uscBtnInAltDelEventos.Name = "uscBtnInAltDelEventos";
            this.uscBtnInAltDelEventos.Owner_User = this.dtgEventos;
            this.uscBtnInAltDelEventos.Size = new System.Drawing.Size(86, 24);
            this.uscBtnInAltDelEventos.TabIndex = 2;
            // 
            // dtgEventos
            // 
            this.dtgEventos.AllowUserToAddRows = false;
            this.dtgEventos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEventos.AllowUserToResizeRows = false;
            this.dtgEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEventos.AutoGenerateColumns = false;
            this.dtgEventos.AutoState_User = true;
            this.dtgEventos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEventos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEventos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEventos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEventos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEventos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroSequencial,
            this.Datahora,
            this.tipoEventoDisplayDataGridViewTextBoxColumn,
            this.SituacaoDisplay});
            this.dtgEventos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEventos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEventos.DataSource = this.bdsEventos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEventos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEventos.EnabledAnteriorBusca = false;
            this.dtgEventos.Location = new System.Drawing.Point(4, 4);
            this.dtgEventos.Name = "dtgEventos";
            this.dtgEventos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEventos.RowHeadersVisible = false;
            this.dtgEventos.RowHeadersWidth = 25;
            this.dtgEventos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEventos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEventos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEventos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEventos.Size = new System.Drawing.Size(676, 344);
            this.dtgEventos.StandardTab = true;
            this.dtgEventos.TabIndex = 1;
            this.dtgEventos.AddNewItem_User += new System.EventHandler(this.dtgEventos_AddNewItem_User);
            this.dtgEventos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgEventos_RowRemoving_User);
            this.dtgEventos.DoubleClick += new System.EventHandler(this.dtgEventos_DoubleClick);
            // 
            // NumeroSequencial
            // 
            this.NumeroSequencial.DataPropertyName = "NumeroSequencial";
            this.NumeroSequencial.ExportarParaExcel = true;
            this.NumeroSequencial.HeaderText = "Nº seq.";
            this.NumeroSequencial.Name = "NumeroSequencial";
            this.NumeroSequencial.ReadOnly = true;
            this.NumeroSequencial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NumeroSequencial.Width = 65;
            // 
            // Datahora
            // 
            this.Datahora.DataPropertyName = "DatahoraDisplay";
            this.Datahora.ExportarParaExcel = true;
            this.Datahora.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.DataHora;
            this.Datahora.HeaderText = "Data/hora";
            this.Datahora.Name = "Datahora";
            this.Datahora.ReadOnly = true;
            this.Datahora.Width = 115;
            // 
            // SituacaoDisplay
            // 
            this.SituacaoDisplay.DataPropertyName = "SituacaoDisplay";
            this.SituacaoDisplay.ExportarParaExcel = true;
            this.SituacaoDisplay.HeaderText = "Situação";
            this.SituacaoDisplay.Name = "SituacaoDisplay";
            this.SituacaoDisplay.ReadOnly = true;
            this.SituacaoDisplay.Width = 80;
            // 
            // tipoEventoDisplayDataGridViewTextBoxColumn
            // 
            this.tipoEventoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoEventoDisplayDataGridViewTextBoxColumn.DataPropertyName = "TipoEventoDisplay";
            this.tipoEventoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoEventoDisplayDataGridViewTextBoxColumn.HeaderText = "Evento";
            this.tipoEventoDisplayDataGridViewTextBoxColumn.Name = "tipoEventoDisplayDataGridViewTextBoxColumn";
            this.tipoEventoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoEventoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsEventos
            // 
            this.bdsEventos.DataSource = typeof(GarriLor.NFe.EventosNFe.ClsEventoNFe);
            this.bdsEventos.SupportsSorting_User = true;
            // 
            // FrmEventosNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.dtgEventos);
            this.Controls.Add(this.uscBtnInAltDelEventos);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "FrmEventosNFe";
            this.Text = "Eventos NF-e";
            this.Load += new System.EventHandler(this.FrmEventosNFe_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscBtnInAltDelEventos, 0);
            this.Controls.SetChildIndex(this.dtgEventos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEventos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.BindingSourceDefault bdsEventos;
        private FenvoVex.Componentes.UserControlInAltDel uscBtnInAltDelEventos;
        private FenvoVex.Componentes.DataGridViewChange dtgEventos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NumeroSequencial;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Datahora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipoEventoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SituacaoDisplay;

    }
}
