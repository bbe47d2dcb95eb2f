namespace DaldeVio.Financeiro.Contas
{
    partial class FrmContasAPagarOuReceberBusca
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
            this.rdbAmbos = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkSomenteAtivos = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblContaDestino = new FenvoVex.Componentes.LabelDefault();
            this.uscContaDestino = new FenvoVex.Componentes.UserControlBusca();
            this.frmContaDestinoBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.bdsContaDestino = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodoVencimento = new FenvoVex.Componentes.UserControlPeriodo();
            this.lblDocumento = new FenvoVex.Componentes.LabelDefault();
            this.txtDocumento = new FenvoVex.Componentes.TextBoxDefault();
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
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.rdbReceber);
            this.gbxFiltros.Controls.Add(this.rdbPagar);
            this.gbxFiltros.Controls.Add(this.rdbAmbos);
            this.gbxFiltros.Controls.Add(this.chkSomenteAtivos);
            this.gbxFiltros.Controls.Add(this.lblContaDestino);
            this.gbxFiltros.Controls.Add(this.uscContaDestino);
            this.gbxFiltros.Controls.Add(this.uscPeriodoVencimento);
            this.gbxFiltros.Controls.Add(this.lblDocumento);
            this.gbxFiltros.Controls.Add(this.txtDocumento);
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
            // rdbAmbos
            // 
            this.rdbAmbos.AutoSize = true;
            this.rdbAmbos.Location = new System.Drawing.Point(165, 16);
            this.rdbAmbos.Name = "rdbAmbos";
            this.rdbAmbos.TabIndex = 2;
            this.rdbAmbos.Text = "Ambos";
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
            // lblContaDestino
            // 
            this.lblContaDestino.AutoSize = true;
            this.lblContaDestino.Location = new System.Drawing.Point(8, 44);
            this.lblContaDestino.Name = "lblContaDestino";
            this.lblContaDestino.Text = "Conta:";
            // 
            // uscContaDestino
            // 
            this.uscContaDestino.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaDestino, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscContaDestino.FrmModeloBusca = this.frmContaDestinoBusca;
            this.uscContaDestino.Location = new System.Drawing.Point(75, 40);
            this.uscContaDestino.MostrarBotao = true;
            this.uscContaDestino.Name = "uscContaDestino";
            this.uscContaDestino.Size = new System.Drawing.Size(300, 22);
            this.uscContaDestino.TabIndex = 4;
            this.uscContaDestino.Limpar_User += new System.EventHandler(this.uscContaDestino_Limpar_User);
            // 
            // frmContaDestinoBusca
            // 
            this.frmContaDestinoBusca.AbreFiltrado_User = true;
            this.frmContaDestinoBusca.FrmOwner = this;
            this.frmContaDestinoBusca.Name = "frmContaDestinoBusca";
            this.frmContaDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.flutuantePositivo);
            this.frmContaDestinoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.flutuanteNegativo);
            this.frmContaDestinoBusca.Visible = false;
            this.frmContaDestinoBusca.btnInAltClick_user += new System.EventHandler(this.frmContaDestinoBusca_btnInAltClick_user);
            // 
            // bdsContaDestino
            // 
            this.bdsContaDestino.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            // 
            // uscPeriodoVencimento
            // 
            this.uscPeriodoVencimento.Checked_User = false;
            this.uscPeriodoVencimento.Location = new System.Drawing.Point(8, 64);
            this.uscPeriodoVencimento.Name = "uscPeriodoVencimento";
            this.uscPeriodoVencimento.TabIndex = 5;
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(390, 44);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Text = "Documento:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Location = new System.Drawing.Point(460, 40);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(150, 20);
            this.txtDocumento.TabIndex = 6;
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
            // FrmContasAPagarOuReceberBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 396);
            this.MinimumSize = new System.Drawing.Size(644, 435);
            this.Name = "FrmContasAPagarOuReceberBusca";
            this.Text = "Contas a pagar/receber";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.RadioButtonDefault rdbReceber;
        private FenvoVex.Componentes.RadioButtonDefault rdbPagar;
        private FenvoVex.Componentes.RadioButtonDefault rdbAmbos;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteAtivos;
        private FenvoVex.Componentes.LabelDefault lblContaDestino;
        private FenvoVex.Componentes.UserControlBusca uscContaDestino;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmContaDestinoBusca;
        protected FenvoVex.Componentes.BindingSourceDefault bdsContaDestino;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoVencimento;
        private FenvoVex.Componentes.LabelDefault lblDocumento;
        private FenvoVex.Componentes.TextBoxDefault txtDocumento;
        protected FenvoVex.Componentes.BindingSourceDefault bdsItens;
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
