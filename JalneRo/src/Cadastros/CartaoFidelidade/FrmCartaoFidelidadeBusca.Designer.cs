namespace JalneRo.Cadastros.CartaoFidelidade
{
    partial class FrmCartaoFidelidadeBusca
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dtgCartaoFidelidade = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDiaMes = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDiasCarencia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCartaoFidelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCartaoFidelidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgCartaoFidelidade);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgCartaoFidelidade
            // 
            this.dtgCartaoFidelidade.AllowUserToAddRows = false;
            this.dtgCartaoFidelidade.AllowUserToDeleteRows = false;
            this.dtgCartaoFidelidade.AutoGenerateColumns = false;
            this.dtgCartaoFidelidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colDiaMes,
            this.colDiasCarencia});
            this.dtgCartaoFidelidade.DataSource = this.bdsCartaoFidelidade;
            this.dtgCartaoFidelidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCartaoFidelidade.MultiSelect = false;
            this.dtgCartaoFidelidade.Name = "dtgCartaoFidelidade";
            this.dtgCartaoFidelidade.ReadOnly = true;
            this.dtgCartaoFidelidade.RowHeadersVisible = false;
            this.dtgCartaoFidelidade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCartaoFidelidade.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colDiaMes
            // 
            this.colDiaMes.DataPropertyName = "DiaMes";
            this.colDiaMes.HeaderText = "Dia";
            this.colDiaMes.Name = "colDiaMes";
            this.colDiaMes.ReadOnly = true;
            this.colDiaMes.Width = 50;
            // 
            // colDiasCarencia
            // 
            this.colDiasCarencia.DataPropertyName = "DiasCarencia";
            this.colDiasCarencia.HeaderText = "Carência";
            this.colDiasCarencia.Name = "colDiasCarencia";
            this.colDiasCarencia.ReadOnly = true;
            this.colDiasCarencia.Width = 70;
            // 
            // bdsCartaoFidelidade
            // 
            this.bdsCartaoFidelidade.DataSource = typeof(JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Descrição:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmCartaoFidelidadeBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmCartaoFidelidadeBusca";
            this.Text = "Buscar Cartão Fidelidade";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCartaoFidelidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgCartaoFidelidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDiaMes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDiasCarencia;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartaoFidelidade;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
