namespace GarriLor.MDFe
{
    public partial class FrmMDFeBusca
    {
        private FenvoVex.Componentes.LabelDefault lblNumero;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.LabelDefault lblSerie;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumeroMDFe;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSerie;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHoraEmissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSituacaoDisplay;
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
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSerie = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colNumeroMDFe = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colSerie = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataHoraEmissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colSituacaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(8, 23);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(80, 20);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(260, 20);
            this.txtNumero.TabIndex = 0;
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(8, 49);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Text = "Série:";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(80, 46);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(260, 20);
            this.txtSerie.TabIndex = 1;
            this.gbxFiltros.Controls.Add(this.lblNumero);
            this.gbxFiltros.Controls.Add(this.txtNumero);
            this.gbxFiltros.Controls.Add(this.lblSerie);
            this.gbxFiltros.Controls.Add(this.txtSerie);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumeroMDFe,
            this.colSerie,
            this.colDataHoraEmissao,
            this.colSituacaoDisplay});
            this.bdsBusca.DataSource = typeof(GarriLor.MDFe.ClsMDFe);
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colNumeroMDFe
            // 
            this.colNumeroMDFe.DataPropertyName = "NumeroMDFe";
            this.colNumeroMDFe.HeaderText = "Número";
            this.colNumeroMDFe.Name = "colNumeroMDFe";
            this.colNumeroMDFe.Width = 80;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.Width = 50;
            // 
            // colDataHoraEmissao
            // 
            this.colDataHoraEmissao.DataPropertyName = "DataHoraEmissao";
            this.colDataHoraEmissao.HeaderText = "Emissão";
            this.colDataHoraEmissao.Name = "colDataHoraEmissao";
            this.colDataHoraEmissao.Width = 120;
            // 
            // colSituacaoDisplay
            // 
            this.colSituacaoDisplay.DataPropertyName = "SituacaoDisplay";
            this.colSituacaoDisplay.HeaderText = "Situação";
            this.colSituacaoDisplay.Name = "colSituacaoDisplay";
            this.colSituacaoDisplay.Width = 120;
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            // 
            // FrmMDFeBusca
            // 
            this.Name = "FrmMDFeBusca";
            this.Text = "Busca de MDF-e";
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
