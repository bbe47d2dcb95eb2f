/*
 * Represents one nonzero leaf account of the balance sheet with up to two of its ancestors, as one
 * report row. The constructor stores the leaf, and CarregaParentes follows parent codes up through
 * the flat account list, shifting accounts through three slots. GetCodigoItemRaiz tells which root
 * side the row belongs to, and GetValorFolha returns the leaf's value whichever slot it ended in.
 */
using System;
using System.Collections.Generic;

namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
        internal class ClsBalancoPatrimonialItem : IRelBalancoPatrimonialItem
        {
            /// <summary>
            /// After the walk, this holds the highest ancestor found in the list, or the leaf
            /// itself when its parent is not in the list.
            /// </summary>
            ClsPlanoDeContasItem _primeiro;
            /// <summary>
            /// The child of _primeiro on the path down to the leaf; null when the leaf has no
            /// listed parent.
            /// </summary>
            ClsPlanoDeContasItem _segundo;
            /// <summary>
            /// Holds the leaf once two or more ancestors were found; levels between _segundo and
            /// the leaf are not kept.
            /// </summary>
            ClsPlanoDeContasItem _terceiro;

            public string PrimeiroCodigo
            {
                get
                {
                    if (_primeiro != null)
                        return _primeiro.Codigo;
                    else
                        return "";
                }
            }
            public string PrimeiroDescricao
            {
                get
                {
                    if (_primeiro != null)
                        return _primeiro.Descricao;
                    else
                        return "";
                }
            }
            public decimal PrimeiroValorAtivo
            {
                get
                {
                    if (_primeiro != null)
                        return _primeiro.ValorAtivo;
                    else
                        return 0;
                }
            }
            public string SegundoCodigo
            {
                get
                {
                    if (_segundo != null)
                        return _segundo.Codigo;
                    else
                        return "";
                }
            }

            public string SegundoDescricao
            {
                get
                {
                    if (_segundo != null)
                        return _segundo.Descricao;
                    else
                        return "";
                }
            }
            public decimal SegundoValorAtivo
            {
                get
                {
                    if (_segundo != null)
                        return _segundo.ValorAtivo;
                    else
                        return 0;
                }
            }
            public string TerceiroCodigo
            {
                get
                {
                    return _terceiro == null ? "" : _terceiro.Codigo;
                }
            }

            public string TerceiroDescricao
            {
                get
                {
                    return _terceiro == null ? "":_terceiro.Descricao;
                }
            }
            public decimal TerceiroValorAtivo
            {
                get 
                {
                    return _terceiro == null ? 0 : _terceiro.ValorAtivo;
                }
            }

            public ClsBalancoPatrimonialItem(ClsPlanoDeContasItem pFolha, List<ClsPlanoDeContasItem> pItensPlanoDeContas)
            {
                // A null leaf is rejected before any slot is set.
                if (pFolha == null)
                    throw new Exception("Folha não informada");

                _primeiro = pFolha;

                CarregaParentes(pFolha, pItensPlanoDeContas);

            }
            /// <summary>
            /// Trace for leaf L under A under B under C: after A, _segundo=L and _primeiro=A; after
            /// B, _terceiro=L, _segundo=A and _primeiro=B; after C, _terceiro stays L, _segundo=B
            /// and _primeiro=C. The walk stops when no account in the list has the current parent
            /// code.
            /// </summary>
            private void CarregaParentes(ClsPlanoDeContasItem pFolha, List<ClsPlanoDeContasItem> pItensPlanoDeContas)
            {
                foreach (ClsPlanoDeContasItem item in pItensPlanoDeContas)
                {
                    if (pFolha.CodigoPai == item.Codigo)
                    {
                        // Only the first two steps can change _terceiro: the first copies null,
                        // the second copies the leaf, which then stays.
                        if (_terceiro == null)
                        {
                            _terceiro = _segundo;
                        }
                        _segundo = _primeiro;
                        _primeiro = item;
                        CarregaParentes(item, pItensPlanoDeContas);
                        // The recursive call has already walked the rest of the chain, so the loop
                        // ends at the first match.
                        break;
                    }
                }
            }
            /// <summary>
            /// The top listed ancestor's parent code is a root's code, which ListaItem1 and
            /// LIstaItem2 compare against.
            /// </summary>
            public string GetCodigoItemRaiz()
            {
                return _primeiro.CodigoPai;
            }
            /// <summary>
            /// The leaf lands in _terceiro, _segundo or _primeiro depending on chain depth, so the
            /// first non-null slot from the bottom holds it.
            /// </summary>
            public decimal GetValorFolha()
            {
                if (_terceiro != null)
                    return TerceiroValorAtivo;
                else if (_segundo != null)
                    return SegundoValorAtivo;
                else
                    return PrimeiroValorAtivo;
            }

        }
}
