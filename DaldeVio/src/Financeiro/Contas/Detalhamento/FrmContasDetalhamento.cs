using System.Collections.Generic;
using System.Windows.Forms;

namespace DaldeVio.Financeiro.Contas.Detalhamento
{
    /// <summary>
    /// Mostra em árvore o detalhamento de uma parcela: as parcelas do mesmo lançamento, as fontes
    /// que as originaram e os lançamentos que elas quitaram.
    /// </summary>
    public partial class FrmContasDetalhamento : FenvoVex.FrmDefault
    {
        public FrmContasDetalhamento(ClsContasDetalhamento pDetalhamento)
        {
            InitializeComponent();
            AdicionarNos(trvDetalhamento.Nodes, pDetalhamento.Itens);
            trvDetalhamento.ExpandAll();
        }

        private static void AdicionarNos(TreeNodeCollection pNos, List<ClsContasDetalhamentoItem> pItens)
        {
            foreach (ClsContasDetalhamentoItem item in pItens)
            {
                TreeNode no = pNos.Add((item.HasVencimento ? item.DataVencimento.ToString("dd/MM/yyyy") + " - " : "") + item.Descricao);
                no.Tag = item;
                AdicionarNos(no.Nodes, item.Itens);
            }
        }
    }
}
