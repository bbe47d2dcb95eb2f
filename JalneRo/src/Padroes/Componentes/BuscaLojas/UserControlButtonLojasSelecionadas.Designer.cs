using FenvoVex.Componentes;
using System.ComponentModel;

namespace JalneRo.Padroes.Componentes.BuscaLojas
{
    partial class UserControlButtonLojasSelecionadas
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSelecionarLojas = new ButtonDefault();
            this.bdsLojasSelecionadas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojasSelecionadas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelecionarLojas
            // 
            this.btnSelecionarLojas.AutoState_User = true;
            this.btnSelecionarLojas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelecionarLojas.EnabledAnteriorBusca = false;
            this.btnSelecionarLojas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionarLojas.Location = new System.Drawing.Point(0, 0);
            this.btnSelecionarLojas.Name = "btnSelecionarLojas";
            this.btnSelecionarLojas.Size = new System.Drawing.Size(138, 37);
            this.btnSelecionarLojas.TabIndex = 0;
            this.btnSelecionarLojas.UseVisualStyleBackColor = true;
            this.btnSelecionarLojas.Click += new System.EventHandler(this.btnSelecionarLojas_Click);
            // 
            // bdsLojasSelecionadas
            // 
            this.bdsLojasSelecionadas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja);
            this.bdsLojasSelecionadas.SupportsSorting_User = true;
            // 
            // UserControlButtonLojasSelecionadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelecionarLojas);
            this.MinimumSize = new System.Drawing.Size(138, 37);
            this.Name = "UserControlButtonLojasSelecionadas";
            this.Size = new System.Drawing.Size(138, 37);
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojasSelecionadas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ButtonDefault btnSelecionarLojas;
        private BindingSourceDefault bdsLojasSelecionadas;
    }
}
