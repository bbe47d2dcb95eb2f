/*
 * Groups commission adjustment items by sale and totals them for selection on screen.
 * ClsComissaoAcertoVendas takes the owner's items and creates one ClsComissaoAcertoVenda for each
 * distinct sale code. Each group loads its negotiation from the database and keeps only the items
 * with that sale code. Selecting or clearing a group sets each item's Selecionado flag and then
 * raises the owning adjustment's change event once. The totals are recomputed from the selected
 * items on every read.
 */
using JalneRo.Comercial.Negociacao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Financeiro.Comissao
{
    /// <summary>
    /// One sale together with the adjustment items that carry its sale code. The display properties
    /// fall back to 0, DateTime.MinValue or an empty string when no negotiation was found.
    /// </summary>
    public class ClsComissaoAcertoVenda
    {
        private List<ClsComissaoAcertoItem> _itens;
        private ClsNegociacaoFull _negociacao;

        public decimal ValorTotalVenda { get { if (_negociacao != null) return _negociacao.ValorTotalVenda; else return 0; } }
        public List<ClsComissaoAcertoItem> Itens { get { return _itens; } set { _itens = value; } }
        public DateTime Data { get { if (_negociacao != null) return _negociacao.Data; else return DateTime.MinValue; } }
        public string VendedorNome { get { if (_negociacao != null && _negociacao.GetUsuario() != null) return _negociacao.GetUsuario().Nome; else return ""; } }
        public string VendaCodigo { get { if (_negociacao != null) return _negociacao.Codigo.ToString(); else return ""; } }
        public string ClienteCodigo { get { if (_negociacao != null && _negociacao.Cliente != null) return _negociacao.Cliente.Codigo; else return ""; } }
        public string ClienteNome { get { if (_negociacao != null && _negociacao.GetClienteCadastrado() != null) return _negociacao.GetClienteCadastrado().Nome; else return ""; } }

        /// <summary>
        /// Reads false for a null or empty list and true only when every item is selected.
        /// </summary>
        public bool SelecionarTodos {
            get {
                if (Itens == null || Itens.Count <= 0)
                    return false;
                else {
                    foreach (ClsComissaoAcertoItem item in Itens)
                        if (item.Selecionado == false)
                            return false;
                    return true;
                }
            }
            // Expects Itens to be non-null. It updates each item first and notifies at most once,
            // using the owner of the last item visited, so an empty list sends no notification.
            set {
                ClsComissaoAcerto own = null;
                foreach (ClsComissaoAcertoItem item in Itens) {
                    item.Selecionado = value;
                    own = item.GetOwner();
                }
                if (own != null)
                    own.ComunicarAlteracaoValor();
            }
        }

        /// <summary>
        /// Sums ValorSaldo over the selected items only. Unselected items contribute nothing, so
        /// clearing every item gives 0.
        /// </summary>
        public decimal ValorItens {
            get {
                decimal ret = 0;
                if (Itens != null) {
                    foreach (ClsComissaoAcertoItem item in Itens)
                        if (item.Selecionado)
                            ret = ret + item.ValorSaldo;
                }
                return ret;
            }
        }

        /// <summary>
        /// Adds ValorAcertar when the item's balance is zero or positive and subtracts it when the
        /// balance is negative. For example, selected items with (saldo 50, acertar 30) and (saldo
        /// -20, acertar 10) give 30 - 10 = 20.
        /// </summary>
        public decimal ValorLancamento {
            get {
                decimal ret = 0;
                if (Itens != null) {
                    foreach(ClsComissaoAcertoItem item in Itens)
                        if (item.Selecionado) {
                            if (item.ValorSaldo >= 0)
                                ret = ret + item.ValorAcertar;
                            else
                                ret = ret - item.ValorAcertar;
                        }
                }
                return ret;
            }
        }
        /// <summary>
        /// Runs two database lookups per group: one to find the sale by code and one to load the
        /// full negotiation.
        /// </summary>
        public ClsComissaoAcertoVenda(List<ClsComissaoAcertoItem> pItens, ClsComissaoAcertoItem pItemSelecionado)
        {
            List<ClsNegociacao> negs = ClsNegociacao.Get(null, null, null, pItemSelecionado.GetCodigoVenda(), TipoNegociacaoFiltro.QualquerTipo, SituacaoVendaFiltro.EmQualquerSituacao, 0, 0, false);
            // When no sale matches the code, _negociacao stays null.
            if (negs.Count > 0)
                _negociacao = ClsNegociacaoFull.GetById(negs[0].GetId());

            _itens = new List<ClsComissaoAcertoItem>();

            // Scans the whole list each time, keeping the items whose sale code matches the
            // selected item's code, in their original order.
            foreach (ClsComissaoAcertoItem item in pItens)
            {
                if (item.GetCodigoVenda() == pItemSelecionado.GetCodigoVenda())
                    _itens.Add(item);
            }
        }

        public ClsNegociacao GetNegociacao() { return _negociacao; }
    }

    /// <summary>
    /// The set of sale groups for one ClsComissaoAcertoFull.
    /// </summary>
    public class ClsComissaoAcertoVendas
    {
        List<ClsComissaoAcertoVenda> _entregas = new List<ClsComissaoAcertoVenda>();
        ClsComissaoAcertoFull _owner;

        public List<ClsComissaoAcertoVenda> Entregas { get { return _entregas; } }

        public ClsComissaoAcertoVendas(ClsComissaoAcertoFull pOwner)
        {
            _owner = pOwner;
            // _owner must be assigned first, because CarregarEntregas reads _owner.Itens. The
            // assignment here replaces the list from the field initializer.
            _entregas = CarregarEntregas();
        }

        public decimal ValorTotalItens {
            get {
                decimal soma = 0;
                foreach (ClsComissaoAcertoVenda it in Entregas)
                {
                    soma += it.ValorItens;
                }
                return soma;
            }
        }

        /// <summary>
        /// Sums the signed ValorLancamento of each group, so groups with negative results reduce
        /// the total.
        /// </summary>
        public decimal ValorTotalLancamento {
            get {
                decimal soma = 0;
                foreach (ClsComissaoAcertoVenda it in Entregas)
                {
                    soma += it.ValorLancamento;
                }
                return soma;
            }
        }

        /// <summary>
        /// Reads true only when the list is non-empty and each group reports all of its items as
        /// selected.
        /// </summary>
        public bool SelecionarTodos
        {
            get
            {

                if (Entregas == null || Entregas.Count <= 0)
                    return false;
                else
                {
                    foreach (ClsComissaoAcertoVenda item in Entregas)
                        if (item.SelecionarTodos == false)
                            return false;
                    return true;
                }
            }
            set
            {
                // Each group notifies separately, so a single change here can raise the owner's
                // event once per group.
                foreach (ClsComissaoAcertoVenda item in Entregas)
                    item.SelecionarTodos = value;
            }
        }


        /// <summary>
        /// Builds one group per distinct sale code, in the order each code first appears among the
        /// owner's items.
        /// </summary>
        private List<ClsComissaoAcertoVenda> CarregarEntregas(){
            List<ClsComissaoAcertoVenda> ret = new List<ClsComissaoAcertoVenda>();

            foreach (ClsComissaoAcertoItem it in _owner.Itens)
            {
                // Identifies an existing group by its negotiation's CodVenda, so the group's
                // loaded sale must have the same code as the item for a duplicate to be
                // recognized.
                if (ret.Exists(en => en.GetNegociacao().CodVenda == it.GetCodigoVenda()) == false)
                {
                    ret.Add(new ClsComissaoAcertoVenda(_owner.Itens, it));
                }



            }

            return ret;
        }
    }
}
