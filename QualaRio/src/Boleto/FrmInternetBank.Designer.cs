namespace QualaRio.Boleto
{
    partial class FrmInternetBank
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.webSiteBanco = new FenvoVex.Componentes.WebBrowserDefault();
            this.SuspendLayout();
            // 
            // webSiteBanco
            // 
            this.webSiteBanco.AutoState_User = true;
            this.webSiteBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSiteBanco.Location = new System.Drawing.Point(0, 0);
            this.webSiteBanco.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSiteBanco.Name = "webSiteBanco";
            this.webSiteBanco.Size = new System.Drawing.Size(784, 573);
            this.webSiteBanco.TabIndex = 0;
            this.webSiteBanco.Url = new System.Uri("https://internet.sicreditotal.com.br/stiapp/index.jsp?timeMillis=1301311580568" +
        "&coopFill=0001&contaFill=123456", System.UriKind.Absolute);
            // 
            // FrmInternetBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 573);
            this.Controls.Add(this.webSiteBanco);
            this.Name = "FrmSiteBanco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SICREDI";
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.WebBrowserDefault webSiteBanco;
    }
}
