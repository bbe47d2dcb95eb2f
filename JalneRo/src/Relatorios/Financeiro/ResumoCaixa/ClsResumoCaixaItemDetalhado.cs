/*
 * One detail row of a cash summary, built from a financial movement item, its own amount and an
 * optional owning summary line. Most properties read through to the wrapped item, to its
 * chart-of-accounts entry, or to the movement that contains it. The owner-based properties fall
 * back to an empty string, zero, null or false when no owner was given. The constructor rejects a
 * missing item but accepts a missing owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DaldeVio.Financeiro.Movimentacao;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{    
    public class ClsResumoCaixaItemDetalhado : IResumoCaixaItemDetalhado
    {
        private decimal _valor;
        /// <summary>
        /// Never null after construction, because the constructor throws when no item is given.
        /// </summary>
        private ClsFinMovimentacaoItem _item;
        private ClsResumoCaixaItem _owner;

        public decimal Valor
        { 
            get { return _valor; }
            set { _valor = value; }
        }

        public string DescricaoFonteItem
        {
            get
            {
                string retorno = _item.DescricaoFonte;
                // The match is case-insensitive through ToUpper, so "Outros" or "outros" gives an
                // empty string, and any other text is returned unchanged in its original case.
                switch (retorno.ToUpper())
                {
                    case "OUTROS": return "";
                    case "NÃO ENCONTRADO": return "";
                    default: return retorno;
                }
            }
        }

        public string DescricaoPCItem
        {
            get
            {
                return _item.GetPcItem().Descricao;
            }
        }

        public string DescricaoOrigem
        {
            get
            {
                // Looks across all items of the owning movement for those with the same launch id
                // that are marked as a fonte parcel. This item is included when it is itself a
                // fonte.
                List<ClsFinMovimentacaoItem> itensDoLancamento = _item.GetOwner().Itens.FindAll(it => it.GetIdLancamento() == _item.GetIdLancamento() && it.GetParcelaFonteOuAdicional() == ClsFinMovimentacaoItem.ParcelaFonteOuAdicional.fonte);
                // Each match is formatted as "description: value" using the current culture's
                // currency format and joined with "; ". With no matches the result is an empty
                // string.
                string retorno = string.Join("; ", itensDoLancamento.Select(fonte => $"{fonte.DescricaoPcItem}: {fonte.Valor:C}"));
                return retorno;
            }
        }

        public string DescricaoOwner
        {
            get
            {
                return _owner == null ? "" : _owner.Descricao;
            }
        }

        public EnumTipoResumo? TipoOwner
        {
            get 
            {
                // The cast gives the conditional a nullable type, so a missing owner yields null.
                return _owner == null ? null : (EnumTipoResumo?)_owner.Tipo;
            }
        }
        public string TipoDisplayOwner
        {
            get
            {
                return _owner == null ? "" : _owner.TipoDisplay;
            }
        }
        public decimal ValorOwner
        {
            get
            {
                return _owner == null ? 0 : _owner.Valor;
            }
        }

        public bool IsEntradasOwner
        {
            get
            {
                // False when there is no owner, so a row without an owner counts as neither
                // entrada nor saída.
                return _owner != null && _owner.Tipo == EnumTipoResumo.Entradas;
            }
        }

        public bool IsSaidasOwner
        {
            get
            {
                return _owner != null && _owner.Tipo == EnumTipoResumo.Saidas;
            }
        }

        public long IdLancamento
        {
            get
            {
                return _item.GetIdLancamento();
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return _item.Emissao;
            }
        }

        public string DescricaoFonteEOrigem
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The fonte text goes first and the origin goes on a following line. For example,
                // a fonte "X" with an empty origin yields just "X".
                if (!string.IsNullOrEmpty(DescricaoFonteItem))
                {
                    if (sb.Length > 0) sb.AppendLine();
                    sb.Append(DescricaoFonteItem);
                }
                if (!string.IsNullOrEmpty(DescricaoOrigem))
                {
                    if (sb.Length > 0) sb.AppendLine();
                    sb.Append(DescricaoOrigem);
                }
                string retorno = sb.ToString();
                return retorno;
            }
        }

        public bool CreditoOuDebito
        {
            get
            {
                return _item.GetPcItem().CreditoOuDebito;
            }
        }

        public bool DreOuBp
        {
            get
            {
                return _item.GetPcItem().DreOuBp;
            }
        }

        /// <summary>
        /// pValor is stored separately from the item's own Valor, so the row's amount can differ
        /// from the movement item's amount.
        /// </summary>
        public ClsResumoCaixaItemDetalhado(decimal pValor, ClsFinMovimentacaoItem pItem, ClsResumoCaixaItem pOwner)
        {
            if (pItem == null) throw new Exception("Item da movimentação não informado.");
            _valor = pValor;
            _item = pItem;
            _owner = pOwner;
        }

        public ClsFinMovimentacaoItem GetItem()
        {
            // Returns the wrapped item itself, not a copy.
            return _item;
        }
    }
}
