namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento
{
    partial class FrmConfigCondicaoPagamentoBusca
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
            this.lblCodigo = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsCondicoesPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colResumo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicoesPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblCodigo);
            this.gbxFiltros.Controls.Add(this.txtCodigo);
            this.gbxFiltros.Controls.Add(this.lblDescricao);
            this.gbxFiltros.Controls.Add(this.txtDescricao);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(6, 20);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(50, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(200, 20);
            this.txtCodigo.TabIndex = 0;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 46);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(50, 42);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(120, 20);
            this.txtDescricao.TabIndex = 1;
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colCodigo, this.colDescricao, this.colResumo});
            this.dtgResultados.DataSource = this.bdsCondicoesPagamento;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 220;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 120;
            // 
            // colResumo
            // 
            this.colResumo.DataPropertyName = "Resumo";
            this.colResumo.HeaderText = "Resumo";
            this.colResumo.Name = "colResumo";
            this.colResumo.ReadOnly = true;
            this.colResumo.Width = 120;
            // 
            // bdsCondicoesPagamento
            // 
            this.bdsCondicoesPagamento.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento);
            // 
            // FrmConfigCondicaoPagamentoBusca
            // 
            this.ClientSize = new System.Drawing.Size(509, 316);
            this.Name = "FrmConfigCondicaoPagamentoBusca";
            this.Text = "Buscar condição de pagamento";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicoesPagamento)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsCondicoesPagamento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colResumo;
    }
}
