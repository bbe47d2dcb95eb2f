namespace GarriLor.Cadastros.Veiculo
{
    public partial class FrmVeiculoBusca
    {
        private FenvoVex.Componentes.LabelDefault lblCodigoInterno;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoInterno;
        private FenvoVex.Componentes.LabelDefault lblPlaca;
        private FenvoVex.Componentes.TextBoxDefault txtPlaca;
        private FenvoVex.Componentes.CheckBoxDefault chkInativos;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoInterno;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPlaca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeTransportadora;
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
            this.lblCodigoInterno = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoInterno = new FenvoVex.Componentes.TextBoxDefault();
            this.lblPlaca = new FenvoVex.Componentes.LabelDefault();
            this.txtPlaca = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCodigoInterno = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colPlaca = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeTransportadora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodigoInterno
            // 
            this.lblCodigoInterno.AutoSize = true;
            this.lblCodigoInterno.Location = new System.Drawing.Point(8, 23);
            this.lblCodigoInterno.Name = "lblCodigoInterno";
            this.lblCodigoInterno.Text = "Código:";
            // 
            // txtCodigoInterno
            // 
            this.txtCodigoInterno.Location = new System.Drawing.Point(80, 20);
            this.txtCodigoInterno.Name = "txtCodigoInterno";
            this.txtCodigoInterno.Size = new System.Drawing.Size(260, 20);
            this.txtCodigoInterno.TabIndex = 0;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(8, 49);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Text = "Placa:";
            // 
            // txtPlaca
            // 
            this.txtPlaca.Location = new System.Drawing.Point(80, 46);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(260, 20);
            this.txtPlaca.TabIndex = 1;
            // 
            // chkInativos
            // 
            this.chkInativos.AutoSize = true;
            this.chkInativos.Location = new System.Drawing.Point(80, 72);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.TabIndex = 2;
            this.chkInativos.Text = "Ver inativos";
            this.gbxFiltros.Controls.Add(this.lblCodigoInterno);
            this.gbxFiltros.Controls.Add(this.txtCodigoInterno);
            this.gbxFiltros.Controls.Add(this.lblPlaca);
            this.gbxFiltros.Controls.Add(this.txtPlaca);
            this.gbxFiltros.Controls.Add(this.chkInativos);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AllowUserToAddRows = false;
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigoInterno,
            this.colPlaca,
            this.colNomeTransportadora});
            this.bdsBusca.DataSource = typeof(GarriLor.Cadastros.Veiculo.ClsVeiculo);
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colCodigoInterno
            // 
            this.colCodigoInterno.DataPropertyName = "CodigoInterno";
            this.colCodigoInterno.HeaderText = "Código";
            this.colCodigoInterno.Name = "colCodigoInterno";
            this.colCodigoInterno.Width = 90;
            // 
            // colPlaca
            // 
            this.colPlaca.DataPropertyName = "Placa";
            this.colPlaca.HeaderText = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Width = 90;
            // 
            // colNomeTransportadora
            // 
            this.colNomeTransportadora.DataPropertyName = "NomeTransportadora";
            this.colNomeTransportadora.HeaderText = "Transportadora";
            this.colNomeTransportadora.Name = "colNomeTransportadora";
            this.colNomeTransportadora.Width = 200;
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            // 
            // FrmVeiculoBusca
            // 
            this.Name = "FrmVeiculoBusca";
            this.Text = "Busca de Veículos";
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
