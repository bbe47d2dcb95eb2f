namespace JalneRo.Cadastros.RamoAtividade
{
    partial class FrmRamoAtividadeBusca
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
            this.dtgRamoAtividade = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCategoria = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colObs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsRamoAtividade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRamoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgRamoAtividade);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgRamoAtividade
            // 
            this.dtgRamoAtividade.AllowUserToAddRows = false;
            this.dtgRamoAtividade.AllowUserToDeleteRows = false;
            this.dtgRamoAtividade.AutoGenerateColumns = false;
            this.dtgRamoAtividade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCategoria,
            this.colObs});
            this.dtgRamoAtividade.DataSource = this.bdsRamoAtividade;
            this.dtgRamoAtividade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgRamoAtividade.MultiSelect = false;
            this.dtgRamoAtividade.Name = "dtgRamoAtividade";
            this.dtgRamoAtividade.ReadOnly = true;
            this.dtgRamoAtividade.RowHeadersVisible = false;
            this.dtgRamoAtividade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRamoAtividade.TabIndex = 0;
            // 
            // colCategoria
            // 
            this.colCategoria.DataPropertyName = "Categoria";
            this.colCategoria.HeaderText = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.ReadOnly = true;
            this.colCategoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Obs";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 180;
            // 
            // bdsRamoAtividade
            // 
            this.bdsRamoAtividade.DataSource = typeof(JalneRo.Cadastros.RamoAtividade.ClsRamoAtividade);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Categoria:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmRamoAtividadeBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmRamoAtividadeBusca";
            this.Text = "Buscar Ramo de Atividade";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRamoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgRamoAtividade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCategoria;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colObs;
        private FenvoVex.Componentes.BindingSourceDefault bdsRamoAtividade;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
