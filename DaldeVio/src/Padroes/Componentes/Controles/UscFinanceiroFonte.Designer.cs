using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FenvoVex.Componentes;

namespace DaldeVio.Padroes.Componentes.Controles
{
	[ToolboxItem(true)]
	public partial class UscFinanceiroFonte : UserControlDefault
	{
        #region Atributos e propriedades

        private Binding bindingAtual;

        #region Cadastros de busca

        private FenvoVex.FrmModeloBusca frmCadClienteBusca;
        private FenvoVex.FrmModeloBusca frmCredorBusca;
        private FenvoVex.FrmModeloBusca frmFornecedorBusca;
        private FenvoVex.FrmModeloBusca frmCadFuncionarioBusca;

        #endregion

        #region Controles

        public GroupBoxDefault gbxFonte;
        public RadioButtonDefault rdbFucnionario;
        public RadioButtonDefault rdbFornecedor;
        public RadioButtonDefault rdbCredor;
        public RadioButtonDefault rdbCliente;
        private UserControlBusca uscFonte;
        public BindingSourceDefault bdsCliente;
        public BindingSourceDefault bdsCredor;
        public BindingSourceDefault bdsFornecedor;
        public BindingSourceDefault bdsFuncionario;
        public CheckBoxDefault chkFonte;
        public RadioButtonDefault rdbOutros;

        #endregion

        private DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte _fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente;

        private IContainer components = null;

        #endregion

        #region Construtores

        public UscFinanceiroFonte()
		{
			InitializeComponent ();

            #region Inicializando popup de busca de fonte

            if (ClsDaldeVio.frmClienteBusca != null &&
                ClsDaldeVio.frmCredorBusca != null &&
                ClsDaldeVio.frmFornecedorBusca != null &&
                ClsDaldeVio.frmFuncionarioBusca != null)
            {
                this.frmCadClienteBusca = ClsDaldeVio.frmClienteBusca.Invoke();
                this.frmCredorBusca = ClsDaldeVio.frmCredorBusca.Invoke();
                this.frmFornecedorBusca = ClsDaldeVio.frmFornecedorBusca.Invoke();
                this.frmCadFuncionarioBusca = ClsDaldeVio.frmFuncionarioBusca.Invoke();

                this.frmCadClienteBusca.btnInAltClick_user += new EventHandler(frmCadClienteBusca_btnInAltClick_user);
                this.frmCredorBusca.btnInAltClick_user += new EventHandler(frmCredorBusca_btnInAltClick_user);
                this.frmFornecedorBusca.btnInAltClick_user += new EventHandler(frmFornecedorBusca_btnInAltClick_user);
                this.frmCadFuncionarioBusca.btnInAltClick_user += new EventHandler(frmCadFuncionarioBusca_btnInAltClick_user);

                this.uscFonte.FrmModeloBusca = this.frmCadClienteBusca;
            }

            #endregion
        }

        #endregion

        #region MÉTODOS

        private void UpdateFonteSelecionada()
        {
            this.uscFonte.Enabled = true;

            if (this.bindingAtual == null) this.bindingAtual = this.uscFonte.DataBindings["Text"];

            if (this.bindingAtual != null)
            {
                this.uscFonte.DataBindings.Remove(this.bindingAtual);
                this.uscFonte.DataBindings.Clear();
            }

            if(this.rdbCliente.Checked){
                this.uscFonte.FrmModeloBusca = this.frmCadClienteBusca;
                this.bindingAtual = new Binding("Text", this.bdsCliente, "Descricao", true, DataSourceUpdateMode.Never);
                this._fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente;
            }
            else if(this.rdbCredor.Checked){
                this.uscFonte.FrmModeloBusca = this.frmCredorBusca;
                this.bindingAtual = new Binding("Text", this.bdsCredor, "Descricao", true, DataSourceUpdateMode.Never);
                this._fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.credor;
            }
            else if(this.rdbFornecedor.Checked){
                this.uscFonte.FrmModeloBusca = this.frmFornecedorBusca;
                this.bindingAtual = new Binding("Text", this.bdsFornecedor, "Descricao", true, DataSourceUpdateMode.Never);
                this._fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.fornecedor;
            }
            else if (this.rdbFucnionario.Checked)
            {
                this.uscFonte.FrmModeloBusca = this.frmCadFuncionarioBusca;
                this.bindingAtual = new Binding("Text", this.bdsFuncionario, "Descricao", true, DataSourceUpdateMode.Never);
                this._fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.funcionario;
            }
            else
            {
                this._fonte = DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros;
                this.bindingAtual = null;

                this.uscFonte.Enabled = false;
            }
            try
            {
                if(this._fonte != DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros) this.uscFonte.DataBindings.Add(this.bindingAtual);
            }
            catch (Exception)
            {
                
            }

            this.bdsFuncionario.ResetBindings(false);
            this.bdsFornecedor.ResetBindings(false);
            this.bdsCredor.ResetBindings(false);
            this.bdsCliente.ResetBindings(false);
        }

        public DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte GetTipoFonteSelecionada()
        {
            return _fonte;
        }

