namespace JalneRo.Cadastros.Produto
{
    partial class FrmProdutoVisualizarFoto
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProdutoVisualizarFoto));
            this.pcbFotoProduto = new FenvoVex.Componentes.PictureBoxDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.pcbCarregandoImagem = new FenvoVex.Componentes.PictureBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFotoProduto)).BeginInit();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCarregandoImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 335);
            this.pnlDefault.Size = new System.Drawing.Size(593, 30);
            // 
            // pcbFotoProduto
            // 
            this.pcbFotoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbFotoProduto.BackColor = System.Drawing.Color.Transparent;
            this.pcbFotoProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbFotoProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbFotoProduto.EnabledAnteriorBusca = false;
            this.pcbFotoProduto.Location = new System.Drawing.Point(3, 3);
            this.pcbFotoProduto.Name = "pcbFotoProduto";
            this.pcbFotoProduto.Size = new System.Drawing.Size(587, 328);
            this.pcbFotoProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbFotoProduto.TabIndex = 18;
            this.pcbFotoProduto.TabStop = false;
            this.pcbFotoProduto.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbFotoProduto.WaitOnLoad = true;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.White;
            this.panelDefault1.Controls.Add(this.pcbCarregandoImagem);
            this.panelDefault1.Controls.Add(this.pcbFotoProduto);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(593, 365);
            this.panelDefault1.TabIndex = 19;
            // 
            // pcbCarregandoImagem
            // 
            this.pcbCarregandoImagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbCarregandoImagem.BackColor = System.Drawing.Color.Transparent;
            this.pcbCarregandoImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCarregandoImagem.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbCarregandoImagem.EnabledAnteriorBusca = false;
            this.pcbCarregandoImagem.Image = ((System.Drawing.Image)(resources.GetObject("pcbCarregandoImagem.Image")));
            this.pcbCarregandoImagem.ImagemOriginal_User = JalneRo.Properties.Resources.ImagemProgressoAnimadaTransparente;
            this.pcbCarregandoImagem.Location = new System.Drawing.Point(223, 150);
            this.pcbCarregandoImagem.Name = "pcbCarregandoImagem";
            this.pcbCarregandoImagem.Size = new System.Drawing.Size(146, 35);
            this.pcbCarregandoImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbCarregandoImagem.TabIndex = 20;
            this.pcbCarregandoImagem.TabStop = false;
            this.pcbCarregandoImagem.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbCarregandoImagem.Visible = false;
            this.pcbCarregandoImagem.WaitOnLoad = true;
            // 
            // FrmProdutoVisualizarFoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 365);
            this.Controls.Add(this.panelDefault1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(609, 404);
            this.Name = "FrmProdutoVisualizarFoto";
            this.Text = "Foto do Produto";
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFotoProduto)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbCarregandoImagem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.PictureBoxDefault pcbFotoProduto;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PictureBoxDefault pcbCarregandoImagem;
    }
}
