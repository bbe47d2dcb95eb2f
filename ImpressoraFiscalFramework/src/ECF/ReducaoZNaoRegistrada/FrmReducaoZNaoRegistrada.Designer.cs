namespace ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada
{
    partial class FrmReducaoZNaoRegistrada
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
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.lstReducoesZ = new System.Windows.Forms.ListView();
            this.colDataMovimento = new System.Windows.Forms.ColumnHeader();
            this.colECF = new System.Windows.Forms.ColumnHeader();
            this.colSituacao = new System.Windows.Forms.ColumnHeader();
            this.btnRegistrar = new System.Windows.Forms.Button();
            this.pnlFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.dtpInicial);
            this.pnlFiltro.Controls.Add(this.dtpFinal);
            this.pnlFiltro.Controls.Add(this.btnFiltrar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(420, 36);
            this.pnlFiltro.Visible = false;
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
            // lstReducoesZ
            // 
            this.lstReducoesZ.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colDataMovimento, this.colECF, this.colSituacao });
            this.lstReducoesZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstReducoesZ.FullRowSelect = true;
            this.lstReducoesZ.MultiSelect = false;
            this.lstReducoesZ.Name = "lstReducoesZ";
            this.lstReducoesZ.View = System.Windows.Forms.View.Details;
            this.lstReducoesZ.DoubleClick += new System.EventHandler(this.btnRegistrar_Click);
            this.colDataMovimento.Text = "Data do movimento";
            this.colDataMovimento.Width = 130;
            this.colECF.Text = "ECF";
            this.colECF.Width = 80;
            this.colSituacao.Text = "Situação";
            this.colSituacao.Width = 120;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(420, 30);
            this.btnRegistrar.Text = "Registrar redução Z";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // FrmReducaoZNaoRegistrada
            // 
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.lstReducoesZ);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FrmReducaoZNaoRegistrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reduções Z não registradas";
            this.pnlFiltro.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlFiltro;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.ListView lstReducoesZ;
        private System.Windows.Forms.ColumnHeader colDataMovimento;
        private System.Windows.Forms.ColumnHeader colECF;
        private System.Windows.Forms.ColumnHeader colSituacao;
        private System.Windows.Forms.Button btnRegistrar;
    }
}
