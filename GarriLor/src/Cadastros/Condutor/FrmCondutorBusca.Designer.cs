namespace GarriLor.Cadastros.Condutor
{
    public partial class FrmCondutorBusca
    {
        private FenvoVex.Componentes.LabelDefault lblCpfCnpj;
        private FenvoVex.Componentes.TextBoxDefault txtCpfCnpj;
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.CheckBoxDefault chkInativos;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpj;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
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
            this.lblCpfCnpj = new FenvoVex.Componentes.LabelDefault();
            this.txtCpfCnpj = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCpfCnpj = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCpfCnpj
            // 
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Location = new System.Drawing.Point(8, 23);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.Text = "CPF/CNPJ:";
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.Location = new System.Drawing.Point(80, 20);
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(260, 20);
            this.txtCpfCnpj.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(8, 49);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(80, 46);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(260, 20);
            this.txtNome.TabIndex = 1;
            // 
            // chkInativos
            // 
            this.chkInativos.AutoSize = true;
            this.chkInativos.Location = new System.Drawing.Point(80, 72);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.TabIndex = 2;
            this.chkInativos.Text = "Ver inativos";
            this.gbxFiltros.Controls.Add(this.lblCpfCnpj);
            this.gbxFiltros.Controls.Add(this.txtCpfCnpj);
            this.gbxFiltros.Controls.Add(this.lblNome);
            this.gbxFiltros.Controls.Add(this.txtNome);
            this.gbxFiltros.Controls.Add(this.chkInativos);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AllowUserToAddRows = false;
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCpfCnpj,
            this.colNome});
            this.bdsBusca.DataSource = typeof(GarriLor.Cadastros.Condutor.ClsCondutor);
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colCpfCnpj
            // 
            this.colCpfCnpj.DataPropertyName = "CpfCnpj";
            this.colCpfCnpj.HeaderText = "CPF/CNPJ";
            this.colCpfCnpj.Name = "colCpfCnpj";
            this.colCpfCnpj.Width = 120;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Width = 260;
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            // 
            // FrmCondutorBusca
            // 
            this.Name = "FrmCondutorBusca";
            this.Text = "Busca de Condutores";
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
