namespace GarriLor.NaturezaOperacao
{
    public partial class FrmNaturezaOperacaoBusca
    {
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault lblCfop;
        private FenvoVex.Componentes.TextBoxDefault txtCfop;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCfopDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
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
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCfop = new FenvoVex.Componentes.LabelDefault();
            this.txtCfop = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCfopDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(8, 23);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(80, 20);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(260, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // lblCfop
            // 
            this.lblCfop.AutoSize = true;
            this.lblCfop.Location = new System.Drawing.Point(8, 49);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Text = "CFOP:";
            // 
            // txtCfop
            // 
            this.txtCfop.Location = new System.Drawing.Point(80, 46);
            this.txtCfop.Name = "txtCfop";
            this.txtCfop.Size = new System.Drawing.Size(260, 20);
            this.txtCfop.TabIndex = 1;
            this.gbxFiltros.Controls.Add(this.lblDescricao);
            this.gbxFiltros.Controls.Add(this.txtDescricao);
            this.gbxFiltros.Controls.Add(this.lblCfop);
            this.gbxFiltros.Controls.Add(this.txtCfop);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCfopDisplay,
            this.colDescricao});
            this.bdsBusca.DataSource = typeof(GarriLor.NaturezaOperacao.ClsNaturezaOperacao);
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colCfopDisplay
            // 
            this.colCfopDisplay.DataPropertyName = "CfopDisplay";
            this.colCfopDisplay.HeaderText = "CFOP";
            this.colCfopDisplay.Name = "colCfopDisplay";
            this.colCfopDisplay.Width = 60;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Width = 300;
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            // 
            // FrmNaturezaOperacaoBusca
            // 
            this.Name = "FrmNaturezaOperacaoBusca";
            this.Text = "Busca de Naturezas da Operação";
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
