namespace JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco
{
    partial class FrmConfigBuscaPreco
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
            this.gbxSenha = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblSenha = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxDispositivos = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblCodigoVinculacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNomeDispositivo = new FenvoVex.Componentes.LabelDefault();
            this.txtNomeDispositivo = new FenvoVex.Componentes.TextBoxDefault();
            this.btnVincular = new FenvoVex.Componentes.ButtonDefault();
            this.dtgDispositivos = new System.Windows.Forms.DataGridView();
            this.colNomeDispositivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdsConfigBuscaPreco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDispositivos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxSenha.SuspendLayout();
            this.gbxDispositivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigBuscaPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDispositivos)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxSenha
            // 
            this.gbxSenha.Controls.Add(this.lblSenha);
            this.gbxSenha.Controls.Add(this.txtSenha);
            this.gbxSenha.Location = new System.Drawing.Point(5, 2);
            this.gbxSenha.Name = "gbxSenha";
            this.gbxSenha.Size = new System.Drawing.Size(400, 50);
            this.gbxSenha.TabIndex = 0;
            this.gbxSenha.TabStop = false;
            this.gbxSenha.Text = "Acesso";
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(6, 22);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha (4 dígitos):";
            // 
            // txtSenha
            // 
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigBuscaPreco, "Senha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenha.Location = new System.Drawing.Point(110, 18);
            this.txtSenha.MaxLength = 4;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(60, 20);
            this.txtSenha.TabIndex = 0;
            this.txtSenha.UseSystemPasswordChar = true;
            // 
            // gbxDispositivos
            // 
            this.gbxDispositivos.Controls.Add(this.lblCodigoVinculacao);
            this.gbxDispositivos.Controls.Add(this.txtCodigoVinculacao);
            this.gbxDispositivos.Controls.Add(this.lblNomeDispositivo);
            this.gbxDispositivos.Controls.Add(this.txtNomeDispositivo);
            this.gbxDispositivos.Controls.Add(this.btnVincular);
            this.gbxDispositivos.Controls.Add(this.dtgDispositivos);
            this.gbxDispositivos.Location = new System.Drawing.Point(5, 56);
            this.gbxDispositivos.Name = "gbxDispositivos";
            this.gbxDispositivos.Size = new System.Drawing.Size(400, 260);
            this.gbxDispositivos.TabIndex = 1;
            this.gbxDispositivos.TabStop = false;
            this.gbxDispositivos.Text = "Dispositivos vinculados";
            // 
            // lblCodigoVinculacao
            // 
            this.lblCodigoVinculacao.AutoSize = true;
            this.lblCodigoVinculacao.Location = new System.Drawing.Point(6, 22);
            this.lblCodigoVinculacao.Name = "lblCodigoVinculacao";
            this.lblCodigoVinculacao.Text = "Código:";
            // 
            // txtCodigoVinculacao
            // 
            this.txtCodigoVinculacao.Location = new System.Drawing.Point(60, 18);
            this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
            this.txtCodigoVinculacao.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoVinculacao.TabIndex = 0;
            // 
            // lblNomeDispositivo
            // 
            this.lblNomeDispositivo.AutoSize = true;
            this.lblNomeDispositivo.Location = new System.Drawing.Point(146, 22);
            this.lblNomeDispositivo.Name = "lblNomeDispositivo";
            this.lblNomeDispositivo.Text = "Nome:";
            // 
            // txtNomeDispositivo
            // 
            this.txtNomeDispositivo.Location = new System.Drawing.Point(190, 18);
            this.txtNomeDispositivo.Name = "txtNomeDispositivo";
            this.txtNomeDispositivo.Size = new System.Drawing.Size(120, 20);
            this.txtNomeDispositivo.TabIndex = 1;
            // 
            // btnVincular
            // 
            this.btnVincular.Location = new System.Drawing.Point(316, 16);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(76, 23);
            this.btnVincular.TabIndex = 2;
            this.btnVincular.Text = "Vincular";
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
            // 
            // dtgDispositivos
            // 
            this.dtgDispositivos.AllowUserToAddRows = false;
            this.dtgDispositivos.AutoGenerateColumns = false;
            this.dtgDispositivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colNomeDispositivo});
            this.dtgDispositivos.DataSource = this.bdsDispositivos;
            this.dtgDispositivos.Location = new System.Drawing.Point(6, 46);
            this.dtgDispositivos.Name = "dtgDispositivos";
            this.dtgDispositivos.ReadOnly = true;
            this.dtgDispositivos.RowHeadersVisible = false;
            this.dtgDispositivos.Size = new System.Drawing.Size(386, 206);
            this.dtgDispositivos.TabIndex = 3;
            this.dtgDispositivos.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgDispositivos_UserDeletingRow);
            // 
            // colNomeDispositivo
            // 
            this.colNomeDispositivo.DataPropertyName = "NomeDispositivo";
            this.colNomeDispositivo.HeaderText = "Dispositivo";
            this.colNomeDispositivo.Name = "colNomeDispositivo";
            this.colNomeDispositivo.Width = 360;
            // 
            // bdsConfigBuscaPreco
            // 
            this.bdsConfigBuscaPreco.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco.ClsConfigBuscaPreco);
            // 
            // bdsDispositivos
            // 
            this.bdsDispositivos.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco.ClsConfigBuscaPrecoVinculacao);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 322);
            this.pnlDefault.Size = new System.Drawing.Size(410, 30);
            // 
            // FrmConfigBuscaPreco
            // 
            this.ClientSize = new System.Drawing.Size(410, 352);
            this.Controls.Add(this.gbxSenha);
            this.Controls.Add(this.gbxDispositivos);
            this.Name = "FrmConfigBuscaPreco";
            this.Text = "Consulta Preço";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxSenha.ResumeLayout(false);
            this.gbxSenha.PerformLayout();
            this.gbxDispositivos.ResumeLayout(false);
            this.gbxDispositivos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigBuscaPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDispositivos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxSenha;
        private FenvoVex.Componentes.LabelDefault lblSenha;
        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.GroupBoxDefault gbxDispositivos;
        private FenvoVex.Componentes.LabelDefault lblCodigoVinculacao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoVinculacao;
        private FenvoVex.Componentes.LabelDefault lblNomeDispositivo;
        private FenvoVex.Componentes.TextBoxDefault txtNomeDispositivo;
        private FenvoVex.Componentes.ButtonDefault btnVincular;
        private System.Windows.Forms.DataGridView dtgDispositivos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeDispositivo;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigBuscaPreco;
        private FenvoVex.Componentes.BindingSourceDefault bdsDispositivos;
    }
}
