namespace JalneRo.Estoque.DevolucaoFornecedor
{
    partial class FrmDevolucaoFornecedorBusca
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
            this.bdsDevolucoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colData = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colRazaoSocialFornecedor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colObs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.lblFornecedor = new FenvoVex.Componentes.LabelDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucoes)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.lblFornecedor);
            this.gbxFiltros.Controls.Add(this.uscBuscaFornecedor);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 0;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(6, 48);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "RazaoSocial", true));
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new System.Drawing.Point(72, 44);
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.Size = new System.Drawing.Size(280, 21);
            this.uscBuscaFornecedor.TabIndex = 1;
            this.uscBuscaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaFornecedor_Limpar_User);
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colData, this.colRazaoSocialFornecedor, this.colObs});
            this.dtgResultados.DataSource = this.bdsDevolucoes;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "Data";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Width = 80;
            // 
            // colRazaoSocialFornecedor
            // 
            this.colRazaoSocialFornecedor.DataPropertyName = "RazaoSocialFornecedor";
            this.colRazaoSocialFornecedor.HeaderText = "Fornecedor";
            this.colRazaoSocialFornecedor.Name = "colRazaoSocialFornecedor";
            this.colRazaoSocialFornecedor.ReadOnly = true;
            this.colRazaoSocialFornecedor.Width = 240;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Obs.";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 180;
            // 
            // bdsDevolucoes
            // 
            this.bdsDevolucoes.DataSource = typeof(JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedor);
            // 
            // FrmDevolucaoFornecedorBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmDevolucaoFornecedorBusca";
            this.Text = "Busca de devoluções a fornecedor";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucoes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsDevolucoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colData;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocialFornecedor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colObs;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        public FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.LabelDefault lblFornecedor;
    }
}
