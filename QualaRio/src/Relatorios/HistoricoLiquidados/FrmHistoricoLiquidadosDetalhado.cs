using System.Collections.Generic;

namespace QualaRio.Relatorios.HistoricoLiquidados
{
    /// <summary>
    /// Read-only list of one customer's settled slips, opened from the per-customer summary.
    /// </summary>
    public partial class FrmHistoricoLiquidadosDetalhado : FenvoVex.FrmModeloSimple
    {
        public FrmHistoricoLiquidadosDetalhado(string pTitulo, List<ClsHistoricoLiquidadosDetalhadoModel> pLista)
            : base(Eoperacao.Visualizar)
        {
            InitializeComponent();
            Text = pTitulo;
            bdsLista.DataSource = pLista;
        }
    }
}