        public long GetIdFonte()
        {
            long id = 0;

            if(this.rdbCliente.Checked){
                if(this.bdsCliente != null && this.bdsCliente.Current != null) id = ((IFonte)this.bdsCliente.Current).GetId();
            }
            else if(this.rdbCredor.Checked){
                if(this.bdsCredor != null && this.bdsCredor.Current != null) id = ((IFonte)this.bdsCredor.Current).GetId();
            }
            else if(this.rdbFornecedor.Checked){
                if(this.bdsFornecedor != null && this.bdsFornecedor.Current != null) id = ((IFonte)this.bdsFornecedor.Current).GetId();
            }
            else if(this.rdbFucnionario.Checked){
                if(this.bdsFuncionario != null && this.bdsFuncionario.Current != null) id = ((IFonte)this.bdsFuncionario.Current).GetId();
            }
            return id;
        }

        public IFonte GetCliente()
        {
            if (this.bdsCliente != null && this.bdsCliente.Current != null)
                return (IFonte)this.bdsCliente.Current;
            else
                return null;
        }

        public IFonte GetCredor()
        {
            if (this.bdsCredor != null && this.bdsCredor.Current != null)
                return (IFonte)this.bdsCredor.Current;
            else
                return null;
        }

        public IFonte GetVendedor()
        {
            if (this.bdsFuncionario != null && this.bdsFuncionario.Current != null)
                return (IFonte)this.bdsFuncionario.Current;
            else
                return null;
        }

        public IFonte GetFornecedor()
        {
            if (this.bdsFornecedor != null && this.bdsFornecedor.Current != null)
                return (IFonte)this.bdsFornecedor.Current;
            else
                return null;
        }

        #endregion

        #region EVENTOS

