namespace GarriLor.NotaFiscal.Transporte
{
    public partial class FrmNotaFiscalTransporteVolume
    {
        private FenvoVex.Componentes.LabelDefault lblQtd;
        private FenvoVex.Componentes.TextBoxDefault txtQtd;
        private FenvoVex.Componentes.LabelDefault lblEspecie;
        private FenvoVex.Componentes.TextBoxDefault txtEspecie;
        private FenvoVex.Componentes.LabelDefault lblMarca;
        private FenvoVex.Componentes.TextBoxDefault txtMarca;
        private FenvoVex.Componentes.LabelDefault lblNumeracao;
        private FenvoVex.Componentes.TextBoxDefault txtNumeracao;
        private FenvoVex.Componentes.LabelDefault lblPesoLiq;
        private FenvoVex.Componentes.TextBoxDefault txtPesoLiq;
        private FenvoVex.Componentes.LabelDefault lblPesoBruto;
        private FenvoVex.Componentes.TextBoxDefault txtPesoBruto;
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
            this.components = new System.ComponentModel.Container();
            this.lblQtd = new FenvoVex.Componentes.LabelDefault();
            this.txtQtd = new FenvoVex.Componentes.TextBoxDefault();
            this.lblEspecie = new FenvoVex.Componentes.LabelDefault();
            this.txtEspecie = new FenvoVex.Componentes.TextBoxDefault();
            this.lblMarca = new FenvoVex.Componentes.LabelDefault();
            this.txtMarca = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumeracao = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeracao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblPesoLiq = new FenvoVex.Componentes.LabelDefault();
            this.txtPesoLiq = new FenvoVex.Componentes.TextBoxDefault();
            this.lblPesoBruto = new FenvoVex.Componentes.LabelDefault();
            this.txtPesoBruto = new FenvoVex.Componentes.TextBoxDefault();
            this.SuspendLayout();
            this.lblQtd.AutoSize = true;
            this.lblQtd.Location = new System.Drawing.Point(10, 15);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Text = "Quantidade:";
            this.txtQtd.Location = new System.Drawing.Point(90, 12);
            this.txtQtd.Name = "txtQtd";
            this.txtQtd.Size = new System.Drawing.Size(180, 20);
            this.txtQtd.TabIndex = 0;
            this.lblEspecie.AutoSize = true;
            this.lblEspecie.Location = new System.Drawing.Point(10, 41);
            this.lblEspecie.Name = "lblEspecie";
            this.lblEspecie.Text = "Espécie:";
            this.txtEspecie.Location = new System.Drawing.Point(90, 38);
            this.txtEspecie.Name = "txtEspecie";
            this.txtEspecie.Size = new System.Drawing.Size(180, 20);
            this.txtEspecie.TabIndex = 1;
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(10, 67);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Text = "Marca:";
            this.txtMarca.Location = new System.Drawing.Point(90, 64);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(180, 20);
            this.txtMarca.TabIndex = 2;
            this.lblNumeracao.AutoSize = true;
            this.lblNumeracao.Location = new System.Drawing.Point(10, 93);
            this.lblNumeracao.Name = "lblNumeracao";
            this.lblNumeracao.Text = "Numeração:";
            this.txtNumeracao.Location = new System.Drawing.Point(90, 90);
            this.txtNumeracao.Name = "txtNumeracao";
            this.txtNumeracao.Size = new System.Drawing.Size(180, 20);
            this.txtNumeracao.TabIndex = 3;
            this.lblPesoLiq.AutoSize = true;
            this.lblPesoLiq.Location = new System.Drawing.Point(10, 119);
            this.lblPesoLiq.Name = "lblPesoLiq";
            this.lblPesoLiq.Text = "Peso líquido:";
            this.txtPesoLiq.Location = new System.Drawing.Point(90, 116);
            this.txtPesoLiq.Name = "txtPesoLiq";
            this.txtPesoLiq.Size = new System.Drawing.Size(180, 20);
            this.txtPesoLiq.TabIndex = 4;
            this.lblPesoBruto.AutoSize = true;
            this.lblPesoBruto.Location = new System.Drawing.Point(10, 145);
            this.lblPesoBruto.Name = "lblPesoBruto";
            this.lblPesoBruto.Text = "Peso bruto:";
            this.txtPesoBruto.Location = new System.Drawing.Point(90, 142);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Size = new System.Drawing.Size(180, 20);
            this.txtPesoBruto.TabIndex = 5;
            this.pnlDefault.Location = new System.Drawing.Point(0, 174);
            // 
            // FrmNotaFiscalTransporteVolume
            // 
            this.ClientSize = new System.Drawing.Size(290, 204);
            this.Controls.Add(this.lblQtd);
            this.Controls.Add(this.txtQtd);
            this.Controls.Add(this.lblEspecie);
            this.Controls.Add(this.txtEspecie);
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.lblNumeracao);
            this.Controls.Add(this.txtNumeracao);
            this.Controls.Add(this.lblPesoLiq);
            this.Controls.Add(this.txtPesoLiq);
            this.Controls.Add(this.lblPesoBruto);
            this.Controls.Add(this.txtPesoBruto);
            this.Name = "FrmNotaFiscalTransporteVolume";
            this.Text = "Volume";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
