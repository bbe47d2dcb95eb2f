/*
 * Splits one entry-note item, or several items merged into one, across a set of products, each
 * with its own quantity. The constructor merges the given items into a single cloned item whose
 * quantity and amounts are sums, and seeds one specification per item whose product has a positive
 * id. The caller edits ItensEspecificados, can check the rules with Validar, and then calls
 * EspecificarItens. That method clones the merged item once per specification, prorates its
 * amounts by quantity, links each clone to a product-supplier record and replaces the matching
 * items of the owning note with the clones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.ProdutoFornecedor;

namespace JalneRo.Estoque.NotaEntrada.Especificacao
{
    public class ClsNotaEntradaEspecificacao
    {
        /// <summary>
        /// The specifications: each pairs a product with the quantity of the merged item assigned
        /// to it. The totals below and the proration in EspecificarItens read this list.
        /// </summary>
        private List<ClsNotaEntradaEspecificacaoItem> _itensEspecificados = new List<ClsNotaEntradaEspecificacaoItem>();
        /// <summary>
        /// The merged item built by the constructor: a clone of the first given item with summed
        /// quantity and amounts. EspecificarItens prorates from it and finds the note items to
        /// replace by its OrdemSeqXml.
        /// </summary>
        private ClsNotaEntradaItem _itemFornecedor;

        public ClsNotaEntradaItem ItemFornecedor
        {
            get => _itemFornecedor;
            set => _itemFornecedor = value;
        }

        /// <summary>
        /// The setter replaces the whole list, so any totals read afterwards come from the new
        /// list.
        /// </summary>
        public List<ClsNotaEntradaEspecificacaoItem> ItensEspecificados
        {
            get => _itensEspecificados;
            set => _itensEspecificados = value;
        }

        public string ProdutoCodigoDisplay => ItemFornecedor.Codigo;

        public string ProdutoDescricaoDisplay => ItemFornecedor.Descricao;

        public string ProdutoUnidade => _itemFornecedor.Unidade;

        public decimal ProdutoQtdDisplay => _itemFornecedor.QtdNF;

        public decimal ProdutoQtdProdutoDisplay => _itemFornecedor.QtdProduto;

        public decimal ProdutoQtdEstoqueVendaDisplay => _itemFornecedor.QtdEstoque;

        /// <summary>
        /// Sum of the quantities assigned to products. EspecificarItens divides by this value, and
        /// Validar requires it to equal the merged item's QtdNF.
        /// </summary>
        public decimal QtdTotalItensEspecificados => _itensEspecificados.Sum(it => it.Quantidade);

        public decimal QtdVendaTotalItensEspecificados => _itensEspecificados.Sum(it => it.QuantidadeEstoque);

        /// <summary>
        /// Black when the assigned quantities add up to the merged item's quantity, red otherwise,
        /// the same equality Validar enforces.
        /// </summary>
        public System.Drawing.Color QtdTotalForeColor => QtdTotalItensEspecificados == ProdutoQtdDisplay ? System.Drawing.Color.Black : System.Drawing.Color.Red;

        /// <summary>
        /// With two items of 4 and 6 units for registered products, the result is one merged item
        /// of 10 units and two specifications of 4 and 6. An item whose product id is not positive
        /// still adds to the merged totals but gets no specification.
        /// </summary>
        public ClsNotaEntradaEspecificacao(List<ClsNotaEntradaItem> pItensNotaEntrada)
        {
            if (pItensNotaEntrada == null || pItensNotaEntrada.Count == 0)
                throw new Exception("Nenhum item informado para especificação");

            // The list is known to be non-empty here, so this is the first given item, cloned with
            // its own owner so the merged item belongs to the same note.
            _itemFornecedor = pItensNotaEntrada.FirstOrDefault().Clone(pItensNotaEntrada.FirstOrDefault().GetOwner());
            // Quantity is the sum of every given item's QtdNF, set through the method that skips
            // validation.
            _itemFornecedor.SetQtdNFSemValidacao(pItensNotaEntrada.Sum(it => it.QtdNF));
            // Each Informar flag is read from the merged item, so the first item decides which
            // optional amounts are summed. Amounts whose flag is off keep the first item's value.
            if (_itemFornecedor.InformarValorBcCofins)
                _itemFornecedor.ValorBCCOFINS = pItensNotaEntrada.Sum(it => it.ValorBCCOFINS);
            if (_itemFornecedor.InformarValorCofins)
                _itemFornecedor.ValorCOFINS = pItensNotaEntrada.Sum(it => it.ValorCOFINS);
            if (_itemFornecedor.InformarValorBcIcms)
                _itemFornecedor.ValorBCICMS = pItensNotaEntrada.Sum(it => it.ValorBCICMS);
            if (_itemFornecedor.InformarValorIcms)
                _itemFornecedor.ValorICMS = pItensNotaEntrada.Sum(it => it.ValorICMS);
            if (_itemFornecedor.InformarValorBcIcmsSt)
                _itemFornecedor.ValorBCSTICMS = pItensNotaEntrada.Sum(it => it.ValorBCSTICMS);
            if (_itemFornecedor.InformarValorIcmsSt)
                _itemFornecedor.ValorSTICMS = pItensNotaEntrada.Sum(it => it.ValorSTICMS);
            if (_itemFornecedor.InformarValorBcIpi)
                _itemFornecedor.ValorBCIPI = pItensNotaEntrada.Sum(it => it.ValorBCIPI);
            if (_itemFornecedor.InformarValorIpi)
                _itemFornecedor.ValorIPI = pItensNotaEntrada.Sum(it => it.ValorIPI);
            if (_itemFornecedor.InformarValorBcPis)
                _itemFornecedor.ValorBCPIS = pItensNotaEntrada.Sum(it => it.ValorBCPIS);
            if (_itemFornecedor.InformarValorPis)
                _itemFornecedor.ValorPIS = pItensNotaEntrada.Sum(it => it.ValorPIS);
            if (_itemFornecedor.InformarValorTotalBruto)
                _itemFornecedor.ValorTotalBrutoInformado.Valor = pItensNotaEntrada.Sum(it => it.ValorTotalBrutoInformado.Valor);
            if (_itemFornecedor.InformarValorTotalLiquido)
                _itemFornecedor.ValorTotalLiquidoInformado.Valor = pItensNotaEntrada.Sum(it => it.ValorTotalLiquidoInformado.Valor);
            if (_itemFornecedor.InformarValorICMSSimples)
                _itemFornecedor.ValorICMSSimples = pItensNotaEntrada.Sum(it => it.ValorICMSSimples);
            // These amounts are summed from all items regardless of any flag.
            _itemFornecedor.ValorCreditoIcmsSimples = pItensNotaEntrada.Sum(it => it.ValorCreditoIcmsSimples);
            _itemFornecedor.SetValorTotalTributosXML(pItensNotaEntrada.Sum(it => it.ValorTotalTributos));
            _itemFornecedor.ValorFrete = pItensNotaEntrada.Sum(it => it.ValorFrete);
            _itemFornecedor.ValorSeguro = pItensNotaEntrada.Sum(it => it.ValorSeguro);
            _itemFornecedor.ValorOutrasDespesas = pItensNotaEntrada.Sum(it => it.ValorOutrasDespesas);
            _itemFornecedor.ValorDiferencialAliquotaIcms = pItensNotaEntrada.Sum(it => it.ValorDiferencialAliquotaIcms);
            _itemFornecedor.ValorBCDespesaICMSST = pItensNotaEntrada.Sum(it => it.ValorBCDespesaICMSST);
            _itemFornecedor.ValorDespesaICMSST = pItensNotaEntrada.Sum(it => it.ValorDespesaICMSST);
            _itemFornecedor.ValorBcDespesaFcpSt = pItensNotaEntrada.Sum(it => it.ValorBcDespesaFcpSt);
            _itemFornecedor.ValorDespesaFcpSt = pItensNotaEntrada.Sum(it => it.ValorDespesaFcpSt);

            foreach (ClsNotaEntradaItem itemNotaEntrada in pItensNotaEntrada)
            {
                // Only items already tied to a product with a positive id become specifications,
                // each starting with that item's own note quantity.
                if (itemNotaEntrada.GetProduto().GetId() > 0)
                {
                    _itensEspecificados.Add(new ClsNotaEntradaEspecificacaoItem(this, (ClsProduto)itemNotaEntrada.GetProduto(), itemNotaEntrada.QtdNF));
                }
            }
        }

        /// <summary>
        /// Checks run in this order and the first failure throws. An empty list fails first, then a
        /// sum that differs from the merged quantity, then any negative quantity. The last check is
        /// separate because 12 and -2 pass the sum test for a merged quantity of 10.
        /// </summary>
        public void Validar()
        {
            if (_itensEspecificados.Count == 0)
                throw new Exception("O item da nota deve ser expecificado para pelo menos um produto");

            if (_itemFornecedor.QtdNF != _itensEspecificados.Sum(it => it.Quantidade))
                throw new Exception("A soma da quantidade das especificações deve ser igual a quantidade do item da nota");

            if (_itensEspecificados.Exists(it => it.Quantidade < 0))
                throw new Exception("As especificações não podem ter quantidade menos que zero");
        }

        /// <summary>
        /// Each specification becomes a clone of the merged item whose amounts are rounded shares
        /// by quantity. The last clone absorbs the rounding remainder so every amount across the
        /// clones adds back to the merged total. Tax-conversion exceptions are collected while
        /// linking products and handled together before the note's items are replaced.
        /// </summary>
        public void EspecificarItens(Form pFormOwner)
        {
            // Position, in the owner's item list, of the first item with the merged item's
            // OrdemSeqXml. The clones are inserted there later. First throws
            // InvalidOperationException if no item matches.
            int indexItemFornecedor = ItemFornecedor.GetOwner().Itens.Select((item, index) => new { item, index }).First(it => it.item.OrdemSeqXml == ItemFornecedor.OrdemSeqXml).index;
            // Collects every clone built in the loop. The last-item adjustment sums earlier clones
            // from it, and the final insertion reads it.
            List<ClsNotaEntradaItem> itensRemovidos = new List<ClsNotaEntradaItem>();
            List<ExcConvertendoTributacao> tratamentoTributacoes = new List<ExcConvertendoTributacao>();
            // One-based counter of the specifications visited, used to detect the last one.
            int count2 = 0;

            foreach (ClsNotaEntradaEspecificacaoItem item in ItensEspecificados)
            {
                count2++;
                // A fresh clone of the merged item for each specification. Id is set to 0 instead
                // of keeping the merged item's id.
                ClsNotaEntradaItem itemDistribuido = ItemFornecedor.Clone(ItemFornecedor.GetOwner());
                itemDistribuido.SetId(0);
                itemDistribuido.SetQtdNFSemValidacao(item.Quantidade);
                // Share of this specification in the assigned total. With quantities 3 and 7 the
                // ratios are 0.3 and 0.7. A zero total makes this decimal division throw
                // DivideByZeroException.
                decimal ratio = item.Quantidade / QtdTotalItensEspecificados;
                // Each prorated amount is rounded to two decimals with banker's rounding. With
                // ValorFrete 10.05, 10.05 × 0.3 = 3.015 rounds to 3.02 and 10.05 × 0.7 = 7.035
                // rounds to 7.04, which together exceed the total by 0.01.
                if (itemDistribuido.InformarValorBcCofins)
                    itemDistribuido.ValorBCCOFINS = decimal.Round(ItemFornecedor.ValorBCCOFINS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorCofins)
                    itemDistribuido.ValorCOFINS = decimal.Round(ItemFornecedor.ValorCOFINS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorBcIcms)
                    itemDistribuido.ValorBCICMS = decimal.Round(ItemFornecedor.ValorBCICMS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorIcms)
                    itemDistribuido.ValorICMS = decimal.Round(ItemFornecedor.ValorICMS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorBcIcmsSt)
                    itemDistribuido.ValorBCSTICMS = decimal.Round(ItemFornecedor.ValorBCSTICMS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorIcmsSt)
                    itemDistribuido.ValorSTICMS = decimal.Round(ItemFornecedor.ValorSTICMS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorBcIpi)
                    itemDistribuido.ValorBCIPI = decimal.Round(ItemFornecedor.ValorBCIPI * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorIpi)
                    itemDistribuido.ValorIPI = decimal.Round(ItemFornecedor.ValorIPI * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorBcPis)
                    itemDistribuido.ValorBCPIS = decimal.Round(ItemFornecedor.ValorBCPIS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorPis)
                    itemDistribuido.ValorPIS = decimal.Round(ItemFornecedor.ValorPIS * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorTotalBruto)
                    itemDistribuido.ValorTotalBrutoInformado.Valor = decimal.Round(ItemFornecedor.ValorTotalBrutoInformado.Valor * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorTotalLiquido)
                    itemDistribuido.ValorTotalLiquidoInformado.Valor = decimal.Round(ItemFornecedor.ValorTotalLiquidoInformado.Valor * ratio, 2, MidpointRounding.ToEven);
                if (itemDistribuido.InformarValorICMSSimples)
                    itemDistribuido.ValorICMSSimples = decimal.Round(ItemFornecedor.ValorICMSSimples * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorCreditoIcmsSimples = decimal.Round(ItemFornecedor.ValorCreditoIcmsSimples * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.SetValorTotalTributosXML(decimal.Round(ItemFornecedor.ValorTotalTributos * ratio, 2, MidpointRounding.ToEven));
                itemDistribuido.ValorFrete = decimal.Round(ItemFornecedor.ValorFrete * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorSeguro = decimal.Round(ItemFornecedor.ValorSeguro * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorOutrasDespesas = decimal.Round(ItemFornecedor.ValorOutrasDespesas * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorDiferencialAliquotaIcms = decimal.Round(ItemFornecedor.ValorDiferencialAliquotaIcms * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorBCDespesaICMSST = decimal.Round(ItemFornecedor.ValorBCDespesaICMSST * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorDespesaICMSST = decimal.Round(ItemFornecedor.ValorDespesaICMSST * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorBcDespesaFcpSt = decimal.Round(ItemFornecedor.ValorBcDespesaFcpSt * ratio, 2, MidpointRounding.ToEven);
                itemDistribuido.ValorDespesaFcpSt = decimal.Round(ItemFornecedor.ValorDespesaFcpSt * ratio, 2, MidpointRounding.ToEven);

                itemDistribuido.ICMS.ValorICMSDesonerado = decimal.Round(ItemFornecedor.ICMS.ValorICMSDesonerado * ratio, 2, MidpointRounding.ToEven);

                // The last clone takes whatever the earlier clones and its own rounded share leave
                // over. In the freight example, 7.04 + 10.05 − (7.04 + 3.02) gives 7.03, so 3.02 +
                // 7.03 = 10.05. Each flagged amount gets the same adjustment only when its flag is
                // on.
                if (ItensEspecificados.Count == count2) // Último item, ajusta os decimais
                {
                    if (itemDistribuido.InformarValorBcCofins)
                        itemDistribuido.ValorBCCOFINS += ItemFornecedor.ValorBCCOFINS - (itemDistribuido.ValorBCCOFINS + itensRemovidos.Sum(it => it.ValorBCCOFINS));
                    if (itemDistribuido.InformarValorCofins)
                        itemDistribuido.ValorCOFINS += ItemFornecedor.ValorCOFINS - (itemDistribuido.ValorCOFINS + itensRemovidos.Sum(it => it.ValorCOFINS));
                    if (itemDistribuido.InformarValorBcIcms)
                        itemDistribuido.ValorBCICMS += ItemFornecedor.ValorBCICMS - (itemDistribuido.ValorBCICMS + itensRemovidos.Sum(it => it.ValorBCICMS));
                    if (itemDistribuido.InformarValorIcms)
                        itemDistribuido.ValorICMS += ItemFornecedor.ValorICMS - (itemDistribuido.ValorICMS + itensRemovidos.Sum(it => it.ValorICMS));
                    if (itemDistribuido.InformarValorBcIcmsSt)
                        itemDistribuido.ValorBCSTICMS += ItemFornecedor.ValorBCSTICMS - (itemDistribuido.ValorBCSTICMS + itensRemovidos.Sum(it => it.ValorBCSTICMS));
                    if (itemDistribuido.InformarValorIcmsSt)
                        itemDistribuido.ValorSTICMS += ItemFornecedor.ValorSTICMS - (itemDistribuido.ValorSTICMS + itensRemovidos.Sum(it => it.ValorSTICMS));
                    if (itemDistribuido.InformarValorBcIpi)
                        itemDistribuido.ValorBCIPI += ItemFornecedor.ValorBCIPI - (itemDistribuido.ValorBCIPI + itensRemovidos.Sum(it => it.ValorBCIPI));
                    if (itemDistribuido.InformarValorIpi)
                        itemDistribuido.ValorIPI += ItemFornecedor.ValorIPI - (itemDistribuido.ValorIPI + itensRemovidos.Sum(it => it.ValorIPI));
                    if (itemDistribuido.InformarValorBcPis)
                        itemDistribuido.ValorBCPIS += ItemFornecedor.ValorBCPIS - (itemDistribuido.ValorBCPIS + itensRemovidos.Sum(it => it.ValorBCPIS));
                    if (itemDistribuido.InformarValorPis)
                        itemDistribuido.ValorPIS += ItemFornecedor.ValorPIS - (itemDistribuido.ValorPIS + itensRemovidos.Sum(it => it.ValorPIS));
                    if (itemDistribuido.InformarValorTotalBruto)
                        itemDistribuido.ValorTotalBrutoInformado.Valor += ItemFornecedor.ValorTotalBrutoInformado.Valor - (itemDistribuido.ValorTotalBrutoInformado.Valor + itensRemovidos.Sum(it => it.ValorTotalBrutoInformado.Valor));
                    if (itemDistribuido.InformarValorTotalLiquido)
                        itemDistribuido.ValorTotalLiquidoInformado.Valor += ItemFornecedor.ValorTotalLiquidoInformado.Valor - (itemDistribuido.ValorTotalLiquidoInformado.Valor + itensRemovidos.Sum(it => it.ValorTotalLiquidoInformado.Valor));
                    if (itemDistribuido.InformarValorICMSSimples)
                        itemDistribuido.ValorICMSSimples += ItemFornecedor.ValorICMSSimples - (itemDistribuido.ValorICMSSimples + itensRemovidos.Sum(it => it.ValorICMSSimples + it.ValorCreditoIcmsSimples));
                    else
                        itemDistribuido.ValorCreditoIcmsSimples += ItemFornecedor.ValorICMSSimples + ItemFornecedor.ValorCreditoIcmsSimples
                            - (itemDistribuido.ValorCreditoIcmsSimples + itemDistribuido.ValorICMSSimples + itensRemovidos.Sum(it => it.ValorICMSSimples + it.ValorCreditoIcmsSimples));
                    // Same remainder adjustment as the others, written as a full value because
                    // this amount is set through a method rather than a property.
                    itemDistribuido.SetValorTotalTributosXML(itemDistribuido.ValorTotalTributos + ItemFornecedor.ValorTotalTributos - (itemDistribuido.ValorTotalTributos + itensRemovidos.Sum(it => it.ValorTotalTributos)));
                    itemDistribuido.ValorFrete += ItemFornecedor.ValorFrete - (itemDistribuido.ValorFrete + itensRemovidos.Sum(it => it.ValorFrete));
                    itemDistribuido.ValorSeguro += ItemFornecedor.ValorSeguro - (itemDistribuido.ValorSeguro + itensRemovidos.Sum(it => it.ValorSeguro));
                    itemDistribuido.ValorOutrasDespesas += ItemFornecedor.ValorOutrasDespesas - (itemDistribuido.ValorOutrasDespesas + itensRemovidos.Sum(it => it.ValorOutrasDespesas));
                    itemDistribuido.ValorDiferencialAliquotaIcms += ItemFornecedor.ValorDiferencialAliquotaIcms - (itemDistribuido.ValorDiferencialAliquotaIcms + itensRemovidos.Sum(it => it.ValorDiferencialAliquotaIcms));
                    itemDistribuido.ValorBCDespesaICMSST += ItemFornecedor.ValorBCDespesaICMSST - (itemDistribuido.ValorBCDespesaICMSST + itensRemovidos.Sum(it => it.ValorBCDespesaICMSST));
                    itemDistribuido.ValorDespesaICMSST += ItemFornecedor.ValorDespesaICMSST - (itemDistribuido.ValorDespesaICMSST + itensRemovidos.Sum(it => it.ValorDespesaICMSST));
                    itemDistribuido.ICMS.ValorICMSDesonerado += ItemFornecedor.ICMS.ValorICMSDesonerado - (itemDistribuido.ICMS.ValorICMSDesonerado + itensRemovidos.Sum(it => it.ICMS.ValorICMSDesonerado));
                    itemDistribuido.ValorBcDespesaFcpSt += ItemFornecedor.ValorBcDespesaFcpSt - (itemDistribuido.ValorBcDespesaFcpSt + itensRemovidos.Sum(it => it.ValorBcDespesaFcpSt));
                    itemDistribuido.ValorDespesaFcpSt += ItemFornecedor.ValorDespesaFcpSt - (itemDistribuido.ValorDespesaFcpSt + itensRemovidos.Sum(it => it.ValorDespesaFcpSt));
                }

                // Looks up an existing product-supplier link by the note's emitente, the chosen
                // product, and the clone's supplier code, unit and supplier barcode, and uses the
                // first match.
                ClsProdutoFornecedor produtoFornecedor = ClsProdutoFornecedor.Get((Cadastros.Fornecedor.ClsFornecedor)itemDistribuido.GetOwner().Emitente, item.Produto, itemDistribuido.Codigo, itemDistribuido.Unidade, itemDistribuido.CodBarrasFornecedor, null).FirstOrDefault();
                if (produtoFornecedor != null)
                {
                    // An existing link gets its QtdProduto from the merged item.
                    produtoFornecedor.QtdProduto = ItemFornecedor.QtdProduto;
                }
                else
                {
                    // With no match, a new link with id 0 is built from the clone's code, unit,
                    // QtdProduto and barcode.
                    produtoFornecedor = new ClsProdutoFornecedor(0,
                                                                 item.Produto,
                                                                 itemDistribuido.GetOwner().Emitente,
                                                                 itemDistribuido.Codigo,
                                                                 itemDistribuido.Unidade,
                                                                 itemDistribuido.QtdProduto,
                                                                 itemDistribuido.CodBarrasFornecedor,
                                                                 true);
                }
                // The owning note relates the clone to the link. A non-null return is a
                // tax-conversion exception that is kept, not thrown, so every specification is
                // processed before any is handled.
                ExcConvertendoTributacao exc = ItemFornecedor.GetOwner().RelacionarProdutoFornecedor(itemDistribuido, produtoFornecedor);
                if (exc != null)
                    tratamentoTributacoes.Add(exc);
                itensRemovidos.Add(itemDistribuido);
            }

            // All collected exceptions are handled together, with the given form as owner.
            ExcConvertendoTributacao.TratarExceptions(tratamentoTributacoes, pFormOwner, true);

            // The loop adds one clone per specification, so this is false only when
            // ItensEspecificados is empty, and then the note is left unchanged.
            if (itensRemovidos.Count > 0)
            {
                // Remover itens originais
                foreach (ClsNotaEntradaItem nfItem in ItemFornecedor.GetOwner().Itens)
                {
                    // Every note item sharing the merged item's OrdemSeqXml is removed. This
                    // covers all the items that were merged in the constructor, provided they
                    // share that value. AtualizaOrdemETotais is called for each removed item.
                    if (nfItem.OrdemSeqXml == ItemFornecedor.OrdemSeqXml)
                    {
                        _itemFornecedor.GetOwner().GetNotaFiscal().Itens.Remove(nfItem);
                        _itemFornecedor.GetOwner().AtualizaOrdemETotais(nfItem);
                    }
                }

                // Clones with zero quantity still count in the remainder sums, where they hold
                // only zeros, but are not inserted. The rest go in at the original position, in
                // specification order.
                ItemFornecedor.GetOwner().InsertRangeItem(indexItemFornecedor, itensRemovidos.FindAll(it => it.QtdNF > 0));
            }
        }
    }
}
