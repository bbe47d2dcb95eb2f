using JalneRo.Padroes;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo
{
    /// <summary>
    /// Lists the versions found in the updates folder (ClsStatica.VerificaAtualizacoesLocal), newest first.
    /// </summary>
    public partial class FrmFindUpdate : JalneRo.Padroes.FrmDefault
    {
        public FrmFindUpdate(List<ClsLinkAtualizacao> pAtualizacoes) : base(false, true)
        {
            InitializeComponent();
            lblLocal.Text = "Atualizações encontradas em " + Padroes.ClsConfig.LocalAtualizacoes + ":";
            foreach (ClsLinkAtualizacao atualizacao in pAtualizacoes.OrderByDescending(it => it.NumeroVersao))
                lstAtualizacoes.Items.Add(atualizacao.FileName);
        }
    }
}
