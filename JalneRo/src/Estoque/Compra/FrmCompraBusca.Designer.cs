namespace JalneRo.Estoque.Compra
{
    partial class FrmCompraBusca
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
            this.bdsCompras = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataCompra = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colRazaoSocialFornecedor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colStatus = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.lblFornecedor = new FenvoVex.Componentes.LabelDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompras)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.lblFornecedor);
            this.gbxFiltros.Controls.Add(this.uscBuscaFornecedor);
            this.gbxFiltros.Controls.Add(this.lblNumero);
            this.gbxFiltros.Controls.Add(this.txtNumero);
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
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(6, 74);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(72, 70);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 2;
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colCodigo, this.colDataCompra, this.colRazaoSocialFornecedor, this.colStatus});
            this.dtgResultados.DataSource = this.bdsCompras;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Número";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 70;
            // 
            // colDataCompra
            // 
            this.colDataCompra.DataPropertyName = "DataCompra";
            this.colDataCompra.HeaderText = "Data";
            this.colDataCompra.Name = "colDataCompra";
            this.colDataCompra.ReadOnly = true;
            this.colDataCompra.Width = 80;
            // 
            // colRazaoSocialFornecedor
            // 
            this.colRazaoSocialFornecedor.DataPropertyName = "RazaoSocialFornecedor";
            this.colRazaoSocialFornecedor.HeaderText = "Fornecedor";
            this.colRazaoSocialFornecedor.Name = "colRazaoSocialFornecedor";
            this.colRazaoSocialFornecedor.ReadOnly = true;
            this.colRazaoSocialFornecedor.Width = 220;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 100;
            // 
            // bdsCompras
            // 
            this.bdsCompras.DataSource = typeof(JalneRo.Estoque.Compra.ClsCompra);
            // 
            // FrmCompraBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmCompraBusca";
            this.Text = "Busca de compras";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompras)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsCompras;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataCompra;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocialFornecedor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colStatus;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        public FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.LabelDefault lblFornecedor;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.LabelDefault lblNumero;
    }
}
