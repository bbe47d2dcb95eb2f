namespace JalneRo.Cadastros.Profissao
{
    partial class FrmProfissaoBusca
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
            this.dtgProfissao = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colObs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProfissao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProfissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgProfissao);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgProfissao
            // 
            this.dtgProfissao.AllowUserToAddRows = false;
            this.dtgProfissao.AllowUserToDeleteRows = false;
            this.dtgProfissao.AutoGenerateColumns = false;
            this.dtgProfissao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome,
            this.colObs});
            this.dtgProfissao.DataSource = this.bdsProfissao;
            this.dtgProfissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgProfissao.MultiSelect = false;
            this.dtgProfissao.Name = "dtgProfissao";
            this.dtgProfissao.ReadOnly = true;
            this.dtgProfissao.RowHeadersVisible = false;
            this.dtgProfissao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgProfissao.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Profissão";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Obs";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 180;
            // 
            // bdsProfissao
            // 
            this.bdsProfissao.DataSource = typeof(JalneRo.Cadastros.Profissao.ClsProfissao);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Nome:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmProfissaoBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmProfissaoBusca";
            this.Text = "Buscar Profissão";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProfissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgProfissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colObs;
        private FenvoVex.Componentes.BindingSourceDefault bdsProfissao;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
