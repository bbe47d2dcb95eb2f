/*
 * Lists chart-of-accounts items for selection, filtered by code prefix, description text and
 * accepted orientations. With SomenteSemFilhos set, the filter button leaves the filtering to
 * ClsPlanoDeContasItem.GetSemAgrupamento. Otherwise it loads the grouped tree and walks it with
 * AdicionarComFilhos, which tests each item through AtendeOrientacao. Both paths then drop items
 * whose code has fewer dot-separated parts than NivelInicial and bind the rest to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DaldeVio.Financeiro.PlanoDeContas
{
    /// <summary>
    /// Busca de itens do plano de contas, filtrada por código, descrição e pelas orientações
    /// informadas pela tela que a utiliza.
    /// </summary>
    public partial class FrmItemPlanoDeContasBusca : FenvoVex.FrmModeloBusca
    {
        #region Atributos

        /// <summary>
        /// Empty means every orientation is accepted.
        /// </summary>
        private List<ClsPlanoDeContasItem.pcOrientacao> _orientacao = new List<ClsPlanoDeContasItem.pcOrientacao>();
        private int _nivelInicial = 1;
        private bool _somenteSemFilhos = true;

        #endregion

        #region Propriedades

        [Description("Orientações (tipos de conta) aceitas na busca; vazia aceita todas")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ClsPlanoDeContasItem.pcOrientacao> Orientacao
        {
            get { return _orientacao; }
            // A null assignment becomes an empty list, so the filters never meet a null list.
            set { _orientacao = value ?? new List<ClsPlanoDeContasItem.pcOrientacao>(); }
        }

        [Description("Menor nível do código (partes separadas por ponto) listado na busca")]
        [DefaultValue(1)]
        public int NivelInicial
        {
            get { return _nivelInicial; }
            set { _nivelInicial = value; }
        }

        [Description("Se somente as contas sem subcontas são listadas")]
        [DefaultValue(true)]
        public bool SomenteSemFilhos
        {
            get { return _somenteSemFilhos; }
            set { _somenteSemFilhos = value; }
        }

        #endregion

        #region Construtores

        public FrmItemPlanoDeContasBusca()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Adiciona a pLista as contas da árvore, com e sem subcontas, cujo código começa pelo
        /// filtro, cuja descrição contém o filtro e que atendem a uma das orientações.
        /// </summary>
        private void AdicionarComFilhos(List<ClsPlanoDeContasItem> pItens, string pCodigo, string pDescricao, List<ClsPlanoDeContasItem> pLista)
        {
            foreach (ClsPlanoDeContasItem item in pItens)
            {
                // Both filters are trimmed, an empty filter matches every item, and a null
                // description counts as empty; code matches by prefix, description anywhere and
                // ignoring case.
                if (item.Codigo.StartsWith(pCodigo.Trim())
                    && (item.Descricao ?? "").IndexOf(pDescricao.Trim(), StringComparison.OrdinalIgnoreCase) >= 0
                    && (_orientacao.Count == 0 || _orientacao.Exists(o => AtendeOrientacao(item, o))))
                    pLista.Add(item);

                // Recursion runs for every item, matched or not, so a subaccount can be listed
                // while its parent is left out.
                AdicionarComFilhos(item.GetSubItens(), pCodigo, pDescricao, pLista);
            }
        }

        /// <summary>
        /// Mesmas regras de orientação que ClsPlanoDeContasItem.GetSemAgrupamento aplica no SQL.
        /// </summary>
        private static bool AtendeOrientacao(ClsPlanoDeContasItem pItem, ClsPlanoDeContasItem.pcOrientacao pOrientacao)
        {
            switch (pOrientacao)
            {
                case ClsPlanoDeContasItem.pcOrientacao.DreNegativo: return pItem.DreOuBp && !pItem.CreditoOuDebito;
                case ClsPlanoDeContasItem.pcOrientacao.DrePositivo: return pItem.DreOuBp && pItem.CreditoOuDebito;
                case ClsPlanoDeContasItem.pcOrientacao.flutuanteNegativo: return pItem.Flutuante && !pItem.CreditoOuDebito;
                case ClsPlanoDeContasItem.pcOrientacao.flutuantePositivo: return pItem.Flutuante && pItem.CreditoOuDebito;
                case ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo: return !pItem.Flutuante && !pItem.CreditoOuDebito;
                // Covers naoFlutuantePositivo and any other value of the enum.
                default: return !pItem.Flutuante && pItem.CreditoOuDebito;
            }
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                List<ClsPlanoDeContasItem> itens;
                // Here the untrimmed text goes to GetSemAgrupamento for filtering; the other
                // branch filters the whole grouped tree in memory.
                if (_somenteSemFilhos)
                    itens = ClsPlanoDeContasItem.GetSemAgrupamento(txtCodigo.Text, txtDescricao.Text, _orientacao);
                else
                {
                    itens = new List<ClsPlanoDeContasItem>();
                    AdicionarComFilhos(ClsPlanoDeContasItem.GetAllAgrupado(), txtCodigo.Text, txtDescricao.Text, itens);
                }

                // Split always yields at least one part, so a level of 1 keeps everything; with
                // level 3, code "1.2.3" (three parts) stays and "1.2" is dropped.
                bdsItens.DataSource = itens.FindAll(it => it.Codigo.Split('.').Length >= _nivelInicial);
                // The base handler runs only after the new list is bound.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any failure in loading, filtering or the base handler ends as an informational
                // message box.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
