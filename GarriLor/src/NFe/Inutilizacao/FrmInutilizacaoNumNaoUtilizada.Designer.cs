namespace GarriLor.NFe.Inutilizacao
{
    public partial class FrmInutilizacaoNumNaoUtilizada
    {
        private FenvoVex.Componentes.LabelDefault lblSerie;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.LabelDefault lblModelo;
        private FenvoVex.Componentes.ComboBoxDefault cmbModelo;
        private FenvoVex.Componentes.ButtonDefault btnBuscar;
        private FenvoVex.Componentes.DataGridViewChange dtgNumeracoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumeracao;
        private FenvoVex.Componentes.BindingSourceDefault bdsNumeracoes;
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
            this.lblSerie = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.lblModelo = new FenvoVex.Componentes.LabelDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnBuscar = new FenvoVex.Componentes.ButtonDefault();
            this.dtgNumeracoes = new FenvoVex.Componentes.DataGridViewChange();
            this.colNumeracao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsNumeracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.SuspendLayout();
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(10, 15);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Text = "Série:";
            this.txtSerie.Location = new System.Drawing.Point(60, 12);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(60, 20);
            this.txtSerie.TabIndex = 0;
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(135, 15);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo:";
            this.cmbModelo.Location = new System.Drawing.Point(190, 12);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(90, 21);
            this.cmbModelo.TabIndex = 1;
            this.btnBuscar.Location = new System.Drawing.Point(290, 11);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.colNumeracao.DataPropertyName = "Numeracao";
            this.colNumeracao.HeaderText = "Numeração não utilizada";
            this.colNumeracao.Name = "colNumeracao";
            this.colNumeracao.Width = 200;
            this.dtgNumeracoes.AllowUserToAddRows = false;
            this.dtgNumeracoes.AutoGenerateColumns = false;
            this.dtgNumeracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNumeracao });
            this.dtgNumeracoes.DataSource = this.bdsNumeracoes;
            this.dtgNumeracoes.Location = new System.Drawing.Point(10, 42);
            this.dtgNumeracoes.Name = "dtgNumeracoes";
            this.dtgNumeracoes.ReadOnly = true;
            this.dtgNumeracoes.Size = new System.Drawing.Size(355, 200);
            this.dtgNumeracoes.TabIndex = 3;
            this.pnlDefault.Location = new System.Drawing.Point(0, 250);
            // 
            // FrmInutilizacaoNumNaoUtilizada
            // 
            this.ClientSize = new System.Drawing.Size(375, 280);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.cmbModelo);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dtgNumeracoes);
            this.Name = "FrmInutilizacaoNumNaoUtilizada";
            this.Text = "Numeração não utilizada";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
