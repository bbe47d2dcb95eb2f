using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Transportadora
{
    /// <summary>
    /// Busca de transportadoras ativas, pelo nome fantasia; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmTransportadoraBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Código da transportadora a filtrar; vazio não filtra.
        /// </summary>
        public string FiltroCodigo { get; set; }

        public FrmTransportadoraBusca()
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
                bdsTransportadora.DataSource = ClsTransportadora.Get(string.IsNullOrWhiteSpace(FiltroCodigo) ? null : FiltroCodigo, null, null, txtFiltro.Text.Trim(), false);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
