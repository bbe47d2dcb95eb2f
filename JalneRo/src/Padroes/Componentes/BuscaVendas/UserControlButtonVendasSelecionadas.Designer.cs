using FenvoVex.Componentes;
using System.ComponentModel;

namespace JalneRo.Padroes.Componentes.BuscaVendas
{
    partial class UserControlButtonVendasSelecionadas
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSelecionaVendas = new ButtonDefault();
            this.bdsVendasSelecionadas = new BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasSelecionadas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelecionaVendas
            // 
            this.btnSelecionaVendas.AutoState_User = true;
            this.btnSelecionaVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelecionaVendas.EnabledAnteriorBusca = false;
            this.btnSelecionaVendas.Location = new System.Drawing.Point(0, 0);
            this.btnSelecionaVendas.Name = "btnSelecionaVendas";
            this.btnSelecionaVendas.Size = new System.Drawing.Size(138, 37);
            this.btnSelecionaVendas.TabIndex = 1;
            this.btnSelecionaVendas.UseVisualStyleBackColor = true;
            this.btnSelecionaVendas.Click += new System.EventHandler(this.btnSelecionaVendas_Click);
            // 
            // bdsVendasSelecionadas
            // 
            this.bdsVendasSelecionadas.SupportsSorting_User = true;
            // 
            // UserControlButtonVendasSelecionadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelecionaVendas);
            this.MinimumSize = new System.Drawing.Size(138, 37);
            this.Name = "UserControlButtonVendasSelecionadas";
            this.Size = new System.Drawing.Size(138, 37);
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasSelecionadas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ButtonDefault btnSelecionaVendas;
        private BindingSourceDefault bdsVendasSelecionadas;
    }
}