        private void rdbCliente_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButtonDefault)sender).Checked)
            {
                this.UpdateFonteSelecionada();
            }
        }

        void frmCadClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsCliente.DataSource = sender;
        }

        void frmCredorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsCredor.DataSource = sender;
        }

        void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsFornecedor.DataSource = sender;
        }

        void frmCadFuncionarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.bdsFuncionario.DataSource = sender;
        }

        private void chkFonte_CheckedChanged(object sender, EventArgs e)
        {
            this.gbxFonte.Enabled = this.chkFonte.Checked;
        }

        private void uscFonte_Limpar_User(object sender, EventArgs e)
        {
            if (this.rdbCliente.Checked)
            {
                if (bdsCliente != null && bdsCliente.Current != null) this.bdsCliente.Clear();
            }
            else if (this.rdbCredor.Checked)
            {
                if (bdsCredor != null && bdsCredor.Current != null) this.bdsCredor.Clear();
            }
            else if (this.rdbFornecedor.Checked)
            {
                if (this.bdsFornecedor != null && this.bdsFornecedor.Current != null) this.bdsFornecedor.Clear();
            }
            else
            {
                if (this.bdsFuncionario != null && this.bdsFuncionario.Current != null) this.bdsFuncionario.Clear();
            }
        }

        private void uscFonte_Visualizar_User(object sender, EventArgs e)
        {
        }

        private void frmCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        #endregion

        #region Designer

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
            this.gbxFonte = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbFucnionario = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbFornecedor = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCredor = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCliente = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscFonte = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkFonte = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsCredor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsFuncionario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rdbOutros = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxFonte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFonte
            // 
            this.gbxFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFonte.AutoState_User = true;
            this.gbxFonte.Controls.Add(this.rdbFucnionario);
            this.gbxFonte.Controls.Add(this.rdbFornecedor);
            this.gbxFonte.Controls.Add(this.rdbOutros);
            this.gbxFonte.Controls.Add(this.rdbCredor);
            this.gbxFonte.Controls.Add(this.rdbCliente);
            this.gbxFonte.Controls.Add(this.uscFonte);
            this.gbxFonte.Enabled = false;
            this.gbxFonte.Location = new System.Drawing.Point(0, 2);
            this.gbxFonte.Name = "gbxFonte";
            this.gbxFonte.Size = new System.Drawing.Size(350, 66);
            this.gbxFonte.TabIndex = 1;
            this.gbxFonte.TabStop = false;
            this.gbxFonte.Text = "   ";
            // 
            // rdbFucnionario
            // 
            this.rdbFucnionario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbFucnionario.AutoSize = true;
            this.rdbFucnionario.AutoState_User = true;
            this.rdbFucnionario.BackColor = System.Drawing.Color.Transparent;
            this.rdbFucnionario.Location = new System.Drawing.Point(210, 17);
            this.rdbFucnionario.Name = "rdbFucnionario";
            this.rdbFucnionario.Size = new System.Drawing.Size(80, 17);
            this.rdbFucnionario.TabIndex = 3;
            this.rdbFucnionario.Text = "Funcionário";
            this.rdbFucnionario.UseVisualStyleBackColor = true;
            this.rdbFucnionario.CheckedChanged += new System.EventHandler(this.rdbCliente_CheckedChanged);
            // 
            // rdbFornecedor
            // 
            this.rdbFornecedor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbFornecedor.AutoSize = true;
            this.rdbFornecedor.AutoState_User = true;
            this.rdbFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.rdbFornecedor.Location = new System.Drawing.Point(130, 17);
            this.rdbFornecedor.Name = "rdbFornecedor";
            this.rdbFornecedor.Size = new System.Drawing.Size(79, 17);
            this.rdbFornecedor.TabIndex = 2;
            this.rdbFornecedor.Text = "Fornecedor";
            this.rdbFornecedor.UseVisualStyleBackColor = true;
            this.rdbFornecedor.CheckedChanged += new System.EventHandler(this.rdbCliente_CheckedChanged);
            // 
            // rdbCredor
            // 
            this.rdbCredor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbCredor.AutoSize = true;
            this.rdbCredor.AutoState_User = true;
            this.rdbCredor.BackColor = System.Drawing.Color.Transparent;
            this.rdbCredor.Location = new System.Drawing.Point(69, 17);
            this.rdbCredor.Name = "rdbCredor";
            this.rdbCredor.Size = new System.Drawing.Size(56, 17);
            this.rdbCredor.TabIndex = 1;
            this.rdbCredor.Text = "Credor";
            this.rdbCredor.UseVisualStyleBackColor = true;
            this.rdbCredor.CheckedChanged += new System.EventHandler(this.rdbCliente_CheckedChanged);
            // 
            // rdbCliente
            // 
            this.rdbCliente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbCliente.AutoSize = true;
            this.rdbCliente.AutoState_User = true;
            this.rdbCliente.BackColor = System.Drawing.Color.Transparent;
            this.rdbCliente.Checked = true;
            this.rdbCliente.Location = new System.Drawing.Point(7, 17);
            this.rdbCliente.Name = "rdbCliente";
            this.rdbCliente.Size = new System.Drawing.Size(57, 17);
            this.rdbCliente.TabIndex = 0;
            this.rdbCliente.TabStop = true;
            this.rdbCliente.Text = "Cliente";
            this.rdbCliente.UseVisualStyleBackColor = true;
            this.rdbCliente.CheckedChanged += new System.EventHandler(this.rdbCliente_CheckedChanged);
            // 
            // uscFonte
            // 
            this.uscFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFonte.AutoState_User = true;
            this.uscFonte.BackColor = System.Drawing.Color.Transparent;
            this.uscFonte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscFonte.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFonte.FrmModeloBusca = null;
            this.uscFonte.Location = new System.Drawing.Point(6, 40);
            this.uscFonte.MostrarBotao = true;
            this.uscFonte.Name = "uscFonte";
            this.uscFonte.ReadOnly_User = false;
            this.uscFonte.Size = new System.Drawing.Size(339, 22);
            this.uscFonte.TabIndex = 5;
            this.uscFonte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscFonte.Visualizar_User += new System.EventHandler(this.uscFonte_Visualizar_User);
            this.uscFonte.Limpar_User += new System.EventHandler(this.uscFonte_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(IFonte);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // chkFonte
            // 
            this.chkFonte.AutoSize = true;
            this.chkFonte.AutoState_User = true;
            this.chkFonte.BackColor = System.Drawing.Color.Transparent;
            this.chkFonte.Location = new System.Drawing.Point(11, 0);
            this.chkFonte.Name = "chkFonte";
            this.chkFonte.Size = new System.Drawing.Size(56, 17);
            this.chkFonte.TabIndex = 0;
            this.chkFonte.Text = "Fonte:";
            this.chkFonte.UseVisualStyleBackColor = true;
            this.chkFonte.CheckedChanged += new System.EventHandler(this.chkFonte_CheckedChanged);
            // 
            // bdsCredor
            // 
            this.bdsCredor.DataSource = typeof(IFonte);
            this.bdsCredor.SupportsSorting_User = true;
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(IFonte);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // bdsFuncionario
            // 
            this.bdsFuncionario.DataSource = typeof(IFonte);
            this.bdsFuncionario.SupportsSorting_User = true;
            // 
            // rdbOutros
            // 
            this.rdbOutros.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbOutros.AutoSize = true;
            this.rdbOutros.AutoState_User = true;
            this.rdbOutros.BackColor = System.Drawing.Color.Transparent;
            this.rdbOutros.Location = new System.Drawing.Point(292, 17);
            this.rdbOutros.Name = "rdbOutros";
            this.rdbOutros.Size = new System.Drawing.Size(56, 17);
            this.rdbOutros.TabIndex = 4;
            this.rdbOutros.Text = "Outros";
            this.rdbOutros.UseVisualStyleBackColor = true;
            this.rdbOutros.CheckedChanged += new System.EventHandler(this.rdbCliente_CheckedChanged);
            // 
            // UscFinanceiroFonte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkFonte);
            this.Controls.Add(this.gbxFonte);
            this.Name = "UscFinanceiroFonte";
            this.Size = new System.Drawing.Size(350, 71);
            this.gbxFonte.ResumeLayout(false);
            this.gbxFonte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
