/*
 * Searches supplier returns by period and, optionally, by supplier, and shows them in the grid
 * bound to bdsDevolucoes. The supplier comes from the hidden supplier search form attached to
 * uscBuscaFornecedor, which fills bdsFornecedor; clearing the picker empties it, so no supplier is
 * passed.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    public partial class FrmDevolucaoFornecedorBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmDevolucaoFornecedorBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no supplier picked, Current is null and the query runs without one; any
                // error from the query is shown as a message instead of propagating.
                bdsDevolucoes.DataSource = ClsDevolucaoFornecedor.Get(false, uscPeriodo.Periodo_User.DataInicial, uscPeriodo.Periodo_User.DataFinal,
                                                                      bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsFornecedor.DataSource = sender;
        }

        private void uscBuscaFornecedor_Limpar_User(object sender, EventArgs e)
        {
            bdsFornecedor.Clear();
            bdsFornecedor.ResetBindings(false);
        }
    }
}
