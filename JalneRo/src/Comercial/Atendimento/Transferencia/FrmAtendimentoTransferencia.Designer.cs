namespace JalneRo.Comercial.Atendimento.Transferencia
{
    partial class FrmAtendimentoTransferencia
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
            this.colSelecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdATransferir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTopo = new FenvoVex.Componentes.PanelDefault();
            this.lblDestino = new FenvoVex.Componentes.LabelDefault();
            this.txtDestino = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Comercial.Atendimento.Transferencia.ClsAtendimentoTransferenciaItem);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelecionado, this.colDescricao, this.colQtd, this.colQtdATransferir });
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.TabIndex = 0;
            // 
            // colSelecionado
            // 
            this.colSelecionado.DataPropertyName = "Selecionado";
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.ReadOnly = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "DescricaoProdutoItemAtendimento";
            this.colDescricao.HeaderText = "Produto";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colQtd
            // 
            this.colQtd.DataPropertyName = "QtdItemAtendimento";
            this.colQtd.HeaderText = "Qtd";
            this.colQtd.Name = "colQtd";
            this.colQtd.ReadOnly = true;
            // 
            // colQtdATransferir
            // 
            this.colQtdATransferir.DataPropertyName = "QtdATransferir";
            this.colQtdATransferir.HeaderText = "Qtd a transferir";
            this.colQtdATransferir.Name = "colQtdATransferir";
            this.colQtdATransferir.ReadOnly = false;
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.txtDestino);
            this.pnlTopo.Controls.Add(this.lblDestino);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(640, 56);
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(8, 12);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Text = "Destino:";
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(8, 28);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(150, 20);
            // 
            // FrmAtendimentoTransferencia
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.pnlTopo);
            this.Name = "FrmAtendimentoTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transferência de itens";
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdATransferir;
        private FenvoVex.Componentes.PanelDefault pnlTopo;
        private FenvoVex.Componentes.LabelDefault lblDestino;
        private FenvoVex.Componentes.TextBoxDefault txtDestino;
    }
}
