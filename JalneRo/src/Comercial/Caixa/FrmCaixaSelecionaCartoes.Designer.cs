namespace JalneRo.Comercial.Caixa
{
    partial class FrmCaixaSelecionaCartoes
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
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCartao = new System.Windows.Forms.DataGridViewComboBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Comercial.Caixa.IParcelaCartao);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colValor, this.colCartao });
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.TabIndex = 0;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colCartao
            // 
            this.colCartao.DataPropertyName = "ContaFormaPagamentoCartao";
            this.colCartao.HeaderText = "Cartão";
            this.colCartao.Name = "colCartao";
            this.colCartao.ReadOnly = false;

            // 
            // FrmCaixaSelecionaCartoes
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dtgItens);

            this.Name = "FrmCaixaSelecionaCartoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selecionar cartões";
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCartao;

    }
}
