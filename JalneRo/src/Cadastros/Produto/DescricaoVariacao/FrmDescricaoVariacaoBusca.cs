using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    /// <summary>
    /// Busca de descrições com variação; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmDescricaoVariacaoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmDescricaoVariacaoBusca()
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
                bdsDescricao.DataSource = ClsDescricao.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
