namespace DaldeVio.Financeiro.Contas
{
    partial class FrmContasAReceberOuReceberSimpleBusca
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdbReceber = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPagar = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkSomenteAtivos = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCliente = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodoVencimento = new FenvoVex.Componentes.UserControlPeriodo();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewBusca();
            this.colSelecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.colVencimento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colFonte = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDestino = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDocumento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colAtivo = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.rdbReceber);
            this.gbxFiltros.Controls.Add(this.rdbPagar);
            this.gbxFiltros.Controls.Add(this.chkSomenteAtivos);
            this.gbxFiltros.Controls.Add(this.lblCliente);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Controls.Add(this.uscPeriodoVencimento);
            // 
            // rdbReceber
            // 
            this.rdbReceber.AutoSize = true;
            this.rdbReceber.Checked = true;
            this.rdbReceber.Location = new System.Drawing.Point(8, 16);
            this.rdbReceber.Name = "rdbReceber";
            this.rdbReceber.TabIndex = 0;
            this.rdbReceber.TabStop = true;
            this.rdbReceber.Text = "A receber";
            // 
            // rdbPagar
            // 
            this.rdbPagar.AutoSize = true;
            this.rdbPagar.Location = new System.Drawing.Point(90, 16);
            this.rdbPagar.Name = "rdbPagar";
            this.rdbPagar.TabIndex = 1;
            this.rdbPagar.Text = "A pagar";
            // 
            // chkSomenteAtivos
            // 
            this.chkSomenteAtivos.AutoSize = true;
            this.chkSomenteAtivos.Checked = true;
            this.chkSomenteAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSomenteAtivos.Location = new System.Drawing.Point(240, 16);
            this.chkSomenteAtivos.Name = "chkSomenteAtivos";
            this.chkSomenteAtivos.TabIndex = 3;
            this.chkSomenteAtivos.Text = "Somente em aberto";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(8, 44);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscCliente.Location = new System.Drawing.Point(75, 40);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.Size = new System.Drawing.Size(300, 22);
            this.uscCliente.TabIndex = 4;
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(DaldeVio.IFonte);
            // 
            // uscPeriodoVencimento
            // 
            this.uscPeriodoVencimento.Checked_User = false;
            this.uscPeriodoVencimento.Location = new System.Drawing.Point(8, 64);
            this.uscPeriodoVencimento.Name = "uscPeriodoVencimento";
            this.uscPeriodoVencimento.TabIndex = 5;
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber);
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgItens);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelecionado,
            this.colVencimento,
            this.colFonte,
            this.colDestino,
            this.colDocumento,
            this.colValor,
            this.colAtivo});
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.MultiSelect = false;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.TabIndex = 0;
            // 
            // colSelecionado
            // 
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.Visible = false;
            this.colSelecionado.Width = 30;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "Vencimento";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 75;
            // 
            // colFonte
            // 
            this.colFonte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFonte.DataPropertyName = "FonteDesc";
            this.colFonte.HeaderText = "Fonte";
            this.colFonte.Name = "colFonte";
            this.colFonte.ReadOnly = true;
            // 
            // colDestino
            // 
            this.colDestino.DataPropertyName = "DescricaoDestino";
            this.colDestino.HeaderText = "Conta";
            this.colDestino.Name = "colDestino";
            this.colDestino.ReadOnly = true;
            this.colDestino.Width = 140;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 80;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            this.colValor.DefaultCellStyle.Format = "N2";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 75;
            // 
            // colAtivo
            // 
            this.colAtivo.DataPropertyName = "Ativo";
            this.colAtivo.HeaderText = "Em aberto";
            this.colAtivo.Name = "colAtivo";
            this.colAtivo.ReadOnly = true;
            this.colAtivo.Width = 60;
            // 
            // FrmContasAReceberOuReceberSimpleBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 396);
            this.MinimumSize = new System.Drawing.Size(644, 435);
            this.Name = "FrmContasAReceberOuReceberSimpleBusca";
            this.Text = "Contas a receber/pagar";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.RadioButtonDefault rdbReceber;
        private FenvoVex.Componentes.RadioButtonDefault rdbPagar;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteAtivos;
        private FenvoVex.Componentes.LabelDefault lblCliente;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoVencimento;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewBusca dtgItens;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault colSelecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colVencimento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colFonte;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDestino;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDocumento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValor;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault colAtivo;
    }
}
