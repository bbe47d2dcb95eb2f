using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cidade
{
    /// <summary>
    /// Busca de cidades; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmCidadeBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private readonly string _uf;

        public FrmCidadeBusca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Busca só as cidades da UF informada (null: todas).
        /// </summary>
        public FrmCidadeBusca(string pUF) : this()
        {
            _uf = pUF;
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
                bdsCidade.DataSource = ClsCidade.Get(txtFiltro.Text.Trim(), _uf, false, 0);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
