/*
 * Dialog for creating or editing a card record, whose controls bind through bdsCartao to a
 * ClsFinanceiroAdmCartao and write into it as they change. The constructor chooses insert or edit
 * mode and binds either a new card or the caller's instance. Two plan-of-accounts search forms
 * fill the card and fee accounts: selecting sets the property and resets the bindings, and
 * clearing nulls it. Saving checks the credit/debit choice, then passes the bound card to the base
 * save logic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes;

namespace JalneRo.Financeiro.Adm
{
    public class FrmFinanceiroAdmCartoesItem : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos
        /// <summary>
        /// Set only by the constructor, to either Inserir or Alterar.
        /// </summary>
        private FrmFinanceiroAdmCartoesItem.Eoperacao _operacao;

        private ClsFinanceiroAdmCartao _cartaoOriginal;
        private GroupBoxDefault groupBoxDefault1;

        private TextBoxDefault txtTaxa;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private UserControlBusca uscPcItem;
        private FrmItemPlanoDeContasBusca frmPcCartaoBusca;

        /// <summary>
        /// The only binding source behind every bound control; its Current item is the card that
        /// all handlers read and write.
        /// </summary>
        private BindingSourceDefault bdsCartao;
        private LabelDefault labelDefault3;
        private UserControlBusca uscPcItemTaxa;
        private FrmItemPlanoDeContasBusca frmPcTaxaBusca;
        private RadioButtonDefault rdbDebito;
        private RadioButtonDefault rdbCredito;
        private IContainer components = null;

        #endregion //Atributos

        #region Construtores

        /// <summary>
        /// InitializeComponent runs first so that bdsCartao exists before its DataSource is
        /// replaced with a real card.
        /// </summary>
        public FrmFinanceiroAdmCartoesItem(FrmModeloSimple.Eoperacao pOperacao, ClsFinanceiroAdmCartao pCartao)
            : base(pOperacao, EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // Any operation other than Inserir is treated as an edit, so pCartao must be non-null
            // in that case.
            if (pOperacao == Eoperacao.Inserir)
            {
                this.Text = "Novo Cartão";
                this._operacao = FrmModeloSimple.Eoperacao.Inserir;
                // A new card starts with a zero id, a zero fee and no ledger accounts.
                this.bdsCartao.DataSource = (object)new ClsFinanceiroAdmCartao(0L, (ClsPlanoDeContasItem)null, Decimal.Zero, (ClsPlanoDeContasItem)null, new bool?(true));
            }
            else
            {
                this.Text = "Alterar Cartão";
                this._operacao = FrmModeloSimple.Eoperacao.Alterar;
                // The clone is taken before binding because the controls update pCartao directly
                // on every property change, which would otherwise leave no copy of the values as
                // they were when the dialog opened.
                this._cartaoOriginal = pCartao.Clone();
                this.bdsCartao.DataSource = (object)pCartao;
            }
        }
        #endregion Construtores

        #region Metodos
        /// <summary>
        /// Every exception, including one from the base save, is caught here and shown as a message
        /// box instead of propagating.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
			try
			{
                // CreditoOuDebito stays null until one of the radio buttons is checked, so this
                // check blocks saving a card that is neither credit nor debit. The message is
                // shown by the catch below.
                if(((ClsFinanceiroAdmCartao)this.bdsCartao.Current).CreditoOuDebito == null)
                    throw new Exception("Selecione uma opção entre \"Crédito\" ou \"Débito\"");
                
                // The bound card object is passed as sender, so the base save logic receives the
                // edited entity rather than the button.
                base.btnInAlt_Click((object)((ClsFinanceiroAdmCartao)this.bdsCartao.Current), e);
			}
			catch (Exception ex)
			{
				// The cursor is restored before the message box so the dialog is not shown under
				// the wait cursor.
				Cursor.Current = Cursors.Default;
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
            // Runs on both the success and error paths, so the cursor is reset after a successful
            // save too.
            Cursor.Current = Cursors.Default;
        }

        private void frmPcCartaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen account as sender. When sender is null, the
            // current account is left unchanged.
            if (sender != null)
            {
                ((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemCartao = (ClsPlanoDeContasItem)sender;
                // The account was set on the object and not through a control, so the bindings are
                // reset to refresh the displayed account text.
                this.bdsCartao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the clear action of the card-account control.
        /// </summary>
        private void uscPcItem_Limpar_User(object sender, EventArgs e)
        {
            // The bindings are reset only when there was an account to clear.
            if (((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemCartao != null)
            {
                ((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemCartao = null;
                this.bdsCartao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Same as the card-account handler but for the fee account: a null sender leaves
        /// PcItemTaxa unchanged.
        /// </summary>
        private void frmPcTaxaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemTaxa = (ClsPlanoDeContasItem)sender;
                this.bdsCartao.ResetBindings(false);
            }
        }

        /// <summary>
        /// The bindings are reset only when a fee account was set, so clearing an empty field does
        /// nothing.
        /// </summary>
        private void uscPcItemTaxa_Limpar_User(object sender, EventArgs e)
        {
            if (((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemTaxa != null)
            {
                ((ClsFinanceiroAdmCartao)this.bdsCartao.Current).PcItemTaxa = null;
                this.bdsCartao.ResetBindings(false);
            }
        }
        #endregion Metodos

        #region InitializeComponent

        /// <summary>
        /// Disposing the container also disposes bdsCartao, because it was created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bdsCartao's DataSource is set here to the card type, so bindings can be built before the
        /// constructor assigns an instance. The fee box binds TaxaAdm with format N2, so 2.5 shows
        /// with two decimals. The fee search lists only DreNegativo accounts, and the card search
        /// lists only flutuantePositivo and naoFlutuantePositivo accounts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbDebito = new FenvoVex.Componentes.RadioButtonDefault();
            this.bdsCartao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rdbCredito = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscPcItemTaxa = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcTaxaBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.txtTaxa = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPcItem = new FenvoVex.Componentes.UserControlBusca();
            this.frmPcCartaoBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(372, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbDebito);
            this.groupBoxDefault1.Controls.Add(this.rdbCredito);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.uscPcItemTaxa);
            this.groupBoxDefault1.Controls.Add(this.txtTaxa);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.uscPcItem);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 7);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(367, 98);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // rdbDebito
            // 
            this.rdbDebito.AutoSize = true;
            this.rdbDebito.AutoState_User = true;
            this.rdbDebito.BackColor = System.Drawing.Color.Transparent;
            this.rdbDebito.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCartao, "Debito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbDebito.EnabledAnteriorBusca = false;
            this.rdbDebito.Location = new System.Drawing.Point(116, 73);
            this.rdbDebito.Name = "rdbDebito";
            this.rdbDebito.Size = new System.Drawing.Size(56, 17);
            this.rdbDebito.TabIndex = 6;
            this.rdbDebito.TabStop = true;
            this.rdbDebito.Text = "Débito";
            this.rdbDebito.UseVisualStyleBackColor = false;
            // 
            // bdsCartao
            // 
            this.bdsCartao.DataSource = typeof(JalneRo.Financeiro.Adm.ClsFinanceiroAdmCartao);
            this.bdsCartao.SupportsSorting_User = true;
            // 
            // rdbCredito
            // 
            this.rdbCredito.AutoSize = true;
            this.rdbCredito.AutoState_User = true;
            this.rdbCredito.BackColor = System.Drawing.Color.Transparent;
            this.rdbCredito.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCartao, "Credito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbCredito.EnabledAnteriorBusca = false;
            this.rdbCredito.Location = new System.Drawing.Point(52, 73);
            this.rdbCredito.Name = "rdbCredito";
            this.rdbCredito.Size = new System.Drawing.Size(58, 17);
            this.rdbCredito.TabIndex = 5;
            this.rdbCredito.TabStop = true;
            this.rdbCredito.Text = "Crédito";
            this.rdbCredito.UseVisualStyleBackColor = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(101, 50);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Conta taxa:";
            // 
            // uscPcItemTaxa
            // 
            this.uscPcItemTaxa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPcItemTaxa.AutoState_User = true;
            this.uscPcItemTaxa.BackColor = System.Drawing.Color.Transparent;
            this.uscPcItemTaxa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartao, "TaxaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscPcItemTaxa.EnabledAnteriorBusca = false;
            this.uscPcItemTaxa.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPcItemTaxa.FrmModeloBusca = this.frmPcTaxaBusca;
            this.uscPcItemTaxa.Location = new System.Drawing.Point(164, 45);
            this.uscPcItemTaxa.MostrarBotao = true;
            this.uscPcItemTaxa.Name = "uscPcItemTaxa";
            this.uscPcItemTaxa.ReadOnly_User = false;
            this.uscPcItemTaxa.Size = new System.Drawing.Size(194, 22);
            this.uscPcItemTaxa.TabIndex = 2;
            this.uscPcItemTaxa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscPcItemTaxa.Limpar_User += new System.EventHandler(this.uscPcItemTaxa_Limpar_User);
            // 
            // frmPcTaxaBusca
            // 
            this.frmPcTaxaBusca.AbreFiltrado_User = true;
            this.frmPcTaxaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcTaxaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcTaxaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcTaxaBusca.FrmModeloBusca = null;
            this.frmPcTaxaBusca.FrmOwner = null;
            this.frmPcTaxaBusca.HelpKeyword_User = null;
            this.frmPcTaxaBusca.KeyPreview = true;
            this.frmPcTaxaBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcTaxaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmPcTaxaBusca.Name = "frmPcTaxaBusca";
            this.frmPcTaxaBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo); // older DaldeVio: despesaOutras
            this.frmPcTaxaBusca.ShowIcon = false;
            this.frmPcTaxaBusca.ShowInTaskbar = false;
            this.frmPcTaxaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcTaxaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcTaxaBusca.Text = "Buscar Conta";
            this.frmPcTaxaBusca.Visible = false;
            this.frmPcTaxaBusca.btnInAltClick_user += new System.EventHandler(this.frmPcTaxaBusca_btnInAltClick_user);
            // 
            // txtTaxa
            // 
            this.txtTaxa.AutoState_User = true;
            this.txtTaxa.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaxa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartao, "TaxaAdm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtTaxa.EnabledAnteriorBusca = false;
            this.txtTaxa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtTaxa.Location = new System.Drawing.Point(52, 47);
            this.txtTaxa.Name = "txtTaxa";
            this.txtTaxa.Size = new System.Drawing.Size(43, 20);
            this.txtTaxa.TabIndex = 1;
            this.txtTaxa.Text = "0";
            this.txtTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTaxa.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 50);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(34, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Taxa:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Conta:";
            // 
            // uscPcItem
            // 
            this.uscPcItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPcItem.AutoState_User = true;
            this.uscPcItem.BackColor = System.Drawing.Color.Transparent;
            this.uscPcItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartao, "CartaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscPcItem.EnabledAnteriorBusca = false;
            this.uscPcItem.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPcItem.FrmModeloBusca = this.frmPcCartaoBusca;
            this.uscPcItem.Location = new System.Drawing.Point(52, 19);
            this.uscPcItem.MostrarBotao = true;
            this.uscPcItem.Name = "uscPcItem";
            this.uscPcItem.ReadOnly_User = false;
            this.uscPcItem.Size = new System.Drawing.Size(306, 22);
            this.uscPcItem.TabIndex = 0;
            this.uscPcItem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscPcItem.Limpar_User += new System.EventHandler(this.uscPcItem_Limpar_User);
            // 
            // frmPcCartaoBusca
            // 
            this.frmPcCartaoBusca.AbreFiltrado_User = true;
            this.frmPcCartaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcCartaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcCartaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcCartaoBusca.FrmModeloBusca = null;
            this.frmPcCartaoBusca.FrmOwner = null;
            this.frmPcCartaoBusca.HelpKeyword_User = null;
            this.frmPcCartaoBusca.KeyPreview = true;
            this.frmPcCartaoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcCartaoBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmPcCartaoBusca.Name = "frmPcCartaoBusca";
            // older DaldeVio: pcOrientacao.credito (balance-sheet accounts with credito_ou_debito = true)
            this.frmPcCartaoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.flutuantePositivo);
            this.frmPcCartaoBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmPcCartaoBusca.ShowIcon = false;
            this.frmPcCartaoBusca.ShowInTaskbar = false;
            this.frmPcCartaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcCartaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcCartaoBusca.Text = "Buscar Conta";
            this.frmPcCartaoBusca.Visible = false;
            this.frmPcCartaoBusca.btnInAltClick_user += new System.EventHandler(this.frmPcCartaoBusca_btnInAltClick_user);
            // 
            // FrmFinanceiroAdmCartoesItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 141);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(388, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(388, 180);
            this.Name = "FrmFinanceiroAdmCartoesItem";
            this.Text = "Cartão";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
