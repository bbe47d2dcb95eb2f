/*
 * Records a cash supply entry. The user types an amount and a note and picks a financial account,
 * either the configured default or one chosen through a search form. On confirm, the form builds a
 * ClsCaixaSuprimento, generates it, tries to print it, and then runs the base confirm flow. The
 * chosen account lives in bdsPcSuprimento, which the search handler fills, the clear handler
 * empties, and the confirm handler reads.
 */
using JalneRo.Comercial.Caixa;
using JalneRo.Financeiro;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Padroes;
using JalneRo.Financeiro.Adm;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// Built in the base inclusion mode. The base class supplies pnlDefault, errorProviderDefault
    /// and the btnInAlt_Click flow overridden here.
    /// </summary>
    public class FrmSuprimento : JalneRo.Padroes.FrmModeloSimple
    {


        #region "[CONSTRUTOR]"

        /// <summary>
        /// Construtor
        /// </summary>
        public FrmSuprimento()
            : base(Eoperacao.FrmModeloInclusao, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Items 0 and 1 exist only because InitializeComponent adds two placeholders first.
            // This replaces their text in place, so it must run after that call.
            this.cmbEspecies.Items[0] = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
            this.cmbEspecies.Items[1] = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;

            // Starts on the first item, the cash description set just above.
            this.cmbEspecies.SelectedIndex = 0;

            ClsFinanceiro.GetInstancia();

            // Preselects the default supply account. When none is configured, the binding source
            // stays empty and saving is refused until the user picks one.
            ClsPlanoDeContasItem pc = ClsFinanceiroAdm.GetInstancia().GetSuprimento();
            if (pc != null)
                this.bdsPcSuprimento.DataSource = pc;
        }        
        #endregion

        #region "[MÉTODOS]"

        /// <summary>
        /// Order matters here. The account is checked first, then the amount is converted, the
        /// supply is generated, printing is attempted, and the base click runs last. Any exception
        /// before the base call skips it.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.bdsPcSuprimento.Current == null)
                    throw new Exception("Conta do financeiro deve possuir valor.");

                // The date is taken at confirmation time. The cast holds because the binding
                // source is typed to ClsPlanoDeContasItem and is only filled with such items.
                ClsCaixaSuprimento pgto = new ClsCaixaSuprimento(DateTime.Now, Converter.ToDecimal(this.txtValor.Text, "Valor"), (ClsPlanoDeContasItem)this.bdsPcSuprimento.Current, this.txtObs.Text);
                pgto.GerarSuprimento();

                // A printing failure is only reported. The supply is already recorded, and the
                // base click still runs afterwards.
                try
                {
                    pgto.Imprimir();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex, false);
                }

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Catches failures from the account check, the amount conversion, GerarSuprimento
                // and the base click alike.
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                // Restores the default cursor on every path, including failures.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region "[EVENTOS]"

        /// <summary>
        /// Worked case: DreOuBp false, CreditoOuDebito true and Flutuante true is rejected. DreOuBp
        /// true with CreditoOuDebito true is accepted unless its Codigo matches the cash account. A
        /// null sender sets DataSource to null.
        /// </summary>
        private void frmPcSangriaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsPlanoDeContasItem plano = ((ClsPlanoDeContasItem)sender);

            // An account is accepted only when CreditoOuDebito is true and, where DreOuBp is
            // false, Flutuante is also false. The account matching GetDinheiro() by Codigo is
            // always rejected, even if the flags pass. A null sender skips this check and goes to
            // the else branch.
            if (plano != null &&
                (!((!plano.DreOuBp && plano.CreditoOuDebito && !plano.Flutuante) ||
                   (plano.DreOuBp && plano.CreditoOuDebito)) ||
                 plano.Codigo == ClsFinanceiroAdm.GetInstancia().GetDinheiro().Codigo))
            {
                MessageBox.Show("Conta inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                this.bdsPcSuprimento.DataSource = sender;
        }

        /// <summary>
        /// After Clear, Current is null, so confirm refuses to save until another account is
        /// picked.
        /// </summary>
        private void uscVendas_Limpar_User(object sender, EventArgs e)
        {
            this.bdsPcSuprimento.Clear();
        }

        #endregion

        /// <summary>
        /// Opens a modeless list of other operations filtered to supplies, owned by this form's
        /// owner.
        /// </summary>
        private void btnVisualizarSuprimentos_Click(object sender, EventArgs e)
        {
            FrmBuscarOutrasOperacoes frm = new FrmBuscarOutrasOperacoes(EnumTipoOperacaoOutrasOperacoesFiltro.Suprimento);
            frm.Show(this.Owner);
        }

        #region "[DESIGNER]"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// uscVendas shows DescricaoCompleta with DataSourceUpdateMode.Never, so typed text never
        /// writes back to the account. Its search form's confirm event feeds the account handler
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObservacao = new FenvoVex.Componentes.LabelDefault();
            this.uscVendas = new FenvoVex.Componentes.UserControlBusca();
            this.bdsPcSuprimento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmPcSuprimentoBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbEspecies = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.btnVisualizarSuprimentos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcSuprimento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 131);
            this.pnlDefault.Size = new System.Drawing.Size(390, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.lblObservacao);
            this.groupBoxDefault1.Controls.Add(this.uscVendas);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.cmbEspecies);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtValor);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(381, 127);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(70, 74);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(295, 41);
            this.txtObs.TabIndex = 6;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.AutoState_User = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.EnabledAnteriorBusca = false;
            this.lblObservacao.Location = new System.Drawing.Point(32, 77);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(32, 13);
            this.lblObservacao.TabIndex = 5;
            this.lblObservacao.Text = "Obs.:";
            // 
            // uscVendas
            // 
            this.uscVendas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendas.AutoState_User = true;
            this.uscVendas.BackColor = System.Drawing.Color.Transparent;
            this.uscVendas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPcSuprimento, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscVendas.EnabledAnteriorBusca = false;
            this.uscVendas.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendas.FrmModeloBusca = this.frmPcSuprimentoBusca;
            this.uscVendas.Location = new System.Drawing.Point(69, 45);
            this.uscVendas.MostrarBotao = true;
            this.uscVendas.Name = "uscVendas";
            this.uscVendas.ReadOnly_User = false;
            this.uscVendas.Size = new System.Drawing.Size(297, 22);
            this.uscVendas.TabIndex = 4;
            this.uscVendas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscVendas.Limpar_User += new System.EventHandler(this.uscVendas_Limpar_User);
            // 
            // bdsPcSuprimento
            // 
            this.bdsPcSuprimento.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            this.bdsPcSuprimento.SupportsSorting_User = true;
            // 
            // frmPcSuprimentoBusca
            // 
            this.frmPcSuprimentoBusca.AbreFiltrado_User = true;
            this.frmPcSuprimentoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcSuprimentoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcSuprimentoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcSuprimentoBusca.FrmModeloBusca = null;
            this.frmPcSuprimentoBusca.FrmOwner = null;
            this.frmPcSuprimentoBusca.HelpKeyword_User = null;
            this.frmPcSuprimentoBusca.KeyPreview = true;
            this.frmPcSuprimentoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcSuprimentoBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmPcSuprimentoBusca.Name = "frmPcSuprimentoBusca";
            this.frmPcSuprimentoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo); // older DaldeVio: Credito
            this.frmPcSuprimentoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo); // older DaldeVio: UsuarioHabilitado
            this.frmPcSuprimentoBusca.ShowIcon = false;
            this.frmPcSuprimentoBusca.ShowInTaskbar = false;
            this.frmPcSuprimentoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcSuprimentoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcSuprimentoBusca.Text = "Buscar Conta";
            this.frmPcSuprimentoBusca.Visible = false;
            this.frmPcSuprimentoBusca.btnInAltClick_user += new System.EventHandler(this.frmPcSangriaBusca_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(26, 50);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(38, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Conta:";
            // 
            // cmbEspecies
            // 
            this.cmbEspecies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEspecies.AutoState_User = false;
            this.cmbEspecies.BackColor = System.Drawing.SystemColors.Control;
            this.cmbEspecies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbEspecies.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecies.EnabledAnteriorBusca = false;
            this.cmbEspecies.FormattingEnabled = true;
            this.cmbEspecies.Items.AddRange(new object[] {
            "Dinheiro",
            "Cheque"});
            this.cmbEspecies.Location = new System.Drawing.Point(212, 17);
            this.cmbEspecies.Name = "cmbEspecies";
            this.cmbEspecies.ReadOnly_User = true;
            this.cmbEspecies.Size = new System.Drawing.Size(153, 21);
            this.cmbEspecies.TabIndex = 2;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(13, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(51, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Valor R$:";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.Color.LightYellow;
            this.txtValor.CampoObrigatorio = true;
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(70, 17);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(136, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // btnVisualizarSuprimentos
            // 
            this.btnVisualizarSuprimentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizarSuprimentos.AutoState_User = true;
            this.btnVisualizarSuprimentos.EnabledAnteriorBusca = false;
            this.btnVisualizarSuprimentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarSuprimentos.Location = new System.Drawing.Point(3, 134);
            this.btnVisualizarSuprimentos.Name = "btnVisualizarSuprimentos";
            this.btnVisualizarSuprimentos.Size = new System.Drawing.Size(125, 23);
            this.btnVisualizarSuprimentos.TabIndex = 19;
            this.btnVisualizarSuprimentos.Text = "Visualizar Suprimentos...";
            this.btnVisualizarSuprimentos.UseVisualStyleBackColor = true;
            this.btnVisualizarSuprimentos.Click += new System.EventHandler(this.btnVisualizarSuprimentos_Click);
            // 
            // FrmSuprimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 161);
            this.Controls.Add(this.btnVisualizarSuprimentos);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(406, 200);
            this.Name = "FrmSuprimento";
            this.Text = "Suprimento";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnVisualizarSuprimentos, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcSuprimento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    
        #region "[DECLARAÇÕES]"

        private GroupBoxDefault groupBoxDefault1;
        private UserControlBusca uscVendas;
        private LabelDefault labelDefault3;
        private ComboBoxDefault cmbEspecies;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtValor;
        private FrmItemPlanoDeContasBusca frmPcSuprimentoBusca;
        /// <summary>
        /// Owns bdsPcSuprimento and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BindingSourceDefault bdsPcSuprimento;
        private LabelDefault lblObservacao;
        private TextBoxDefault txtObs;
        private ButtonDefault btnVisualizarSuprimentos;

        #endregion
    }
}
