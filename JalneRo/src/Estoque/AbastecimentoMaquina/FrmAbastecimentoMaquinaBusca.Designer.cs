namespace JalneRo.Estoque.AbastecimentoMaquina
{
    partial class FrmAbastecimentoMaquinaBusca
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsAbastecimentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colDataAbastecimento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colObs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObs = new FenvoVex.Componentes.LabelDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAbastecimentos)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.lblObs);
            this.gbxFiltros.Controls.Add(this.txtObs);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 0;
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(6, 48);
            this.lblObs.Name = "lblObs";
            this.lblObs.Text = "Obs.:";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(72, 44);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(280, 20);
            this.txtObs.TabIndex = 1;
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgResultados);
            // 
            // dtgResultados
            // 
            this.dtgResultados.AllowUserToAddRows = false;
            this.dtgResultados.AllowUserToDeleteRows = false;
            this.dtgResultados.AutoGenerateColumns = false;
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDataAbastecimento, this.colObs});
            this.dtgResultados.DataSource = this.bdsAbastecimentos;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colDataAbastecimento
            // 
            this.colDataAbastecimento.DataPropertyName = "DataAbastecimento";
            this.colDataAbastecimento.HeaderText = "Data";
            this.colDataAbastecimento.Name = "colDataAbastecimento";
            this.colDataAbastecimento.ReadOnly = true;
            this.colDataAbastecimento.Width = 110;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Obs.";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 300;
            // 
            // bdsAbastecimentos
            // 
            this.bdsAbastecimentos.DataSource = typeof(JalneRo.Estoque.AbastecimentoMaquina.ClsAbastecimentoMaquina);
            // 
            // FrmAbastecimentoMaquinaBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmAbastecimentoMaquinaBusca";
            this.Text = "Busca de abastecimentos de máquina";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAbastecimentos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsAbastecimentos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataAbastecimento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colObs;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault lblObs;
    }
}
