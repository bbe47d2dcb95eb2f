using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Collections.Generic;

namespace GarriLor.NFe.ECONF
{
    partial class FrmNFeEconfLista
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmNFeEconfLista()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Ok)
        {
            InitializeComponent();
            GetBtnInAlt().Visible = false;
        }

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
            this.dtgEconfs = new FenvoVex.Componentes.DataGridViewChange();
            this.uscInAltDelEconfs = new FenvoVex.Componentes.UserControlInAltDel();
            this.ValorTotalPagamentos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroSequencialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataHoraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEconfs = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEconfs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconfs)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 199);
            this.pnlDefault.Size = new System.Drawing.Size(398, 30);
            // 
            // dtgEconfs
            // 
            this.dtgEconfs.AllowUserToAddRows = false;
            this.dtgEconfs.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEconfs.AllowUserToResizeRows = false;
            this.dtgEconfs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEconfs.AutoGenerateColumns = false;
            this.dtgEconfs.AutoState_User = true;
            this.dtgEconfs.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEconfs.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEconfs.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgEconfs.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEconfs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEconfs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEconfs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroSequencialDataGridViewTextBoxColumn,
            this.dataHoraDataGridViewTextBoxColumn,
            this.ValorTotalPagamentos,
            this.situacaoDisplayDataGridViewTextBoxColumn});
            this.dtgEconfs.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEconfs.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEconfs.DataSource = this.bdsEconfs;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEconfs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEconfs.EnabledAnteriorBusca = false;
            this.dtgEconfs.Location = new System.Drawing.Point(5, 5);
            this.dtgEconfs.Name = "dtgEconfs";
            this.dtgEconfs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEconfs.RowHeadersVisible = false;
            this.dtgEconfs.RowHeadersWidth = 25;
            this.dtgEconfs.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEconfs.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEconfs.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEconfs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEconfs.Size = new System.Drawing.Size(388, 163);
            this.dtgEconfs.StandardTab = true;
            this.dtgEconfs.TabIndex = 0;
            this.dtgEconfs.AddNewItem_User += new System.EventHandler(this.dtgEconfs_AddNewItem_User);
            this.dtgEconfs.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgEconfs_RowRemoving_User);
            this.dtgEconfs.DoubleClick += new System.EventHandler(this.dtgEconfs_DoubleClick);
            // 
            // uscInAltDelEconfs
            // 
            this.uscInAltDelEconfs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelEconfs.AutoState_User = true;
            this.uscInAltDelEconfs.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelEconfs.EnabledAnteriorBusca = false;
            this.uscInAltDelEconfs.Location = new System.Drawing.Point(309, 171);
            this.uscInAltDelEconfs.Name = "uscInAltDelEconfs";
            this.uscInAltDelEconfs.Owner_User = this.dtgEconfs;
            this.uscInAltDelEconfs.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelEconfs.TabIndex = 1;
            // 
            // ValorTotalPagamentos
            // 
            this.ValorTotalPagamentos.DataPropertyName = "ValorTotalPagamentos";
            this.ValorTotalPagamentos.ExportarParaExcel = true;
            this.ValorTotalPagamentos.HeaderText = "Valor";
            this.ValorTotalPagamentos.Name = "ValorTotalPagamentos";
            this.ValorTotalPagamentos.ReadOnly = true;
            this.ValorTotalPagamentos.Width = 80;
            // 
            // numeroSequencialDataGridViewTextBoxColumn
            // 
            this.numeroSequencialDataGridViewTextBoxColumn.DataPropertyName = "NumeroSequencial";
            this.numeroSequencialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroSequencialDataGridViewTextBoxColumn.HeaderText = "Nº sequencial";
            this.numeroSequencialDataGridViewTextBoxColumn.Name = "numeroSequencialDataGridViewTextBoxColumn";
            this.numeroSequencialDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroSequencialDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataHoraDataGridViewTextBoxColumn
            // 
            this.dataHoraDataGridViewTextBoxColumn.DataPropertyName = "DataHora";
            this.dataHoraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraDataGridViewTextBoxColumn.HeaderText = "Data/Hora";
            this.dataHoraDataGridViewTextBoxColumn.Name = "dataHoraDataGridViewTextBoxColumn";
            this.dataHoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // situacaoDisplayDataGridViewTextBoxColumn
            // 
            this.situacaoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.situacaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "SituacaoDisplay";
            this.situacaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDisplayDataGridViewTextBoxColumn.Name = "situacaoDisplayDataGridViewTextBoxColumn";
            this.situacaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsEconfs
            // 
            this.bdsEconfs.DataSource = typeof(GarriLor.NFe.ECONF.ClsNFeEconf);
            this.bdsEconfs.SupportsSorting_User = true;
            // 
            // FrmNFeEconfLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 229);
            this.Controls.Add(this.uscInAltDelEconfs);
            this.Controls.Add(this.dtgEconfs);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(414, 268);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(414, 268);
            this.Name = "FrmNFeEconfLista";
            this.Text = "ECONF";
            this.Load += new System.EventHandler(this.FrmNFeEconf_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgEconfs, 0);
            this.Controls.SetChildIndex(this.uscInAltDelEconfs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEconfs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconfs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridViewChange dtgEconfs;
        private UserControlInAltDel uscInAltDelEconfs;
        private DataGridViewTextBoxColumnDefault numeroSequencialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataHoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault ValorTotalPagamentos;
        private DataGridViewTextBoxColumnDefault situacaoDisplayDataGridViewTextBoxColumn;
        private BindingSourceDefault bdsEconfs;
    }
}
