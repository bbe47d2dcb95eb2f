namespace QualaRio.Relatorios.HistoricoLiquidados
{
    partial class FrmHistoricoLiquidadosDetalhado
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
            this.bdsLista = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgLista = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNumeroDocumento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataDocumento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataVencimento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataLiquidacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorBruto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorLiquido = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colTipoLiquidacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDiasAtraso = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDiasAdiantamento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsLista
            // 
            this.bdsLista.DataSource = typeof(QualaRio.Relatorios.HistoricoLiquidados.ClsHistoricoLiquidadosDetalhadoModel);
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumeroDocumento,
            this.colDataDocumento,
            this.colDataVencimento,
            this.colDataLiquidacao,
            this.colValorBruto,
            this.colValorLiquido,
            this.colTipoLiquidacao,
            this.colDiasAtraso,
            this.colDiasAdiantamento});
            this.dtgLista.DataSource = this.bdsLista;
            this.dtgLista.Location = new System.Drawing.Point(4, 4);
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 420);
            this.dtgLista.TabIndex = 0;
            // 
            // colNumeroDocumento
            // 
            this.colNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.colNumeroDocumento.HeaderText = "Documento";
            this.colNumeroDocumento.Name = "colNumeroDocumento";
            this.colNumeroDocumento.Width = 90;
            // 
            // colDataDocumento
            // 
            this.colDataDocumento.DataPropertyName = "DataDocumento";
            this.colDataDocumento.DefaultCellStyle.Format = "d";
            this.colDataDocumento.HeaderText = "Emissão";
            this.colDataDocumento.Name = "colDataDocumento";
            this.colDataDocumento.Width = 80;
            // 
            // colDataVencimento
            // 
            this.colDataVencimento.DataPropertyName = "DataVencimento";
            this.colDataVencimento.DefaultCellStyle.Format = "d";
            this.colDataVencimento.HeaderText = "Vencimento";
            this.colDataVencimento.Name = "colDataVencimento";
            this.colDataVencimento.Width = 80;
            // 
            // colDataLiquidacao
            // 
            this.colDataLiquidacao.DataPropertyName = "DataLiquidacao";
            this.colDataLiquidacao.DefaultCellStyle.Format = "d";
            this.colDataLiquidacao.HeaderText = "Liquidação";
            this.colDataLiquidacao.Name = "colDataLiquidacao";
            this.colDataLiquidacao.Width = 80;
            // 
            // colValorBruto
            // 
            this.colValorBruto.DataPropertyName = "ValorBruto";
            this.colValorBruto.DefaultCellStyle.Format = "N2";
            this.colValorBruto.HeaderText = "Valor bruto";
            this.colValorBruto.Name = "colValorBruto";
            this.colValorBruto.Width = 90;
            // 
            // colValorLiquido
            // 
            this.colValorLiquido.DataPropertyName = "ValorLiquido";
            this.colValorLiquido.DefaultCellStyle.Format = "N2";
            this.colValorLiquido.HeaderText = "Valor líquido";
            this.colValorLiquido.Name = "colValorLiquido";
            this.colValorLiquido.Width = 90;
            // 
            // colTipoLiquidacao
            // 
            this.colTipoLiquidacao.DataPropertyName = "TipoLiquidacao";
            this.colTipoLiquidacao.HeaderText = "Tipo";
            this.colTipoLiquidacao.Name = "colTipoLiquidacao";
            this.colTipoLiquidacao.Width = 90;
            // 
            // colDiasAtraso
            // 
            this.colDiasAtraso.DataPropertyName = "DiasAtraso";
            this.colDiasAtraso.HeaderText = "Dias de atraso";
            this.colDiasAtraso.Name = "colDiasAtraso";
            this.colDiasAtraso.Width = 80;
            // 
            // colDiasAdiantamento
            // 
            this.colDiasAdiantamento.DataPropertyName = "DiasAdiantamento";
            this.colDiasAdiantamento.HeaderText = "Dias de adiantamento";
            this.colDiasAdiantamento.Name = "colDiasAdiantamento";
            this.colDiasAdiantamento.Width = 80;
            // 
            // FrmHistoricoLiquidadosDetalhado
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dtgLista);
            this.Name = "FrmHistoricoLiquidadosDetalhado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.dtgLista, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsLista;
        private FenvoVex.Componentes.DataGridViewBusca dtgLista;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumeroDocumento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataDocumento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataVencimento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataLiquidacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorBruto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorLiquido;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTipoLiquidacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDiasAtraso;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDiasAdiantamento;
    }
}
