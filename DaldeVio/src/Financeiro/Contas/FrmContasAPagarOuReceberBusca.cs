/*
 * Searches payables and receivables and lists them in the bdsItens grid. The filter click reads
 * the type radio buttons, the account held in bdsContaDestino, the due-date period, the open-only
 * box and the document text, then passes them to ClsContasPagarOuReceber.Get. The account search
 * form's event fills bdsContaDestino, and clearing the account control empties it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Contas
{
    /// <summary>
    /// Busca de parcelas a pagar ou a receber por tipo, conta de destino, vencimento e documento;
    /// devolve ClsContasPagarOuReceber (ou a lista deles com MultiSelect_User).
    /// </summary>
    public partial class FrmContasAPagarOuReceberBusca : FenvoVex.FrmModeloBusca
    {
        public FrmContasAPagarOuReceberBusca()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Receber wins if checked, then Pagar; with neither checked, Ambos is assumed.
                ClsContasPagarOuReceber.tipoConta tipo = rdbReceber.Checked ? ClsContasPagarOuReceber.tipoConta.receber
                                                       : rdbPagar.Checked ? ClsContasPagarOuReceber.tipoConta.pagar
                                                       : ClsContasPagarOuReceber.tipoConta.ambos;

                List<ClsPlanoDeContasItem> destino = new List<ClsPlanoDeContasItem>();
                // With no account chosen the list stays empty.
                if (bdsContaDestino.Current != null) destino.Add((ClsPlanoDeContasItem)bdsContaDestino.Current);

                bdsItens.DataSource = ClsContasPagarOuReceber.Get(null, tipo, 0, 0, destino,
                                                                  false, DateTime.Now, DateTime.Now,
                                                                  uscPeriodoVencimento.Checked_User, uscPeriodoVencimento.DataInicial_User, uscPeriodoVencimento.DataFinal_User,
                                                                  chkSomenteAtivos.Checked, false, Lancamento.TiposLancamentoFonte.outros, 0,
                                                                  txtDocumento.Text, false);
                // The base handler runs only after bdsItens holds the new results; if Get throws,
                // it is skipped and the message is shown instead.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmContaDestinoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The chosen account becomes Current, which the next filter reads.
            bdsContaDestino.DataSource = sender;
        }

        private void uscContaDestino_Limpar_User(object sender, EventArgs e)
        {
            // Empties the source so Current is null and the next search has no account filter.
            bdsContaDestino.Clear();
        }
    }
}
