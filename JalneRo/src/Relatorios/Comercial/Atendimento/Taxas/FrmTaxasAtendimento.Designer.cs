namespace JalneRo.Relatorios.Comercial.Atendimento.Taxas
{
    partial class FrmTaxasAtendimento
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
            this.pnlFiltro = new FenvoVex.Componentes.PanelDefault();
            this.dtpInicial = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpFinal = new FenvoVex.Componentes.DateTimePickerDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.dgvTaxas = new FenvoVex.Componentes.DataGridViewChange();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.dtpInicial);
            this.pnlFiltro.Controls.Add(this.dtpFinal);
            this.pnlFiltro.Controls.Add(this.btnFiltrar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(560, 36);
            // 
            // dtpInicial
            // 
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Location = new System.Drawing.Point(8, 8);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Size = new System.Drawing.Size(110, 20);
            // 
            // dtpFinal
            // 
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(126, 8);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(110, 20);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(244, 6);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(80, 24);
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // dgvTaxas
            // 
            this.dgvTaxas.AllowUserToAddRows = false;
            this.dgvTaxas.AllowUserToDeleteRows = false;
            this.dgvTaxas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaxas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxas.Name = "dgvTaxas";
            this.dgvTaxas.ReadOnly = true;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(560, 24);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmTaxasAtendimento
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.dgvTaxas);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FrmTaxasAtendimento";
            this.Text = "Taxas de serviço";
            this.pnlFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlFiltro;
        private FenvoVex.Componentes.DateTimePickerDefault dtpInicial;
        private FenvoVex.Componentes.DateTimePickerDefault dtpFinal;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.DataGridViewChange dgvTaxas;
        private FenvoVex.Componentes.LabelDefault lblTotal;
    }
}
