using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Fornecedor
{
    /// <summary>
    /// Busca de fornecedores, pelo nome fantasia e só os ativos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmFornecedorBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmFornecedorBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsFornecedor.DataSource = ClsFornecedor.Get(0, null, txtFiltro.Text.Trim(), null, false);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
