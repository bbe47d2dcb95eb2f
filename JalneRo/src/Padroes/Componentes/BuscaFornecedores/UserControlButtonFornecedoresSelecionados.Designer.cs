namespace JalneRo.Padroes.Componentes.BuscaFornecedores
{
    partial class UserControlButtonFornecedoresSelecionados
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Realizar limpeza dos recursos que estão sendo usados.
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFornecedoresSelecionados = new FenvoVex.Componentes.ButtonDefault();
            this.bdsFornecedoresSelecionados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedoresSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFornecedoresSelecionados
            // 
            this.btnFornecedoresSelecionados.AutoState_User = true;
            this.btnFornecedoresSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.btnFornecedoresSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFornecedoresSelecionados.EnabledAnteriorBusca = false;
            this.btnFornecedoresSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnFornecedoresSelecionados.Location = new System.Drawing.Point(0, 0);
            this.btnFornecedoresSelecionados.Name = "btnFornecedoresSelecionados";
            this.btnFornecedoresSelecionados.Size = new System.Drawing.Size(138, 37);
            this.btnFornecedoresSelecionados.TabIndex = 0;
            this.btnFornecedoresSelecionados.UseVisualStyleBackColor = true;
            this.btnFornecedoresSelecionados.Click += new System.EventHandler(this.btnFornecedoresSelecionados_Click);
            // 
            // bdsFornecedoresSelecionados
            // 
            this.bdsFornecedoresSelecionados.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedoresSelecionados.SupportsSorting_User = true;
            this.bdsFornecedoresSelecionados.DataSourceChanged += new System.EventHandler(this.bdsFornecedoresSelecionados_DataSourceChanged);
            // 
            // UserControlButtonFornecedoresSelecionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFornecedoresSelecionados);
            this.Name = "UserControlButtonFornecedoresSelecionados";
            this.Size = new System.Drawing.Size(138, 37);
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedoresSelecionados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnFornecedoresSelecionados;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedoresSelecionados;
    }
}
