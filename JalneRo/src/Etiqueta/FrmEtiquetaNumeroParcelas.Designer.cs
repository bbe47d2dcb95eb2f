namespace JalneRo.Etiqueta
{
    partial class FrmEtiquetaNumeroParcelas
    {
        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblNumeroParcelas = new FenvoVex.Componentes.LabelDefault();
            this.nudNumeroParcelas = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 50);
            this.pnlDefault.Size = new System.Drawing.Size(260, 30);
            // 
            // lblNumeroParcelas
            // 
            this.lblNumeroParcelas.Location = new System.Drawing.Point(12, 15);
            this.lblNumeroParcelas.Name = "lblNumeroParcelas";
            this.lblNumeroParcelas.Size = new System.Drawing.Size(130, 20);
            this.lblNumeroParcelas.Text = "Número de parcelas:";
            // 
            // nudNumeroParcelas
            // 
            this.nudNumeroParcelas.Location = new System.Drawing.Point(150, 12);
            this.nudNumeroParcelas.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudNumeroParcelas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNumeroParcelas.Name = "nudNumeroParcelas";
            this.nudNumeroParcelas.Size = new System.Drawing.Size(90, 20);
            this.nudNumeroParcelas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // FrmEtiquetaNumeroParcelas
            // 
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Controls.Add(this.lblNumeroParcelas);
            this.Controls.Add(this.nudNumeroParcelas);
            this.Name = "FrmEtiquetaNumeroParcelas";
            this.Text = "Preço parcelado";
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroParcelas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblNumeroParcelas;
        private System.Windows.Forms.NumericUpDown nudNumeroParcelas;
    }
}
