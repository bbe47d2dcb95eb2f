namespace GarriLor.InformacaoComplementar
{
    public partial class FrmInformacaoComplementarConfig
    {
        private FenvoVex.Componentes.DataGridViewChange dtgConfiguracoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSitTrib;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoInformacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colInformacao;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutosExcecoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoInformacaoProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colInformacaoProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfiguracoes;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutosExcecoes;
        private FenvoVex.Componentes.ButtonDefault btnSelecionarInformacao;
        private FenvoVex.Componentes.ButtonDefault btnRemoverInformacao;
        private FenvoVex.Componentes.ButtonDefault btnAdicionarProduto;
        private FenvoVex.Componentes.ButtonDefault btnRemoverProduto;
        private FenvoVex.Componentes.LabelDefault lblProdutosExcecoes;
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
            this.dtgConfiguracoes = new FenvoVex.Componentes.DataGridViewChange();
            this.colSitTrib = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCodigoInformacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colInformacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dtgProdutosExcecoes = new FenvoVex.Componentes.DataGridViewChange();
            this.colCodigoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCodigoInformacaoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colInformacaoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProdutosExcecoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnSelecionarInformacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnRemoverInformacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnAdicionarProduto = new FenvoVex.Componentes.ButtonDefault();
            this.btnRemoverProduto = new FenvoVex.Componentes.ButtonDefault();
            this.lblProdutosExcecoes = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            this.colSitTrib.DataPropertyName = "CodigoDescricaoSitTribICMS";
            this.colSitTrib.HeaderText = "Situação tributária";
            this.colSitTrib.Name = "colSitTrib";
            this.colSitTrib.Width = 260;
            this.colCodigoInformacao.DataPropertyName = "CodigoInformacaoComplementar";
            this.colCodigoInformacao.HeaderText = "Código";
            this.colCodigoInformacao.Name = "colCodigoInformacao";
            this.colCodigoInformacao.Width = 60;
            this.colInformacao.DataPropertyName = "DescricaoInformacaoComplementar";
            this.colInformacao.HeaderText = "Informação complementar";
            this.colInformacao.Name = "colInformacao";
            this.colInformacao.Width = 380;
            this.dtgConfiguracoes.AllowUserToAddRows = false;
            this.dtgConfiguracoes.AutoGenerateColumns = false;
            this.dtgConfiguracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSitTrib, this.colCodigoInformacao, this.colInformacao });
            this.dtgConfiguracoes.DataSource = this.bdsConfiguracoes;
            this.dtgConfiguracoes.Location = new System.Drawing.Point(10, 10);
            this.dtgConfiguracoes.Name = "dtgConfiguracoes";
            this.dtgConfiguracoes.ReadOnly = true;
            this.dtgConfiguracoes.Size = new System.Drawing.Size(740, 220);
            this.dtgConfiguracoes.TabIndex = 0;
            this.btnSelecionarInformacao.Location = new System.Drawing.Point(10, 236);
            this.btnSelecionarInformacao.Name = "btnSelecionarInformacao";
            this.btnSelecionarInformacao.Size = new System.Drawing.Size(150, 23);
            this.btnSelecionarInformacao.TabIndex = 1;
            this.btnSelecionarInformacao.Text = "Selecionar informação";
            this.btnSelecionarInformacao.Click += new System.EventHandler(this.btnSelecionarInformacao_Click);
            this.btnRemoverInformacao.Location = new System.Drawing.Point(166, 236);
            this.btnRemoverInformacao.Name = "btnRemoverInformacao";
            this.btnRemoverInformacao.Size = new System.Drawing.Size(150, 23);
            this.btnRemoverInformacao.TabIndex = 2;
            this.btnRemoverInformacao.Text = "Remover informação";
            this.btnRemoverInformacao.Click += new System.EventHandler(this.btnRemoverInformacao_Click);
            this.lblProdutosExcecoes.AutoSize = true;
            this.lblProdutosExcecoes.Location = new System.Drawing.Point(10, 268);
            this.lblProdutosExcecoes.Name = "lblProdutosExcecoes";
            this.lblProdutosExcecoes.Text = "Exceções por produto da situação selecionada";
            this.bdsProdutosExcecoes.DataMember = "ProdutosExcecoes";
            this.bdsProdutosExcecoes.DataSource = this.bdsConfiguracoes;
            this.colCodigoProduto.DataPropertyName = "CodigoProduto";
            this.colCodigoProduto.HeaderText = "Produto";
            this.colCodigoProduto.Name = "colCodigoProduto";
            this.colCodigoProduto.Width = 80;
            this.colDescricaoProduto.DataPropertyName = "DescricaoProduto";
            this.colDescricaoProduto.HeaderText = "Descrição";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Width = 240;
            this.colCodigoInformacaoProduto.DataPropertyName = "CodigoInformacaoComplementar";
            this.colCodigoInformacaoProduto.HeaderText = "Código";
            this.colCodigoInformacaoProduto.Name = "colCodigoInformacaoProduto";
            this.colCodigoInformacaoProduto.Width = 60;
            this.colInformacaoProduto.DataPropertyName = "DescricaoInformacaoComplementar";
            this.colInformacaoProduto.HeaderText = "Informação complementar";
            this.colInformacaoProduto.Name = "colInformacaoProduto";
            this.colInformacaoProduto.Width = 320;
            this.dtgProdutosExcecoes.AllowUserToAddRows = false;
            this.dtgProdutosExcecoes.AutoGenerateColumns = false;
            this.dtgProdutosExcecoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigoProduto, this.colDescricaoProduto, this.colCodigoInformacaoProduto, this.colInformacaoProduto });
            this.dtgProdutosExcecoes.DataSource = this.bdsProdutosExcecoes;
            this.dtgProdutosExcecoes.Location = new System.Drawing.Point(10, 286);
            this.dtgProdutosExcecoes.Name = "dtgProdutosExcecoes";
            this.dtgProdutosExcecoes.ReadOnly = true;
            this.dtgProdutosExcecoes.Size = new System.Drawing.Size(740, 150);
            this.dtgProdutosExcecoes.TabIndex = 3;
            this.btnAdicionarProduto.Location = new System.Drawing.Point(10, 442);
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(150, 23);
            this.btnAdicionarProduto.TabIndex = 4;
            this.btnAdicionarProduto.Text = "Adicionar produto";
            this.btnAdicionarProduto.Click += new System.EventHandler(this.btnAdicionarProduto_Click);
            this.btnRemoverProduto.Location = new System.Drawing.Point(166, 442);
            this.btnRemoverProduto.Name = "btnRemoverProduto";
            this.btnRemoverProduto.Size = new System.Drawing.Size(150, 23);
            this.btnRemoverProduto.TabIndex = 5;
            this.btnRemoverProduto.Text = "Remover produto";
            this.btnRemoverProduto.Click += new System.EventHandler(this.btnRemoverProduto_Click);
            this.pnlDefault.Location = new System.Drawing.Point(0, 472);
            // 
            // FrmInformacaoComplementarConfig
            // 
            this.ClientSize = new System.Drawing.Size(760, 502);
            this.Controls.Add(this.dtgConfiguracoes);
            this.Controls.Add(this.btnSelecionarInformacao);
            this.Controls.Add(this.btnRemoverInformacao);
            this.Controls.Add(this.lblProdutosExcecoes);
            this.Controls.Add(this.dtgProdutosExcecoes);
            this.Controls.Add(this.btnAdicionarProduto);
            this.Controls.Add(this.btnRemoverProduto);
            this.Name = "FrmInformacaoComplementarConfig";
            this.Text = "Configuração da informação complementar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
