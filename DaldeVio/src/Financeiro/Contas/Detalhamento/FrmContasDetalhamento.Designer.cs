namespace DaldeVio.Financeiro.Contas.Detalhamento
{
    partial class FrmContasDetalhamento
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

        private void InitializeComponent()
        {
            this.trvDetalhamento = new FenvoVex.Componentes.TreeViewDefault();
            this.SuspendLayout();
            // 
            // trvDetalhamento
            // 
            this.trvDetalhamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvDetalhamento.Name = "trvDetalhamento";
            this.trvDetalhamento.TabIndex = 0;
            // 
            // FrmContasDetalhamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.trvDetalhamento);
            this.Name = "FrmContasDetalhamento";
            this.Text = "Detalhamento da conta";
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.TreeViewDefault trvDetalhamento;
    }
}
