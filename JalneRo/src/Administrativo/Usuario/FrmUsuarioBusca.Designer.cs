namespace JalneRo.Administrativo.Usuario
{
    partial class FrmUsuarioBusca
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.lblLogin = new FenvoVex.Componentes.LabelDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsUsuarios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colLogin = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colPerfil = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblNome);
            this.gbxFiltros.Controls.Add(this.txtNome);
            this.gbxFiltros.Controls.Add(this.lblLogin);
            this.gbxFiltros.Controls.Add(this.txtLogin);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(6, 20);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(50, 16);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(200, 20);
            this.txtNome.TabIndex = 0;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(6, 46);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Text = "Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(50, 42);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(120, 20);
            this.txtLogin.TabIndex = 1;
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.Location = new System.Drawing.Point(180, 44);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.TabIndex = 2;
            this.chkVerInativos.Text = "Ver inativos";
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgResultados);
            // 
            // dtgResultados
            // 
            this.dtgResultados.AllowUserToAddRows = false;
            this.dtgResultados.AllowUserToDeleteRows = false;
            this.dtgResultados.AutoGenerateColumns = false;
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colNome, this.colLogin, this.colPerfil});
            this.dtgResultados.DataSource = this.bdsUsuarios;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 220;
            // 
            // colLogin
            // 
            this.colLogin.DataPropertyName = "Login";
            this.colLogin.HeaderText = "Login";
            this.colLogin.Name = "colLogin";
            this.colLogin.ReadOnly = true;
            this.colLogin.Width = 120;
            // 
            // colPerfil
            // 
            this.colPerfil.DataPropertyName = "DescricaoPerfil";
            this.colPerfil.HeaderText = "Perfil";
            this.colPerfil.Name = "colPerfil";
            this.colPerfil.ReadOnly = true;
            this.colPerfil.Width = 120;
            // 
            // bdsUsuarios
            // 
            this.bdsUsuarios.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            // 
            // FrmUsuarioBusca
            // 
            this.ClientSize = new System.Drawing.Size(509, 316);
            this.Name = "FrmUsuarioBusca";
            this.Text = "Buscar Usuário";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.LabelDefault lblLogin;
        private FenvoVex.Componentes.TextBoxDefault txtLogin;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsUsuarios;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colLogin;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPerfil;
    }
}
