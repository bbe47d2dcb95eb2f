/*
 * An editing form for the payment-method descriptions. The constructor binds the text boxes to the
 * object returned by Clone() of the shared ClsConfigFormaPagamento instance, so edits land on that
 * bound object. Saving either calls Save on the bound object, when the shared instance is not yet
 * registered, or passes it to the shared instance's Update, and then runs the base handler. Each
 * "Valor padrão" button writes a fixed description into the bound object and refreshes the
 * bindings.
 */
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento
{
    public partial class FrmConfigFormaPagamento : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmConfigFormaPagamento()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.e_edicao, EnumModulo.adm_formas_pagamento)
        {
            InitializeComponent();
            // The binding source holds the Clone() result, not the shared instance; btnInAlt_Click
            // later saves this same object or passes it to Update.
            bdsConfigFormaPagamento.DataSource = ClsConfigFormaPagamento.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // IsCadastrada is read from the shared instance, not from the bound object, to
                // choose between Save and Update.
                if (!ClsConfigFormaPagamento.GetInstancia().IsCadastrada)
                    ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).Save();
                else
                    ClsConfigFormaPagamento.GetInstancia().Update((ClsConfigFormaPagamento)(bdsConfigFormaPagamento.Current));

            }
            catch (Exception ex)
            {
                // On failure, the cursor is reset and the message is shown. The early return keeps
                // the base save handler from running.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The base handler receives the bound object as sender, not the clicked button.
            base.btnInAlt_Click(bdsConfigFormaPagamento.Current, e);
        }

        private void btnAplicarValorPadraoDescDinheiro_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If nothing is bound, no value is set; only the cursor changes.
            if (bdsConfigFormaPagamento.Current != null)
            {
                ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).DescricaoDinheiro = "Dinheiro";
                // ResetBindings(false) makes the bound text boxes reread their values, since the
                // property was set directly on the object. False signals that only values changed,
                // not the schema.
                bdsConfigFormaPagamento.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnAplicarValorPadraoDescCartao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsConfigFormaPagamento.Current != null) {
                ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).DescricaoCartao = "Cartão";
                bdsConfigFormaPagamento.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnAplicarValorPadraoDescCheque_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsConfigFormaPagamento.Current != null) {
                ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).DescricaoCheque = "Cheque";
                bdsConfigFormaPagamento.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnAplicarValorPadraoDescCrediario_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsConfigFormaPagamento.Current != null) {
                ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).DescricaoCrediario = "Crediário";
                bdsConfigFormaPagamento.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnAplicarValorPadraoDescBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsConfigFormaPagamento.Current != null)
            {
                ((ClsConfigFormaPagamento)bdsConfigFormaPagamento.Current).DescricaoBoleto = "Boleto";
                bdsConfigFormaPagamento.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
