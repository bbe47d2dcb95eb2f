/*
 * Keeps the items of one stock entry and, when a product is added, takes its quantity from the
 * owner's ItensFonte sources for the same product, raising each source's received quantity; Remove
 * gives that quantity back. Adding needs the owner's SetorEstoque to be set, and OnItemAdded fires
 * after the detailed Add appends an item.
 */
using JalneRo.Cadastros.Produto;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.Entrada
{
    public class ClsEntradaItemCollection : List<ClsEntradaItem>
    {
        private ClsEntradaFull _owner;
        public ClsEntradaItemCollection(ClsEntradaFull pOwner)
        {
            _owner = pOwner;
        }
        /// <summary>
        /// Declared with new, so the setor check runs only through a ClsEntradaItemCollection
        /// reference; calls through List&lt;ClsEntradaItem&gt; go straight to base.Add.
        /// </summary>
        public new void Add(ClsEntradaItem pItem)
        {
            if (_owner.SetorEstoque == null) throw new Exception("Setor de estoque não informado.");
            base.Add(pItem);
        }

        public event EventHandler OnItemAdded;

        /// <summary>
        /// Gives quantity back to each source in list order and lowers the item's own QtdRecebida
        /// along the way. Example: an item of 10 with sources A (received 6) and B (received 4): A
        /// holds less than 10, so the item drops to 4 and A to 0; then B covers 4 and drops to 0.
        /// EntradaConcluida is cleared when a balance remains after subtracting, and always when a
        /// source is emptied.
        /// </summary>
        public new bool Remove(ClsEntradaItem pItem)
        {
            if (pItem.GetFontes() != null && pItem.GetFontes().Count > 0)
            {
                foreach (IEntradaItemFonte entradaItemFonte in pItem.GetFontes())
                {

                    if (entradaItemFonte.QtdRecebida >= pItem.QtdRecebida)
                    {
                        entradaItemFonte.SetQtdRecebida(entradaItemFonte.QtdRecebida - pItem.QtdRecebida);
                        if (entradaItemFonte.QtdSaldo != 0) entradaItemFonte.EntradaConcluida = false;
                    }
                    else
                    {
                        pItem.SetQtdRecebida(pItem.QtdRecebida - entradaItemFonte.QtdRecebida);
                        entradaItemFonte.SetQtdRecebida(0);
                        entradaItemFonte.EntradaConcluida = false;
                    }
                }
            }

            return base.Remove(pItem);
        }
        public new void RemoveAt(int indexer)
        {

        }
        /// <summary>
        /// Uses no discount and no other expenses. Sector stock is read only for a stock count
        /// entry, otherwise an empty ClsQtdEstoque is used, and when pValor is 0 the product's own
        /// cost and sale prices stand in.
        /// </summary>
        public IEntradaItemFonte Add(ClsProduto pProduto, ClsDecimal pQtd, decimal pValor)
        {
            return Add(pProduto,
                  pQtd,
                  pValor,
                  0,
                  0,
                  _owner.ContagemEstoque ? new ClsQtdEstoque(ClsProdutoSetorEstoque.GetQtdEstoque(pProduto, _owner.SetorEstoque), pProduto.NumeroCasasDecimais) : new ClsQtdEstoque(),
                  new ClsQtdEstoque(pProduto.QtdEstoque, pProduto.NumeroCasasDecimais),
                  pValor == 0 ? pProduto.PrecoCusto : pValor,
                  pValor == 0 ? pProduto.PrecoVenda : pValor,
                  pProduto.GetAliquotaICMSEfetivaProdOuPadrao(),
                  pProduto.GetPercentualReducaoBCICMSEntradaProdOuPadrao(),
                  0);
        }
        public IEntradaItemFonte Add(ClsProduto pProduto,
                                     ClsDecimal pQtd,
                                     decimal pValor,
                                     decimal pOutrasDespesas,
                                     decimal pDesconto,
                                     ClsQtdEstoque pQtdEstoqueSetor,
                                     ClsQtdEstoque pQtdEstoqueTotal,
                                     decimal pPrecoCusto,
                                     decimal pPrecoVenda,
                                     decimal pPercentualReducaoBCIcms,
                                     decimal pValorDiferencialAliquotaIcms,
                                     decimal pValorICMSDesonerado)
        {
            IEntradaItemFonte entradaItemFonte = null;
            // Zero or negative quantities are allowed only for a stock count entry.
            if (!_owner.ContagemEstoque)
                if (pQtd.Valor <= 0) throw new Exception("Quantidade inválida.");
            if (_owner.SetorEstoque == null) throw new Exception("Setor de estoque não informado.");

            decimal qtdSobra = pQtd.Valor;
            var lstFontes = new List<IEntradaItemFonte>();
            // Each pass takes the first source with this product and a positive balance, until the
            // quantity is used up or no such source remains; the item still keeps the full pQtd.
            // Example: 10 requested, A with balance 6 and B with balance 8: A absorbs 6, then B's
            // balance of 8 is more than the 4 left, so B's received quantity grows by 4.
            while (qtdSobra > 0) // Quando existir FONTE, enquanto a sobra for maior que 0
            {
                IEntradaItemFonte itemFonte = _owner.ItensFonte.Find(ief => ief.GetProduto().GetId() == pProduto.GetId() && ief.QtdSaldo > 0);
                if (itemFonte == null)
                {
                    qtdSobra = 0;
                    continue;
                }

                entradaItemFonte = itemFonte;
                lstFontes.Add(itemFonte);
                if (itemFonte.QtdSaldo > qtdSobra)
                {
                    itemFonte.SetQtdRecebida(itemFonte.QtdRecebida + qtdSobra);
                    qtdSobra = 0;
                }
                else
                {
                    qtdSobra -= itemFonte.QtdSaldo;
                    itemFonte.SetQtdRecebida(itemFonte.QtdRecebida + itemFonte.QtdSaldo);
                }
            }
            // Id 0 marks the item as unsaved, and pQtd is stored by reference.
            ClsEntradaItem entradaItem = new ClsEntradaItem(0,
                                                            lstFontes,
                                                            pProduto,
                                                            pValor,
                                                            pOutrasDespesas,
                                                            pDesconto,
                                                            pQtd,
                                                            _owner,
                                                            pQtdEstoqueSetor,
                                                            pQtdEstoqueTotal,
                                                            pPrecoCusto,
                                                            pPrecoVenda,
                                                            pPercentualReducaoBCIcms,
                                                            pValorDiferencialAliquotaIcms,
                                                            pValorICMSDesonerado);
            // base.Add skips the hiding Add above; the setor check has already run at the top.
            base.Add(entradaItem);
            if (OnItemAdded != null) OnItemAdded(entradaItem, EventArgs.Empty);
            // The last source touched, or null when no source matched the product.
            return entradaItemFonte;
        }
    }
}
