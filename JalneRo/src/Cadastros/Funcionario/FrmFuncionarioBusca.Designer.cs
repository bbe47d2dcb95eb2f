namespace JalneRo.Cadastros.Funcionario
{
    partial class FrmFuncionarioBusca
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
            this.dtgFuncionario = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colInativo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsFuncionario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgFuncionario);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgFuncionario
            // 
            this.dtgFuncionario.AllowUserToAddRows = false;
            this.dtgFuncionario.AllowUserToDeleteRows = false;
            this.dtgFuncionario.AutoGenerateColumns = false;
            this.dtgFuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome,
            this.colInativo});
            this.dtgFuncionario.DataSource = this.bdsFuncionario;
            this.dtgFuncionario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgFuncionario.MultiSelect = false;
            this.dtgFuncionario.Name = "dtgFuncionario";
            this.dtgFuncionario.ReadOnly = true;
            this.dtgFuncionario.RowHeadersVisible = false;
            this.dtgFuncionario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgFuncionario.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "Inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            this.colInativo.Width = 60;
            // 
            // bdsFuncionario
            // 
            this.bdsFuncionario.DataSource = typeof(JalneRo.Cadastros.Funcionario.ClsFuncionario);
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
            // FrmFuncionarioBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmFuncionarioBusca";
            this.Text = "Buscar Funcionário";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgFuncionario;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colInativo;
        private FenvoVex.Componentes.BindingSourceDefault bdsFuncionario;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
