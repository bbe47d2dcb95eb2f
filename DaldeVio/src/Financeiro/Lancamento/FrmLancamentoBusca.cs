/*
 * Search form for ClsLancamento records: the filter button reads the value box and the emission
 * period control, asks ClsLancamento.Get for matching rows and binds them to the grid before the
 * base search handler runs.
 */
using System;
using System.Windows.Forms;

namespace DaldeVio.Financeiro.Lancamento
{
    /// <summary>
    /// Busca de lançamentos por valor e período de emissão; devolve o ClsLancamento escolhido.
    /// </summary>
    public partial class FrmLancamentoBusca : FenvoVex.FrmModeloBusca
    {
        public FrmLancamentoBusca()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal valor;
                // Text that does not parse as a decimal, empty text included, is passed on as 0.
                if (!decimal.TryParse(txtValor.Text, out valor)) valor = 0;

                // Only the value and the emission period come from the screen; every other
                // argument is fixed.
                bdsItens.DataSource = ClsLancamento.Get(0, valor, null,
                                                        uscPeriodoEmissao.Checked_User, uscPeriodoEmissao.DataInicial_User, uscPeriodoEmissao.DataFinal_User,
                                                        false, DateTime.Now, DateTime.Now,
                                                        false, TiposLancamentoFonte.outros, 0);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
