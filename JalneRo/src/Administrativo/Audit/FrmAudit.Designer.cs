namespace JalneRo.Administrativo.Audit
{
    partial class FrmAudit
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
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.chkInserido = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAlterado = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkDeletado = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblUsuario = new FenvoVex.Componentes.LabelDefault();
            this.cmbUsuario = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblTabela = new FenvoVex.Componentes.LabelDefault();
            this.cmbTabela = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkTodasColunas = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgColunas = new FenvoVex.Componentes.DataGridViewChange();
            this.colMarcado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.colDescricaoColuna = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorAntigoFiltro = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorNovoFiltro = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dtgConsulta = new FenvoVex.Componentes.DataGridViewChange();
            this.colDataHora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colUsuario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colAcao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colLocal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorOriginal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorNovo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colIp = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colAbrir = new FenvoVex.Componentes.DataGridViewButtonColumnDefault();
            this.bdsTabelas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsColunas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConsulta = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.chkInserido);
            this.gbxFiltros.Controls.Add(this.chkAlterado);
            this.gbxFiltros.Controls.Add(this.chkDeletado);
            this.gbxFiltros.Controls.Add(this.lblUsuario);
            this.gbxFiltros.Controls.Add(this.cmbUsuario);
            this.gbxFiltros.Controls.Add(this.lblTabela);
            this.gbxFiltros.Controls.Add(this.cmbTabela);
            this.gbxFiltros.Controls.Add(this.chkTodasColunas);
            this.gbxFiltros.Controls.Add(this.dtgColunas);
            this.gbxFiltros.Location = new System.Drawing.Point(5, 2);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(790, 200);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.TabStop = false;
            this.gbxFiltros.Text = "Filtros";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 0;
            // 
            // chkInserido
            // 
            this.chkInserido.AutoSize = true;
            this.chkInserido.Checked = true;
            this.chkInserido.Location = new System.Drawing.Point(6, 50);
            this.chkInserido.Name = "chkInserido";
            this.chkInserido.TabIndex = 1;
            this.chkInserido.Text = "Inserido";
            // 
            // chkAlterado
            // 
            this.chkAlterado.AutoSize = true;
            this.chkAlterado.Checked = true;
            this.chkAlterado.Location = new System.Drawing.Point(90, 50);
            this.chkAlterado.Name = "chkAlterado";
            this.chkAlterado.TabIndex = 2;
            this.chkAlterado.Text = "Alterado";
            // 
            // chkDeletado
            // 
            this.chkDeletado.AutoSize = true;
            this.chkDeletado.Checked = true;
            this.chkDeletado.Location = new System.Drawing.Point(174, 50);
            this.chkDeletado.Name = "chkDeletado";
            this.chkDeletado.TabIndex = 3;
            this.chkDeletado.Text = "Deletado";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(6, 80);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário:";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.Location = new System.Drawing.Point(60, 76);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(200, 21);
            this.cmbUsuario.TabIndex = 4;
            // 
            // lblTabela
            // 
            this.lblTabela.AutoSize = true;
            this.lblTabela.Location = new System.Drawing.Point(6, 110);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Text = "Local:";
            // 
            // cmbTabela
            // 
            this.cmbTabela.DataSource = this.bdsTabelas;
            this.cmbTabela.DisplayMember = "Descricao";
            this.cmbTabela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTabela.Location = new System.Drawing.Point(60, 106);
            this.cmbTabela.Name = "cmbTabela";
            this.cmbTabela.Size = new System.Drawing.Size(200, 21);
            this.cmbTabela.TabIndex = 5;
            // 
            // chkTodasColunas
            // 
            this.chkTodasColunas.AutoSize = true;
            this.chkTodasColunas.Location = new System.Drawing.Point(6, 140);
            this.chkTodasColunas.Name = "chkTodasColunas";
            this.chkTodasColunas.TabIndex = 6;
            this.chkTodasColunas.Text = "Atender a todas as colunas marcadas";
            // 
            // dtgColunas
            // 
            this.dtgColunas.AllowUserToAddRows = false;
            this.dtgColunas.AllowUserToDeleteRows = false;
            this.dtgColunas.AutoGenerateColumns = false;
            this.dtgColunas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colMarcado, this.colDescricaoColuna, this.colValorAntigoFiltro, this.colValorNovoFiltro});
            this.dtgColunas.DataSource = this.bdsColunas;
            this.dtgColunas.Location = new System.Drawing.Point(280, 16);
            this.dtgColunas.Name = "dtgColunas";
            this.dtgColunas.RowHeadersVisible = false;
            this.dtgColunas.Size = new System.Drawing.Size(500, 176);
            this.dtgColunas.TabIndex = 7;
            // 
            // colMarcado
            // 
            this.colMarcado.DataPropertyName = "Marcado";
            this.colMarcado.HeaderText = "";
            this.colMarcado.Name = "colMarcado";
            this.colMarcado.Width = 30;
            // 
            // colDescricaoColuna
            // 
            this.colDescricaoColuna.DataPropertyName = "Descricao";
            this.colDescricaoColuna.HeaderText = "Coluna";
            this.colDescricaoColuna.Name = "colDescricaoColuna";
            this.colDescricaoColuna.ReadOnly = true;
            this.colDescricaoColuna.Width = 180;
            // 
            // colValorAntigoFiltro
            // 
            this.colValorAntigoFiltro.DataPropertyName = "ValorAntigo";
            this.colValorAntigoFiltro.HeaderText = "Valor anterior";
            this.colValorAntigoFiltro.Name = "colValorAntigoFiltro";
            this.colValorAntigoFiltro.Width = 140;
            // 
            // colValorNovoFiltro
            // 
            this.colValorNovoFiltro.DataPropertyName = "ValorNovo";
            this.colValorNovoFiltro.HeaderText = "Valor novo";
            this.colValorNovoFiltro.Name = "colValorNovoFiltro";
            this.colValorNovoFiltro.Width = 140;
            // 
            // dtgConsulta
            // 
            this.dtgConsulta.AllowUserToAddRows = false;
            this.dtgConsulta.AllowUserToDeleteRows = false;
            this.dtgConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConsulta.AutoGenerateColumns = false;
            this.dtgConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDataHora, this.colUsuario, this.colAcao, this.colLocal, this.colValorOriginal, this.colValorNovo, this.colIp, this.colAbrir});
            this.dtgConsulta.DataSource = this.bdsConsulta;
            this.dtgConsulta.Location = new System.Drawing.Point(5, 208);
            this.dtgConsulta.Name = "dtgConsulta";
            this.dtgConsulta.ReadOnly = true;
            this.dtgConsulta.RowHeadersVisible = false;
            this.dtgConsulta.Size = new System.Drawing.Size(790, 300);
            this.dtgConsulta.TabIndex = 1;
            this.dtgConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgConsulta_CellContentClick);
            // 
            // colDataHora
            // 
            this.colDataHora.DataPropertyName = "DataHora";
            this.colDataHora.HeaderText = "Data/hora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Width = 120;
            // 
            // colUsuario
            // 
            this.colUsuario.DataPropertyName = "Usuario";
            this.colUsuario.HeaderText = "Usuário";
            this.colUsuario.Name = "colUsuario";
            // 
            // colAcao
            // 
            this.colAcao.DataPropertyName = "Acao";
            this.colAcao.HeaderText = "Ação";
            this.colAcao.Name = "colAcao";
            this.colAcao.Width = 70;
            // 
            // colLocal
            // 
            this.colLocal.DataPropertyName = "Local";
            this.colLocal.HeaderText = "Local";
            this.colLocal.Name = "colLocal";
            this.colLocal.Width = 140;
            // 
            // colValorOriginal
            // 
            this.colValorOriginal.DataPropertyName = "ValorOriginal";
            this.colValorOriginal.HeaderText = "Valor anterior";
            this.colValorOriginal.Name = "colValorOriginal";
            this.colValorOriginal.Width = 110;
            // 
            // colValorNovo
            // 
            this.colValorNovo.DataPropertyName = "ValorNovo";
            this.colValorNovo.HeaderText = "Valor novo";
            this.colValorNovo.Name = "colValorNovo";
            this.colValorNovo.Width = 110;
            // 
            // colIp
            // 
            this.colIp.DataPropertyName = "Ip";
            this.colIp.HeaderText = "IP";
            this.colIp.Name = "colIp";
            this.colIp.Width = 80;
            // 
            // colAbrir
            // 
            this.colAbrir.DataPropertyName = "Abrir";
            this.colAbrir.HeaderText = "";
            this.colAbrir.Name = "colAbrir";
            this.colAbrir.Width = 50;
            // 
            // bdsTabelas
            // 
            this.bdsTabelas.DataSource = typeof(JalneRo.Administrativo.Audit.ClsAuditTabela);
            // 
            // bdsColunas
            // 
            this.bdsColunas.DataSource = typeof(JalneRo.Administrativo.Audit.ClsAuditColuna);
            // 
            // bdsConsulta
            // 
            this.bdsConsulta.DataSource = typeof(JalneRo.Administrativo.Audit.ClsAuditConsulta);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 514);
            this.pnlDefault.Size = new System.Drawing.Size(800, 30);
            // 
            // FrmAudit
            // 
            this.ClientSize = new System.Drawing.Size(800, 544);
            this.Controls.Add(this.gbxFiltros);
            this.Controls.Add(this.dtgConsulta);
            this.Name = "FrmAudit";
            this.Text = "Registro de atividades";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConsulta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.CheckBoxDefault chkInserido;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterado;
        private FenvoVex.Componentes.CheckBoxDefault chkDeletado;
        private FenvoVex.Componentes.LabelDefault lblUsuario;
        private FenvoVex.Componentes.ComboBoxDefault cmbUsuario;
        private FenvoVex.Componentes.LabelDefault lblTabela;
        private FenvoVex.Componentes.ComboBoxDefault cmbTabela;
        private FenvoVex.Componentes.CheckBoxDefault chkTodasColunas;
        private FenvoVex.Componentes.DataGridViewChange dtgColunas;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault colMarcado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoColuna;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorAntigoFiltro;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorNovoFiltro;
        private FenvoVex.Componentes.DataGridViewChange dtgConsulta;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colUsuario;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colAcao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colLocal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorOriginal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorNovo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colIp;
        private FenvoVex.Componentes.DataGridViewButtonColumnDefault colAbrir;
        private FenvoVex.Componentes.BindingSourceDefault bdsTabelas;
        private FenvoVex.Componentes.BindingSourceDefault bdsColunas;
        private FenvoVex.Componentes.BindingSourceDefault bdsConsulta;
    }
}
