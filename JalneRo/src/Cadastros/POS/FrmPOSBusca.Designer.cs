namespace JalneRo.Cadastros.POS
{
    partial class FrmPOSBusca
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dtgPOS = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricaoPos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNumeroSeriePos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsPOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgPOS);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgPOS
            // 
            this.dtgPOS.AllowUserToAddRows = false;
            this.dtgPOS.AllowUserToDeleteRows = false;
            this.dtgPOS.AutoGenerateColumns = false;
            this.dtgPOS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricaoPos,
            this.colNumeroSeriePos});
            this.dtgPOS.DataSource = this.bdsPOS;
            this.dtgPOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPOS.MultiSelect = false;
            this.dtgPOS.Name = "dtgPOS";
            this.dtgPOS.ReadOnly = true;
            this.dtgPOS.RowHeadersVisible = false;
            this.dtgPOS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPOS.TabIndex = 0;
            // 
            // colDescricaoPos
            // 
            this.colDescricaoPos.DataPropertyName = "DescricaoPos";
            this.colDescricaoPos.HeaderText = "Descrição";
            this.colDescricaoPos.Name = "colDescricaoPos";
            this.colDescricaoPos.ReadOnly = true;
            this.colDescricaoPos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colNumeroSeriePos
            // 
            this.colNumeroSeriePos.DataPropertyName = "NumeroSeriePos";
            this.colNumeroSeriePos.HeaderText = "Nº de série";
            this.colNumeroSeriePos.Name = "colNumeroSeriePos";
            this.colNumeroSeriePos.ReadOnly = true;
            this.colNumeroSeriePos.Width = 150;
            // 
            // bdsPOS
            // 
            this.bdsPOS.DataSource = typeof(JalneRo.Cadastros.POS.ClsPOS);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Descrição:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmPOSBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmPOSBusca";
            this.Text = "Buscar POS";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgPOS;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoPos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumeroSeriePos;
        private FenvoVex.Componentes.BindingSourceDefault bdsPOS;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
