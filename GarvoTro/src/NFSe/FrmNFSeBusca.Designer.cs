namespace GarvoTro.NFSe
{
    partial class FrmNFSeBusca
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsNFSes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgNFSes = new FenvoVex.Componentes.DataGridViewBusca();
            this.colSerie = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNumero = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataEmissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colTomador = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colSituacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFSes)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgNFSes);
            this.gbxResultadosBusca.Text = "NFS-e:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.lblNumero);
            this.gbxFiltros.Controls.Add(this.txtNumero);
            // 
            // bdsNFSes
            // 
            this.bdsNFSes.DataSource = typeof(GarvoTro.NFSe.Entities.ClsNFSe);
            // 
            // dtgNFSes
            // 
            this.dtgNFSes.AllowUserToAddRows = false;
            this.dtgNFSes.AllowUserToDeleteRows = false;
            this.dtgNFSes.AutoGenerateColumns = false;
            this.dtgNFSes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerie,
            this.colNumero,
            this.colDataEmissao,
            this.colTomador,
            this.colValorTotal,
            this.colSituacao});
            this.dtgNFSes.DataSource = this.bdsNFSes;
            this.dtgNFSes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgNFSes.MultiSelect = false;
            this.dtgNFSes.Name = "dtgNFSes";
            this.dtgNFSes.ReadOnly = true;
            this.dtgNFSes.RowHeadersVisible = false;
            this.dtgNFSes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgNFSes.TabIndex = 0;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.Width = 50;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.Width = 70;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.DataPropertyName = "DataEmissao";
            this.colDataEmissao.HeaderText = "Emissão";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Width = 110;
            // 
            // colTomador
            // 
            this.colTomador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTomador.DataPropertyName = "TomadorDisplay";
            this.colTomador.HeaderText = "Tomador";
            this.colTomador.Name = "colTomador";
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "ValorTotal";
            this.colValorTotal.DefaultCellStyle.Format = "N2";
            this.colValorTotal.HeaderText = "Valor";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.Width = 80;
            // 
            // colSituacao
            // 
            this.colSituacao.DataPropertyName = "SituacaoDisplay";
            this.colSituacao.HeaderText = "Situação";
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.Width = 100;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Location = new System.Drawing.Point(10, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.Text_User = "Emissão";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(260, 18);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(260, 34);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            // 
            // FrmNFSeBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmNFSeBusca";
            this.Text = "Buscar NFS-e";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFSes)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsNFSes;
        private FenvoVex.Componentes.DataGridViewBusca dtgNFSes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSerie;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumero;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataEmissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTomador;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorTotal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSituacao;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault lblNumero;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
    }
}
