namespace JalneRo.Administrativo.Usuario
{
    partial class FrmUsuarioGrupo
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
            this.lblGrupo = new FenvoVex.Componentes.LabelDefault();
            this.cmbGrupo = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnNovoGrupo = new FenvoVex.Componentes.ButtonDefault();
            this.btnExcluirGrupo = new FenvoVex.Componentes.ButtonDefault();
            this.lblNomeGrupo = new FenvoVex.Componentes.LabelDefault();
            this.txtNomeGrupo = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgSetores = new System.Windows.Forms.DataGridView();
            this.colNomeSetor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgModulos = new System.Windows.Forms.DataGridView();
            this.colModuloNoGrupo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNomeModulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgUsuarios = new System.Windows.Forms.DataGridView();
            this.colUsuarioNoGrupo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNomeUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeGrupoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdsGrupos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsSetores = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModulos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsUsuarios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSetores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(8, 12);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Text = "Grupo:";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.DataSource = this.bdsGrupos;
            this.cmbGrupo.DisplayMember = "Nome";
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.Location = new System.Drawing.Point(60, 8);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(220, 21);
            this.cmbGrupo.TabIndex = 0;
            this.cmbGrupo.SelectionChangeCommitted += new System.EventHandler(this.cmbGrupo_SelectionChangeCommitted);
            // 
            // btnNovoGrupo
            // 
            this.btnNovoGrupo.Location = new System.Drawing.Point(290, 7);
            this.btnNovoGrupo.Name = "btnNovoGrupo";
            this.btnNovoGrupo.Size = new System.Drawing.Size(80, 23);
            this.btnNovoGrupo.TabIndex = 1;
            this.btnNovoGrupo.Text = "Novo grupo";
            this.btnNovoGrupo.Click += new System.EventHandler(this.btnNovoGrupo_Click);
            // 
            // btnExcluirGrupo
            // 
            this.btnExcluirGrupo.Location = new System.Drawing.Point(376, 7);
            this.btnExcluirGrupo.Name = "btnExcluirGrupo";
            this.btnExcluirGrupo.Size = new System.Drawing.Size(90, 23);
            this.btnExcluirGrupo.TabIndex = 2;
            this.btnExcluirGrupo.Text = "Excluir grupo";
            this.btnExcluirGrupo.Click += new System.EventHandler(this.btnExcluirGrupo_Click);
            // 
            // lblNomeGrupo
            // 
            this.lblNomeGrupo.AutoSize = true;
            this.lblNomeGrupo.Location = new System.Drawing.Point(8, 40);
            this.lblNomeGrupo.Name = "lblNomeGrupo";
            this.lblNomeGrupo.Text = "Nome:";
            // 
            // txtNomeGrupo
            // 
            this.txtNomeGrupo.Location = new System.Drawing.Point(60, 36);
            this.txtNomeGrupo.Name = "txtNomeGrupo";
            this.txtNomeGrupo.Size = new System.Drawing.Size(220, 20);
            this.txtNomeGrupo.TabIndex = 3;
            // 
            // dtgSetores
            // 
            this.dtgSetores.AllowUserToAddRows = false;
            this.dtgSetores.AllowUserToDeleteRows = false;
            this.dtgSetores.AutoGenerateColumns = false;
            this.dtgSetores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colNomeSetor});
            this.dtgSetores.DataSource = this.bdsSetores;
            this.dtgSetores.Location = new System.Drawing.Point(8, 64);
            this.dtgSetores.Name = "dtgSetores";
            this.dtgSetores.ReadOnly = true;
            this.dtgSetores.RowHeadersVisible = false;
            this.dtgSetores.Size = new System.Drawing.Size(140, 330);
            this.dtgSetores.TabIndex = 4;
            // 
            // colNomeSetor
            // 
            this.colNomeSetor.DataPropertyName = "NomeSetor";
            this.colNomeSetor.HeaderText = "Área";
            this.colNomeSetor.Name = "colNomeSetor";
            this.colNomeSetor.Width = 120;
            // 
            // dtgModulos
            // 
            this.dtgModulos.AllowUserToAddRows = false;
            this.dtgModulos.AllowUserToDeleteRows = false;
            this.dtgModulos.AutoGenerateColumns = false;
            this.dtgModulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colModuloNoGrupo, this.colNomeModulo});
            this.dtgModulos.DataSource = this.bdsModulos;
            this.dtgModulos.Location = new System.Drawing.Point(154, 64);
            this.dtgModulos.Name = "dtgModulos";
            this.dtgModulos.RowHeadersVisible = false;
            this.dtgModulos.Size = new System.Drawing.Size(300, 330);
            this.dtgModulos.TabIndex = 5;
            // 
            // colModuloNoGrupo
            // 
            this.colModuloNoGrupo.DataPropertyName = "InGrupoAtual";
            this.colModuloNoGrupo.HeaderText = "";
            this.colModuloNoGrupo.Name = "colModuloNoGrupo";
            this.colModuloNoGrupo.Width = 30;
            // 
            // colNomeModulo
            // 
            this.colNomeModulo.DataPropertyName = "NomeModulo";
            this.colNomeModulo.HeaderText = "Módulo";
            this.colNomeModulo.Name = "colNomeModulo";
            this.colNomeModulo.ReadOnly = true;
            this.colNomeModulo.Width = 250;
            // 
            // dtgUsuarios
            // 
            this.dtgUsuarios.AllowUserToAddRows = false;
            this.dtgUsuarios.AllowUserToDeleteRows = false;
            this.dtgUsuarios.AutoGenerateColumns = false;
            this.dtgUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colUsuarioNoGrupo, this.colNomeUsuario, this.colNomeGrupoUsuario});
            this.dtgUsuarios.DataSource = this.bdsUsuarios;
            this.dtgUsuarios.Location = new System.Drawing.Point(460, 64);
            this.dtgUsuarios.Name = "dtgUsuarios";
            this.dtgUsuarios.RowHeadersVisible = false;
            this.dtgUsuarios.Size = new System.Drawing.Size(330, 330);
            this.dtgUsuarios.TabIndex = 6;
            // 
            // colUsuarioNoGrupo
            // 
            this.colUsuarioNoGrupo.DataPropertyName = "InGrupoAtual";
            this.colUsuarioNoGrupo.HeaderText = "";
            this.colUsuarioNoGrupo.Name = "colUsuarioNoGrupo";
            this.colUsuarioNoGrupo.Width = 30;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.DataPropertyName = "NomeUsuario";
            this.colNomeUsuario.HeaderText = "Usuário";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.ReadOnly = true;
            this.colNomeUsuario.Width = 160;
            // 
            // colNomeGrupoUsuario
            // 
            this.colNomeGrupoUsuario.DataPropertyName = "NomeGrupo";
            this.colNomeGrupoUsuario.HeaderText = "Grupo atual";
            this.colNomeGrupoUsuario.Name = "colNomeGrupoUsuario";
            this.colNomeGrupoUsuario.ReadOnly = true;
            this.colNomeGrupoUsuario.Width = 120;
            // 
            // bdsGrupos
            // 
            this.bdsGrupos.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsGrupoUsuario);
            // 
            // bdsSetores
            // 
            this.bdsSetores.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsSetor);
            this.bdsSetores.CurrentChanged += new System.EventHandler(this.bdsSetores_CurrentChanged);
            // 
            // bdsModulos
            // 
            this.bdsModulos.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsModulo);
            // 
            // bdsUsuarios
            // 
            this.bdsUsuarios.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuarioGrupoSetor);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 400);
            this.pnlDefault.Size = new System.Drawing.Size(800, 30);
            // 
            // FrmUsuarioGrupo
            // 
            this.ClientSize = new System.Drawing.Size(800, 430);
            this.Controls.Add(this.lblGrupo);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.btnNovoGrupo);
            this.Controls.Add(this.btnExcluirGrupo);
            this.Controls.Add(this.lblNomeGrupo);
            this.Controls.Add(this.txtNomeGrupo);
            this.Controls.Add(this.dtgSetores);
            this.Controls.Add(this.dtgModulos);
            this.Controls.Add(this.dtgUsuarios);
            this.Name = "FrmUsuarioGrupo";
            this.Text = "Grupos de usuários";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgSetores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblGrupo;
        private FenvoVex.Componentes.ComboBoxDefault cmbGrupo;
        private FenvoVex.Componentes.ButtonDefault btnNovoGrupo;
        private FenvoVex.Componentes.ButtonDefault btnExcluirGrupo;
        private FenvoVex.Componentes.LabelDefault lblNomeGrupo;
        private FenvoVex.Componentes.TextBoxDefault txtNomeGrupo;
        private System.Windows.Forms.DataGridView dtgSetores;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeSetor;
        private System.Windows.Forms.DataGridView dtgModulos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colModuloNoGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeModulo;
        private System.Windows.Forms.DataGridView dtgUsuarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUsuarioNoGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeGrupoUsuario;
        private FenvoVex.Componentes.BindingSourceDefault bdsGrupos;
        private FenvoVex.Componentes.BindingSourceDefault bdsSetores;
        private FenvoVex.Componentes.BindingSourceDefault bdsModulos;
        private FenvoVex.Componentes.BindingSourceDefault bdsUsuarios;
    }
}
