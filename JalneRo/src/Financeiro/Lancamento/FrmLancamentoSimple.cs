/*
 * Specializes the DaldeVio simple entry form by hiding its entry search control and putting a
 * combo of payment forms (promissory note, cheque, boleto) in its place. Before either save path
 * runs, AtualizarDestino writes the destination account chosen in the combo onto the current
 * installment. It picks the receivable or payable variant from the source's origin account. If
 * that fails, a warning is shown and the base handler is skipped. Each constructor must call
 * InitializeComponent before AtualizaComponentes, because the combo is created in the former.
 */
using DaldeVio;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Lancamento
{
    /// <summary>
	/// Standard Windows Form.
	/// </summary>
	public class FrmLancamentoSimple : FrmLancamentoSimples
    {
        /// <summary>
        /// Values follow the order of the combo items added in InitializeComponent, so each value
        /// equals its item's SelectedIndex.
        /// </summary>
        private enum formasPagamento { nota_promissoria = 0, cheque = 1, boleto = 2 }

        private ComboBoxDefault cmbDestinos;

        //Componentes
        private System.ComponentModel.IContainer components = null;

        public FrmLancamentoSimple(ClsLancamentoFull pLancamento, bool pFecharAposSalvar) : base(pLancamento)
        {
            InitializeComponent();
            AtualizaComponentes();
            FecharAposSalvar(pFecharAposSalvar);
        }
        public FrmLancamentoSimple(TiposLancamentoFonte pTipoFonte, IFonte pFonte, bool pPagarOuReceber, bool pInitFocusValor, bool pFecharAposSalvar) : base(pTipoFonte, pFonte, pPagarOuReceber, null, pInitFocusValor)
        {
            InitializeComponent();
            AtualizaComponentes();
            FecharAposSalvar(pFecharAposSalvar);
        }

        /// <summary>
        /// The current DaldeVio form no longer takes "close after saving" in its constructors
        /// (nor the origin account here, passed as null); the form closes itself once the entry
        /// has been saved.
        /// </summary>
        private void FecharAposSalvar(bool pFecharAposSalvar)
        {
            // Without the flag the form stays open after saving.
            if (pFecharAposSalvar)
                OnSalvedOrUpdated += (s, e) => Close();
        }

        /// <summary>
        /// Moves the combo from the form into grbUmaParcela at the hidden search control's
        /// position; adding it to the group box's Controls removes it from the form's. Index 0
        /// makes the promissory note the default so a destination is chosen from the start, and the
        /// link is brought to front so the combo does not cover it.
        /// </summary>
        private void AtualizaComponentes()
        {
            uscBuscaEntrada.Visible = false;
            uscBuscaEntrada.Enabled = false;

            cmbDestinos.Location = uscBuscaEntrada.Location;
            grbUmaParcela.Controls.Add(cmbDestinos);

            cmbDestinos.SelectedIndex = 0;

            lnkLancamento.BringToFront();
        }

        /// <summary>
        /// Maps a payment form to its combo index; any other value falls back to 0, the promissory
        /// note.
        /// </summary>
        private int GetIndexByTipoFonte(formasPagamento pFp)
        {
            switch (pFp)
            {
                case formasPagamento.nota_promissoria:
                    return 0;
                case formasPagamento.cheque:
                    return 1;
                case formasPagamento.boleto:
                    return 2;
                default:
                    return 0;
            }
        }

        private void AtualizarDestino()
        {
            try
            {
                // The condition reduces to (DreOuBp || !Flutuante) && CreditoOuDebito on the
                // origin account; for example DreOuBp false, Flutuante true and CreditoOuDebito
                // true takes the payable branch.
                if ((((ClsLancamentoFonte)bdsFonte.Current).GetOrigemPc().DreOuBp || !((ClsLancamentoFonte)bdsFonte.Current).GetOrigemPc().DreOuBp && !((ClsLancamentoFonte)bdsFonte.Current).GetOrigemPc().Flutuante) && ((ClsLancamentoFonte)bdsFonte.Current).GetOrigemPc().CreditoOuDebito)//clientes
                {
                    if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.nota_promissoria))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber());
                    }
                    else if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.cheque))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetChequeReceber());
                    }
                    else if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.boleto))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetBoletoReceber());
                    }
                }
                else
                {
                    // Payable side: promissory note, cheque and boleto take their payable
                    // accounts.
                    if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.nota_promissoria))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar());
                    }
                    else if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.cheque))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetChequePagar());
                    }
                    else if (this.cmbDestinos.SelectedIndex == this.GetIndexByTipoFonte(formasPagamento.boleto))
                    {
                        ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetBoletoPagar());
                    }
                }
            }
            catch
            {
                // Any failure above, such as a missing or mistyped current source or installment,
                // is replaced by this single message, which the click handlers show to the user.
                throw new Exception("Lançamento inconsistente.");
            }
        }

        /// <summary>
        /// Sets the destination first; on failure the warning is shown and the base handler is not
        /// called.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                AtualizarDestino();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            base.btnInAlt_Click(sender, e);
        }

        /// <summary>
        /// Same guard as btnInAlt_Click, for the link path.
        /// </summary>
        protected override void lnkLancamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AtualizarDestino();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            base.lnkLancamento_LinkClicked(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The combo is first added to the form here and later moved into grbUmaParcela by
        /// AtualizaComponentes. pnlDefault sits at y 298 with height 30, which fills the bottom of
        /// the 328-pixel client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbDestinos = new FenvoVex.Componentes.ComboBoxDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 298);
            this.pnlDefault.Size = new System.Drawing.Size(420, 30);
            // 
            // cmbDestinos
            // 
            this.cmbDestinos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDestinos.AutoState_User = true;
            this.cmbDestinos.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbDestinos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinos.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinos.FormattingEnabled = true;
            this.cmbDestinos.Items.AddRange(new object[] {
            "Nota Promissória",
            "Cheque",
            "Boleto"});
            this.cmbDestinos.Name = "cmbDestinos";
            this.cmbDestinos.Location = new System.Drawing.Point(52, 20);
            this.cmbDestinos.Size = new System.Drawing.Size(333, 21);
            this.cmbDestinos.ReadOnly_User = false;
            this.cmbDestinos.TabIndex = 0;
            // 
            // FrmLancamentoSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.ClientSize = new System.Drawing.Size(420, 328);
            this.Controls.Add(this.cmbDestinos);
            this.Name = "FrmLancamentoSimple";
            this.Controls.SetChildIndex(this.cmbDestinos, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.ResumeLayout(false);
        }
    }
}
