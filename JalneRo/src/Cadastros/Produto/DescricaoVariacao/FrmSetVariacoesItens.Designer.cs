namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    partial class FrmSetVariacoesItens
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        public FenvoVex.Componentes.BindingSourceDefault bdsDescricao;
        public FenvoVex.Componentes.BindingSourceDefault bdsDescricaoVariacoes;
        public FenvoVex.Componentes.BindingSourceDefault bdsDescricaoVariacoesItens;
        private FenvoVex.Componentes.Controles.ListViewDefault lstVariacoes;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lstVariacoes = new FenvoVex.Componentes.Controles.ListViewDefault();
            this.bdsDescricaoVariacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDescricao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDescricaoVariacoesItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricaoVariacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricaoVariacoesItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 277);
            this.pnlDefault.Size = new System.Drawing.Size(383, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lstVariacoes);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(371, 268);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Tag = "";
            this.groupBoxDefault1.Text = "Escolha um item de cada variação: ";
            // 
            // lstVariacoes
            // 
            this.lstVariacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstVariacoes.AutoState_User = true;
            this.lstVariacoes.CheckBoxes = true;
            this.lstVariacoes.EnabledAnteriorBusca = false;
            this.lstVariacoes.Location = new System.Drawing.Point(14, 19);
            this.lstVariacoes.Name = "lstVariacoes";
            this.lstVariacoes.Size = new System.Drawing.Size(344, 239);
            this.lstVariacoes.TabIndex = 10;
            this.lstVariacoes.UseCompatibleStateImageBehavior = false;
            this.lstVariacoes.View = System.Windows.Forms.View.Details;
            // 
            // bdsDescricaoVariacoes
            // 
            this.bdsDescricaoVariacoes.DataMember = "Variacoes";
            this.bdsDescricaoVariacoes.DataSource = this.bdsDescricao;
            this.bdsDescricaoVariacoes.SupportsSorting_User = true;
            // 
            // bdsDescricao
            // 
            this.bdsDescricao.DataSource = typeof(JalneRo.Cadastros.Produto.DescricaoVariacao.ClsDescricaoFull);
            this.bdsDescricao.SupportsSorting_User = true;
            // 
            // bdsDescricaoVariacoesItens
            // 
            this.bdsDescricaoVariacoesItens.DataMember = "Itens";
            this.bdsDescricaoVariacoesItens.DataSource = this.bdsDescricaoVariacoes;
            this.bdsDescricaoVariacoesItens.SupportsSorting_User = true;
            // 
            // FrmSetVariacoesItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 307);
            this.Controls.Add(this.groupBoxDefault1);
            this.Name = "FrmSetVariacoesItens";
            this.Text = "Selecionar Variações";
            this.Load += new System.EventHandler(this.FrmSetVariacoesItens_Load);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricaoVariacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescricaoVariacoesItens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
