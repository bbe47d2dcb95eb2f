namespace JalneRo.Cadastros.Produto
{
    partial class FrmProdutoNaoEncontrado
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
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.White;
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblMensagem.Image = global::JalneRo.Properties.Resources.information_32;
            this.lblMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Location = new System.Drawing.Point(0, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(20, 20, 20, 25);
            this.lblMensagem.Size = new System.Drawing.Size(253, 87);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "Nenhum produto encontrado.";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmProdutoNaoEncontrado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(253, 87);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNegociacaoProdutoNaoEncontrado";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Atenção";
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.LabelDefault lblMensagem;
    }
}
