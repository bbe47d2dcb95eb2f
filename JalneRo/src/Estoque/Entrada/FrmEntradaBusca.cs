/*
 * Searches stock entries by period and optional supplier, or shows a fixed list passed to the
 * constructor. The supplier picker fills bdsFornecedor through the hidden supplier search form,
 * and btnFiltrar_Click reads its Current item when querying; clearing the picker empties it.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntradaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmEntradaBusca() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra só as entradas informadas, sem filtros.
        /// </summary>
        public FrmEntradaBusca(List<ClsEntrada> pEntradas) : this()
        {
            // A null or empty list leaves the filters enabled and the grid empty, so the form
            // behaves like the parameterless one.
            if (pEntradas != null && pEntradas.Count > 0)
            {
                bdsEntradas.DataSource = pEntradas;
                gbxFiltros.Enabled = false;
            }
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The state of the period checkbox is passed along with both dates; a cleared
                // picker passes a null supplier.
                bdsEntradas.DataSource = ClsEntrada.Get(uscPeriodo.Checked_User, uscPeriodo.Periodo_User.DataInicial, uscPeriodo.Periodo_User.DataFinal,
                                                          bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current, 0, 0, false, false, null);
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
