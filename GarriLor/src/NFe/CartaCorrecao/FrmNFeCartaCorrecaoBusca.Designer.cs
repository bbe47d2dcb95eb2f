namespace GarriLor.NFe.CartaCorrecao
{
    public partial class FrmNFeCartaCorrecaoBusca
    {
        private FenvoVex.Componentes.DataGridViewChange dtgCartasCorrecao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNSeqEvento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colProtocolo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoCorrecao;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartasCorrecao;
        private FenvoVex.Componentes.ButtonDefault btnImprimir;
        private FenvoVex.Componentes.ButtonDefault btnNovaCCe;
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
            this.dtgCartasCorrecao = new FenvoVex.Componentes.DataGridViewChange();
            this.colNSeqEvento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataHora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colProtocolo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoCorrecao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCartasCorrecao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.btnNovaCCe = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            this.colNSeqEvento.DataPropertyName = "NSeqEvento";
            this.colNSeqEvento.HeaderText = "Seq.";
            this.colNSeqEvento.Name = "colNSeqEvento";
            this.colNSeqEvento.Width = 40;
            this.colDataHora.DataPropertyName = "DataHoraDisplay";
            this.colDataHora.HeaderText = "Data/hora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Width = 120;
            this.colProtocolo.DataPropertyName = "ProtocoloDisplay";
            this.colProtocolo.HeaderText = "Protocolo";
            this.colProtocolo.Name = "colProtocolo";
            this.colProtocolo.Width = 120;
            this.colDescricaoCorrecao.DataPropertyName = "DescricaoCorrecao";
            this.colDescricaoCorrecao.HeaderText = "Correção";
            this.colDescricaoCorrecao.Name = "colDescricaoCorrecao";
            this.colDescricaoCorrecao.Width = 300;
            this.dtgCartasCorrecao.AllowUserToAddRows = false;
            this.dtgCartasCorrecao.AutoGenerateColumns = false;
            this.dtgCartasCorrecao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNSeqEvento, this.colDataHora, this.colProtocolo, this.colDescricaoCorrecao });
            this.dtgCartasCorrecao.DataSource = this.bdsCartasCorrecao;
            this.dtgCartasCorrecao.Location = new System.Drawing.Point(10, 10);
            this.dtgCartasCorrecao.Name = "dtgCartasCorrecao";
            this.dtgCartasCorrecao.ReadOnly = true;
            this.dtgCartasCorrecao.Size = new System.Drawing.Size(600, 220);
            this.dtgCartasCorrecao.TabIndex = 0;
            this.btnNovaCCe.Location = new System.Drawing.Point(10, 236);
            this.btnNovaCCe.Name = "btnNovaCCe";
            this.btnNovaCCe.Size = new System.Drawing.Size(100, 23);
            this.btnNovaCCe.TabIndex = 1;
            this.btnNovaCCe.Text = "Nova CC-e";
            this.btnNovaCCe.Click += new System.EventHandler(this.btnNovaCCe_Click);
            this.btnImprimir.Location = new System.Drawing.Point(116, 236);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 23);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.pnlDefault.Location = new System.Drawing.Point(0, 266);
            // 
            // FrmNFeCartaCorrecaoBusca
            // 
            this.ClientSize = new System.Drawing.Size(620, 296);
            this.Controls.Add(this.dtgCartasCorrecao);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnNovaCCe);
            this.Name = "FrmNFeCartaCorrecaoBusca";
            this.Text = "Cartas de correção";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
