namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    partial class FrmDescricaoProdutoDelete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.btnDesvincular = new FenvoVex.Componentes.ButtonDefault();
            this.btnDeletar = new FenvoVex.Componentes.ButtonDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(330, 40);
            this.lblMensagem.Text = "Este produto já está cadastrado. Deseja apenas desvinculá-lo da descrição ou excluí-lo?";
            // 
            // btnDesvincular
            // 
            this.btnDesvincular.Location = new System.Drawing.Point(105, 60);
            this.btnDesvincular.Name = "btnDesvincular";
            this.btnDesvincular.Size = new System.Drawing.Size(75, 23);
            this.btnDesvincular.TabIndex = 0;
            this.btnDesvincular.Text = "Desvincular";
            // 
            // btnDeletar
            // 
            this.btnDeletar.Location = new System.Drawing.Point(186, 60);
            this.btnDeletar.Name = "btnDeletar";
            this.btnDeletar.Size = new System.Drawing.Size(75, 23);
            this.btnDeletar.TabIndex = 1;
            this.btnDeletar.Text = "Excluir";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(267, 60);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            // 
            // FrmDescricaoProdutoDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 95);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnDesvincular);
            this.Controls.Add(this.btnDeletar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDescricaoProdutoDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excluir produto";
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblMensagem;
        public FenvoVex.Componentes.ButtonDefault btnDesvincular;
        public FenvoVex.Componentes.ButtonDefault btnDeletar;
        public FenvoVex.Componentes.ButtonDefault btnCancelar;
    }
}
