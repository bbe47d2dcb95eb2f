/*
 * Edits or creates one installment of an entry through controls bound to bdsParcela. The edit
 * constructor binds a copy of the given installment, and the original is written only when
 * btnInAlt_Click runs, which copies the edited fields onto it and hands it to the base class. The
 * insert constructor binds a new installment built from the owner entry, and that bound item is
 * handed to the base class. Choosing an account in the search form or clearing the search box
 * changes the bound item's destination, and the date picker also writes its value into the bound
 * item.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes;

namespace DaldeVio.Financeiro.Lancamento
{
    internal partial class FrmLancamentoParcela : FrmModeloSimple
    {
        private ClsLancamentoParcela _parcela = null;

        public FrmLancamentoParcela(ClsLancamentoParcela pParcela)
            : base(Eoperacao.Alterar)
        {
            InitializeComponent();
            this.dtpPVencimento.Value = System.DateTime.Now;
            //Alterar
            _parcela = pParcela;
            dtpPVencimento.Value = pParcela.DataVencimento;
            // Binding a copy means that typing in the form changes only the copy until
            // confirmation.
            bdsParcela.DataSource = new ClsLancamentoParcela(pParcela.GetId(), pParcela.GetIdParcelaOwner(), pParcela.Valor, pParcela.DataVencimento, pParcela.Obs, pParcela.GetDestinoPc(), pParcela.Documento, pParcela.Serie, pParcela.HasVencimento, pParcela.Liquidada, pParcela.GetOwner());
            // Forces every bound control to reread the copy's values at once.
            bdsParcela.ResetBindings(false);
        }
        public FrmLancamentoParcela(ClsLancamentoFull pOwner)
            : base(Eoperacao.Inserir)
        {
            InitializeComponent();
            this.dtpPVencimento.Value = System.DateTime.Now;
            bdsParcela.DataSource = new ClsLancamentoParcela(pOwner);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (_parcela != null)
            {
                // Only these fields go back to the original. Ids, Liquidada and the owner keep
                // their original values.
                _parcela.Valor = ((ClsLancamentoParcela)bdsParcela.Current).Valor;
                _parcela.HasVencimento = ((ClsLancamentoParcela)bdsParcela.Current).HasVencimento;
                _parcela.DataVencimento = ((ClsLancamentoParcela)bdsParcela.Current).DataVencimento;
                _parcela.Obs = ((ClsLancamentoParcela)bdsParcela.Current).Obs;
                _parcela.Documento = ((ClsLancamentoParcela)bdsParcela.Current).Documento;
                _parcela.Serie = ((ClsLancamentoParcela)bdsParcela.Current).Serie;
                _parcela.SetDestinoPc(((ClsLancamentoParcela)bdsParcela.Current).GetDestinoPc());
                base.btnInAlt_Click(_parcela, e);
            }
            else base.btnInAlt_Click(bdsParcela.Current, e);
        }

        private void frmItemPlanoDeContasBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (bdsParcela.Current != null)
            {
                ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(((ClsPlanoDeContasItem)sender));

                // uscBuscaEntrada's binding never writes back, so this reset is what makes it show
                // the new destination description.
                bdsParcela.ResetBindings(false);
            }
        }

        private void uscBuscaEntrada_Limpar_User(object sender, EventArgs e)
        {
            if (bdsParcela.Current != null)
            {
                try
                {
                    ((ClsLancamentoParcela)bdsParcela.Current).SetDestinoPc(null);
                }
                catch (Exception ex)
                {
                    // A failed clear only shows a warning. The reset below still runs, so the box
                    // shows whatever destination remains.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
                bdsParcela.ResetBindings(false);
            }
        }

        private void dtpPVencimento_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The type test is exact, so a sender of a subclass of DateTimePickerDefault is
                // ignored.
                if (bdsParcela.Current != null)
                    if (sender.GetType() == typeof(FenvoVex.Componentes.DateTimePickerDefault))
                        ((ClsLancamentoParcela)bdsParcela.Current).DataVencimento = ((DateTimePickerDefault)sender).Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dtpPVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

    }
}
