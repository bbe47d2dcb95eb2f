namespace JalneRo.Tributone
{
    partial class FrmTributoneResultadoClassificacaoFiscal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpItens;
        private FenvoVex.Componentes.ButtonDefault btnAbrir;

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
            this.flpItens = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAbrir = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // flpItens
            // 
            this.flpItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpItens.AutoScroll = true;
            this.flpItens.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpItens.Location = new System.Drawing.Point(8, 8);
            this.flpItens.Name = "flpItens";
            this.flpItens.Size = new System.Drawing.Size(466, 300);
            this.flpItens.TabIndex = 0;
            this.flpItens.WrapContents = false;
            // 
            // btnAbrir
            // 
            this.btnAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbrir.Location = new System.Drawing.Point(324, 316);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(150, 28);
            this.btnAbrir.TabIndex = 1;
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // FrmTributoneResultadoClassificacaoFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 387);
            this.Controls.Add(this.flpItens);
            this.Controls.Add(this.btnAbrir);
            this.Name = "FrmTributoneResultadoClassificacaoFiscal";
            this.Text = "Classificação Fiscal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
