namespace QuaroTo.RelatorioPersonalizado
{
    partial class FrmRelatorioPersonalizado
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
            this.tspMenu = new FenvoVex.Componentes.ToolStripDefault();
            this.tsbNovo = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbEditar = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbVisualizar = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbImprimir = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbExcluir = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.bdsRelatorios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgRelatorios = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataCriacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataAlteracao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.tspMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorios)).BeginInit();
            this.SuspendLayout();
            // 
            // tspMenu
            // 
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNovo,
            this.tsbEditar,
            this.tsbVisualizar,
            this.tsbImprimir,
            this.tsbExcluir});
            this.tspMenu.Location = new System.Drawing.Point(0, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Size = new System.Drawing.Size(700, 25);
            this.tspMenu.TabIndex = 0;
            // 
            // tsbNovo
            // 
            this.tsbNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNovo.Name = "tsbNovo";
            this.tsbNovo.Text = "Novo";
            this.tsbNovo.Click += new System.EventHandler(this.tsbNovo_Click);
            // 
            // tsbEditar
            // 
            this.tsbEditar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEditar.Name = "tsbEditar";
            this.tsbEditar.Text = "Editar";
            this.tsbEditar.Click += new System.EventHandler(this.tsbEditar_Click);
            // 
            // tsbVisualizar
            // 
            this.tsbVisualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbVisualizar.Name = "tsbVisualizar";
            this.tsbVisualizar.Text = "Visualizar";
            this.tsbVisualizar.Click += new System.EventHandler(this.tsbVisualizar_Click);
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Text = "Imprimir";
            this.tsbImprimir.Click += new System.EventHandler(this.tsbImprimir_Click);
            // 
            // tsbExcluir
            // 
            this.tsbExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExcluir.Name = "tsbExcluir";
            this.tsbExcluir.Text = "Excluir";
            this.tsbExcluir.Click += new System.EventHandler(this.tsbExcluir_Click);
            // 
            // bdsRelatorios
            // 
            this.bdsRelatorios.DataSource = typeof(QuaroTo.RelatorioPersonalizado.ClsRelatorioPersonalizadoItem);
            // 
            // dtgRelatorios
            // 
            this.dtgRelatorios.AllowUserToAddRows = false;
            this.dtgRelatorios.AllowUserToDeleteRows = false;
            this.dtgRelatorios.AutoGenerateColumns = false;
            this.dtgRelatorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colDataCriacao,
            this.colDataAlteracao});
            this.dtgRelatorios.DataSource = this.bdsRelatorios;
            this.dtgRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgRelatorios.Location = new System.Drawing.Point(0, 25);
            this.dtgRelatorios.MultiSelect = false;
            this.dtgRelatorios.Name = "dtgRelatorios";
            this.dtgRelatorios.ReadOnly = true;
            this.dtgRelatorios.RowHeadersVisible = false;
            this.dtgRelatorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRelatorios.Size = new System.Drawing.Size(700, 425);
            this.dtgRelatorios.TabIndex = 1;
            this.dtgRelatorios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRelatorios_CellDoubleClick);
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colDataCriacao
            // 
            this.colDataCriacao.DataPropertyName = "DataCriacao";
            this.colDataCriacao.HeaderText = "Criação";
            this.colDataCriacao.Name = "colDataCriacao";
            this.colDataCriacao.ReadOnly = true;
            this.colDataCriacao.Width = 120;
            // 
            // colDataAlteracao
            // 
            this.colDataAlteracao.DataPropertyName = "DataAlteracao";
            this.colDataAlteracao.HeaderText = "Alteração";
            this.colDataAlteracao.Name = "colDataAlteracao";
            this.colDataAlteracao.ReadOnly = true;
            this.colDataAlteracao.Width = 120;
            // 
            // FrmRelatorioPersonalizado
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dtgRelatorios);
            this.Controls.Add(this.tspMenu);
            this.Name = "FrmRelatorioPersonalizado";
            this.Text = "Relatórios personalizados";
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.ToolStripDefault tspMenu;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbNovo;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbEditar;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbVisualizar;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbImprimir;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbExcluir;
        private FenvoVex.Componentes.BindingSourceDefault bdsRelatorios;
        private FenvoVex.Componentes.DataGridViewBusca dtgRelatorios;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataCriacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataAlteracao;
    }
}
