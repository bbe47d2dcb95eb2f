using System;
using System.Windows.Forms;
using System.Linq;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Busca de grupos, ativos e inativos, cuja descrição começa pelo texto; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmGrupoSubGrupoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmGrupoSubGrupoBusca()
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
                bdsGrupo.DataSource = ClsGrupo.Get(null, true).FindAll(it => (it.Descricao ?? "").ToUpper().StartsWith(txtFiltro.Text.Trim().ToUpper()));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
