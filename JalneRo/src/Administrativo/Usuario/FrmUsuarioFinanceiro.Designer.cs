namespace JalneRo.Administrativo.Usuario
{
    partial class FrmUsuarioFinanceiro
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
            this.dtgContas = new System.Windows.Forms.DataGridView();
            this.colPermitida = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdsContas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContas)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgContas
            // 
            this.dtgContas.AllowUserToAddRows = false;
            this.dtgContas.AllowUserToDeleteRows = false;
            this.dtgContas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContas.AutoGenerateColumns = false;
            this.dtgContas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colPermitida, this.colCodigo, this.colDescricao});
            this.dtgContas.DataSource = this.bdsContas;
            this.dtgContas.Location = new System.Drawing.Point(5, 5);
            this.dtgContas.Name = "dtgContas";
            this.dtgContas.RowHeadersVisible = false;
            this.dtgContas.Size = new System.Drawing.Size(440, 310);
            this.dtgContas.TabIndex = 0;
            this.dtgContas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgContas_CellContentClick);
            // 
            // colPermitida
            // 
            this.colPermitida.HeaderText = "Permitida";
            this.colPermitida.Name = "colPermitida";
            this.colPermitida.Width = 60;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 100;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Conta";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 260;
            // 
            // bdsContas
            // 
            this.bdsContas.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 320);
            this.pnlDefault.Size = new System.Drawing.Size(450, 30);
            // 
            // FrmUsuarioFinanceiro
            // 
            this.ClientSize = new System.Drawing.Size(450, 350);
            this.Controls.Add(this.dtgContas);
            this.Name = "FrmUsuarioFinanceiro";
            this.Text = "Contas permitidas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dtgContas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPermitida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsContas;
    }
}
