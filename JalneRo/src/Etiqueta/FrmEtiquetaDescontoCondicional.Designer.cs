namespace JalneRo.Etiqueta
{
    partial class FrmEtiquetaDescontoCondicional
    {
        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblTipoPagamento = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoPagamento = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 50);
            this.pnlDefault.Size = new System.Drawing.Size(340, 30);
            // 
            // lblTipoPagamento
            // 
            this.lblTipoPagamento.Location = new System.Drawing.Point(12, 15);
            this.lblTipoPagamento.Name = "lblTipoPagamento";
            this.lblTipoPagamento.Size = new System.Drawing.Size(130, 20);
            this.lblTipoPagamento.Text = "Forma de pagamento:";
            // 
            // cmbTipoPagamento
            // 
            this.cmbTipoPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPagamento.Location = new System.Drawing.Point(150, 12);
            this.cmbTipoPagamento.Name = "cmbTipoPagamento";
            this.cmbTipoPagamento.Size = new System.Drawing.Size(175, 21);
            // 
            // FrmEtiquetaDescontoCondicional
            // 
            this.ClientSize = new System.Drawing.Size(340, 80);
            this.Controls.Add(this.lblTipoPagamento);
            this.Controls.Add(this.cmbTipoPagamento);
            this.Name = "FrmEtiquetaDescontoCondicional";
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblTipoPagamento;
        private System.Windows.Forms.ComboBox cmbTipoPagamento;
    }
}
