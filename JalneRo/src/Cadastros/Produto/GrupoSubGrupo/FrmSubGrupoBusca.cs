using System;
using System.Windows.Forms;
using System.Linq;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Busca de subgrupos ativos (do grupo informado) cuja descrição começa pelo texto; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmSubGrupoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private readonly Func<ClsGrupo> _getGrupo;

        /// <summary>
        /// pGetGrupo dá, a cada filtro, o grupo cujos subgrupos são listados (null: todos).
        /// </summary>
        public FrmSubGrupoBusca(Func<ClsGrupo> pGetGrupo)
        {
            _getGrupo = pGetGrupo;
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
                bdsSubGrupo.DataSource = ClsSubGrupo.Get(false, _getGrupo?.Invoke()).FindAll(it => (it.Descricao ?? "").ToUpper().StartsWith(txtFiltro.Text.Trim().ToUpper()));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
