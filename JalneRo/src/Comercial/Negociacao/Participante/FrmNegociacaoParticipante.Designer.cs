namespace JalneRo.Comercial.Negociacao.Participante
{
    partial class FrmNegociacaoParticipante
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
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Comercial.Negociacao.Participante.ClsNegociacaoParticipanteOpcao);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNome, this.colCpf, this.colCargo });
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colCpf
            // 
            this.colCpf.DataPropertyName = "Cpf";
            this.colCpf.HeaderText = "CPF";
            this.colCpf.Name = "colCpf";
            this.colCpf.ReadOnly = true;
            // 
            // colCargo
            // 
            this.colCargo.DataPropertyName = "Cargo";
            this.colCargo.HeaderText = "Cargo";
            this.colCargo.Name = "colCargo";
            this.colCargo.ReadOnly = true;

            // 
            // FrmNegociacaoParticipante
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dtgItens);

            this.Name = "FrmNegociacaoParticipante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Participante da negociação";
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCargo;

    }
}
