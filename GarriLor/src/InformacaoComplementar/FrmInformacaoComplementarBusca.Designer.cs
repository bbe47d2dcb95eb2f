namespace GarriLor.InformacaoComplementar
{
    public partial class FrmInformacaoComplementarBusca
    {
        private FenvoVex.Componentes.LabelDefault lblInformacaoComplementar;
        private FenvoVex.Componentes.TextBoxDefault txtInformacaoComplementar;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colInformacaoComplementar;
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
            this.lblInformacaoComplementar = new FenvoVex.Componentes.LabelDefault();
            this.txtInformacaoComplementar = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colInformacaoComplementar = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInformacaoComplementar
            // 
            this.lblInformacaoComplementar.AutoSize = true;
            this.lblInformacaoComplementar.Location = new System.Drawing.Point(8, 23);
            this.lblInformacaoComplementar.Name = "lblInformacaoComplementar";
            this.lblInformacaoComplementar.Text = "Texto:";
            // 
            // txtInformacaoComplementar
            // 
            this.txtInformacaoComplementar.Location = new System.Drawing.Point(80, 20);
            this.txtInformacaoComplementar.Name = "txtInformacaoComplementar";
            this.txtInformacaoComplementar.Size = new System.Drawing.Size(260, 20);
            this.txtInformacaoComplementar.TabIndex = 0;
            this.gbxFiltros.Controls.Add(this.lblInformacaoComplementar);
            this.gbxFiltros.Controls.Add(this.txtInformacaoComplementar);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AllowUserToAddRows = false;
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colInformacaoComplementar});
            this.bdsBusca.DataSource = typeof(GarriLor.InformacaoComplementar.ClsInformacaoComplementar);
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 70;
            // 
            // colInformacaoComplementar
            // 
            this.colInformacaoComplementar.DataPropertyName = "InformacaoComplementar";
            this.colInformacaoComplementar.HeaderText = "Informação complementar";
            this.colInformacaoComplementar.Name = "colInformacaoComplementar";
            this.colInformacaoComplementar.Width = 300;
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            // 
            // FrmInformacaoComplementarBusca
            // 
            this.Name = "FrmInformacaoComplementarBusca";
            this.Text = "Busca de Informações Complementares";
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
