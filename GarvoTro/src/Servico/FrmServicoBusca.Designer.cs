namespace GarvoTro.Servico
{
    partial class FrmServicoBusca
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsServicos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgServicos = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colPrecoVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblCodigo = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgServicos);
            this.gbxResultadosBusca.Text = "Serviços:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblCodigo);
            this.gbxFiltros.Controls.Add(this.txtCodigo);
            this.gbxFiltros.Controls.Add(this.lblDescricao);
            this.gbxFiltros.Controls.Add(this.txtDescricao);
            // 
            // bdsServicos
            // 
            this.bdsServicos.DataSource = typeof(GarvoTro.Servico.Entities.ClsNFSeServico);
            // 
            // dtgServicos
            // 
            this.dtgServicos.AllowUserToAddRows = false;
            this.dtgServicos.AllowUserToDeleteRows = false;
            this.dtgServicos.AutoGenerateColumns = false;
            this.dtgServicos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colPrecoVenda});
            this.dtgServicos.DataSource = this.bdsServicos;
            this.dtgServicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgServicos.MultiSelect = false;
            this.dtgServicos.Name = "dtgServicos";
            this.dtgServicos.ReadOnly = true;
            this.dtgServicos.RowHeadersVisible = false;
            this.dtgServicos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgServicos.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.DataPropertyName = "PrecoVenda";
            this.colPrecoVenda.DefaultCellStyle.Format = "N2";
            this.colPrecoVenda.HeaderText = "Preço";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Width = 90;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(10, 18);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(10, 34);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(90, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(110, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(110, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(260, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            // 
            // FrmServicoBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmServicoBusca";
            this.Text = "Buscar Serviço";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsServicos;
        private FenvoVex.Componentes.DataGridViewBusca dtgServicos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPrecoVenda;
        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
    }
}
