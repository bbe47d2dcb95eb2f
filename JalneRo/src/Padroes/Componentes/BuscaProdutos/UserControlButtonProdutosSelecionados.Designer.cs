using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaProdutos
{
    partial class UserControlButtonProdutosSelecionados
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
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

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnSelecionaProdutos = new FenvoVex.Componentes.ButtonDefault();
            bdsProdutosSelecionados = new FenvoVex.Componentes.BindingSourceDefault(components);
            ((System.ComponentModel.ISupportInitialize)bdsProdutosSelecionados).BeginInit();
            SuspendLayout();
            // 
            // btnSelecionaProdutos
            // 
            btnSelecionaProdutos.AutoState_User = true;
            btnSelecionaProdutos.Dock = DockStyle.Fill;
            btnSelecionaProdutos.EnabledAnteriorBusca = false;
            btnSelecionaProdutos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSelecionaProdutos.Location = new Point(0, 0);
            btnSelecionaProdutos.Name = "btnSelecionaProdutos";
            btnSelecionaProdutos.Size = new Size(138, 37);
            btnSelecionaProdutos.TabIndex = 0;
            btnSelecionaProdutos.UseVisualStyleBackColor = true;
            btnSelecionaProdutos.Click += btnSelecionaProdutos_Click;
            // 
            // bdsProdutosSelecionados
            // 
            bdsProdutosSelecionados.DataSource = typeof(Cadastros.Produto.ClsProduto);
            bdsProdutosSelecionados.SupportsSorting_User = true;
            bdsProdutosSelecionados.DataSourceChanged += bdsProdutosSelecionados_DataSourceChanged;
            // 
            // UserControlButtonProdutosSelecionados
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnSelecionaProdutos);
            MinimumSize = new Size(138, 37);
            Name = "UserControlButtonProdutosSelecionados";
            Size = new Size(138, 37);
            ((System.ComponentModel.ISupportInitialize)bdsProdutosSelecionados).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
