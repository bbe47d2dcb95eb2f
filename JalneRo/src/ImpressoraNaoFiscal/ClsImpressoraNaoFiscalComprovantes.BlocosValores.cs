/*
 * Prepares the item list and writes the money section of a non-fiscal printer receipt. TratarItens
 * works on a clone of the attendance, can drop cancelled items and can merge similar items into
 * one line sorted by description. The two block builders each append a separator and then rows of
 * subtotal, fees, discount, total and payments to the given StringBuilder, using the printer's
 * Separador and AlinharValores to lay out the columns. Both return the same builder they received,
 * so a caller can keep appending to it.
 */
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex.Extensions;
using ZalteLix.ImpressoraNaoFiscal;
using JalneRo.ImpressoraNaoFiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Returns the items to print, either as stored or, when isAgrupamento is set, merged and
        /// sorted; changes are made on the object returned by Clone rather than on pAtendimento
        /// itself.
        /// </summary>
        private static List<ClsAtendimentoItem> TratarItens(ClsAtendimentoFull pAtendimento, bool isAgrupamento = false, bool imprimirItensCancelados = true)
        {
            ClsAtendimentoFull atendimentoFull = pAtendimento.Clone(null, null);

            // Remover todos os itens cancelados, se necessário
            if (!imprimirItensCancelados)
            {
                // ToList takes a snapshot, because removing from the List being enumerated would
                // throw InvalidOperationException.
                foreach (var item in atendimentoFull.Itens.ToList())
                {
                    if (item.Cancelado)
                        atendimentoFull.Itens.Remove(item);
                }
            }

            // Agrupar itens, se necessário
            List<ClsAtendimentoItem> listaItensParaImprimir;
            // Without grouping, the clone's own item list is returned in its stored order.
            if (!isAgrupamento)
            {
                listaItensParaImprimir = atendimentoFull.Itens;
            }
            else
            {
                var newItems = new List<ClsAtendimentoItem>();
                // Grouping clears the product list of the clone's payment before items are merged.
                atendimentoFull.Pagamento.Produtos.Clear();

                foreach (ClsAtendimentoItem item in atendimentoFull.Itens)
                {
                    // Only items that are not cancelled, not mixed and not fractional can be
                    // merged; all others are added as separate lines.
                    if (!item.Cancelado && !item.TemItemMisto && !item.Produto.ProdutoFracionado)
                    {
                        // itens semelhantes
                        var existingItem = newItems.FirstOrDefault(itA => item.EqualsItens(itA) && !itA.Cancelado);
                        if (existingItem == null)
                        {
                            // Define a obs para item somente se existe alguma obs
                            if (item.Obs.NotIsNullOrWhiteSpace())
                                item.Obs = item.Obs ?? "";

                            // The first item of each kind becomes the line that later similar
                            // items are merged into.
                            newItems.Add(item);
                        }
                        else
                        {
                            // agrupa os itens semelhantes
                            decimal valorDesconto = existingItem.DescontoReaisTotal + item.DescontoReaisTotal;

                            existingItem.SetQtd(existingItem.Qtd + item.Qtd, false);

                            // The summed discount is spread over the new quantity, e.g. 2 units
                            // with 1.00 discount plus 1 unit with 0.50 gives 3 units at 1.50 / 3 =
                            // 0.50 each.
                            existingItem.DescontoReaisUnitario = valorDesconto / existingItem.Qtd;

                            // Notes of merged items are stacked on new lines, and empty notes add
                            // nothing.
                            existingItem.Obs += item.Obs.NotIsNullOrWhiteSpace() ? Environment.NewLine + item.Obs : "";
                        }
                    }
                    else
                    {
                        newItems.Add(item);
                    }
                }

                // OrderBy is stable, so lines with the same description keep the order in which
                // they were added.
                listaItensParaImprimir = newItems.OrderBy(it => it.DescricaoProduto).ToList();
            }

            return listaItensParaImprimir;
        }

        /// <summary>
        /// Appends the value block of the conference receipt and returns the same builder.
        /// </summary>
        private static StringBuilder MontarBlocoValoresConferencia(ClsAtendimentoFull pAtendimento, ClsImpressoraNaoFiscal impressora, StringBuilder comprovante)
        {
            comprovante.AppendLine(impressora.Separador('-'));

            // A null Pagamento makes the comparison false, so that case falls to the else branch.
            if (pAtendimento.Pagamento?.ValorTotalTaxas > 0)
            {
                // SUBTOTAL
                comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado($"SUBTOTAL", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.ValorTotal - pAtendimento.ValorTotalTaxas:N2}", 70, HorizontalAlignment.Right)
                }));

                // Taxas do pagamento
                foreach (ClsPagamentoTaxa taxa in pAtendimento.Pagamento.Taxas.FindAll(it => !it.Cancelado && it.ValorTotalTaxaNoPagamento > 0))
                {
                    // Prints one row for each fee that is not cancelled and has a positive value
                    // in the payment.
                    comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                        {
                        new ClsValorTabelado($"+ {taxa.NomeTaxa} R$", 50, HorizontalAlignment.Left),
                        new ClsValorTabelado($"{taxa.ValorTotalTaxaNoPagamento:N2}", 50, HorizontalAlignment.Right)
                        }));
                }
            }
            else
            {
                // Subtotal
                if (pAtendimento.DescontoReaisPagamento > 0)
                {
                    // Without fees, a SUBTOTAL row is printed only when there is a payment
                    // discount, so that the discount row has a base above it.
                    comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                    new ClsValorTabelado($"SUBTOTAL", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.ValorTotal - pAtendimento.ValorTotalTaxas:N2}", 70, HorizontalAlignment.Right)
                    }));
                }
            }

            // The discount row uses 0.00, which has no thousands separator, while the N2 rows use
            // the culture's grouping.
            if (pAtendimento.DescontoReaisPagamento > 0)
            {
                comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado($"- Desconto R$", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.DescontoReaisPagamento:0.00}", 70, HorizontalAlignment.Right)
                }, ' ', false));

                // Avisar sobre cupom, caso houver
                if (pAtendimento.Delivery?.IdCupomCatalogo != null)
                {
                    // On printers wider than the normal column count the coupon note is written as
                    // plain text; otherwise it goes through AlinharValores.
                    if (impressora.Config.Largura > ClsImpressoraNaoFiscalComprovantes.NUMERO_COLUNAS_COMPROVANTE_NORMAL)
                        comprovante.AppendLine($"  (Cupom {pAtendimento.CodigoCupomCatalogoDisplay} aplicado)");
                    else
                        comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                        {
                            new ClsValorTabelado($"  (Cupom {pAtendimento.CodigoCupomCatalogoDisplay} aplicado)", 60, HorizontalAlignment.Left),
                            new ClsValorTabelado("", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                        }, ' ', false));
                }
            }

            // Total a pagar do Pagamento
            comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
        {
                    new ClsValorTabelado($"TOTAL", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.ValorTotalPagamento:N2}", 70, HorizontalAlignment.Right)
        }));

            // Escreve as diversas formas de pagamento encontradas
            if (pAtendimento.Pagamento?.Parcelas.Any() == true)
            {
                // The payment table is written only when the payment has at least one installment,
                // and the null-conditional check makes a missing Pagamento count as none.
                comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado($"Forma de Pagamento", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado($"Valor Pago", 40, HorizontalAlignment.Right)
                }, ' ', false));

                // Each installment gets its own row, in list order.
                foreach (ClsPagamentoParcela pagamento in pAtendimento.Pagamento.Parcelas)
                {
                    comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                        new ClsValorTabelado($"{pagamento.FormaPagamentoDisplay}", 60, HorizontalAlignment.Left),
                        new ClsValorTabelado($"{pagamento.Valor:0.00}", 40, HorizontalAlignment.Right)
                    }, ' ', false));
                }

                // Change takes priority over the amount still owed, so at most one of TROCO and
                // FALTA is printed.
                if (pAtendimento.Pagamento.ValorTrocoSaida > 0)
                {
                    // The format 0.00;0.00 prints negative values without the minus sign, e.g. -5
                    // becomes 5.00.
                    comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                    new ClsValorTabelado($"TROCO", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.Pagamento.ValorTrocoSaida:0.00;0.00}", 70, HorizontalAlignment.Right)
                    }, ' ', false));
                }
                else if (pAtendimento.Pagamento.ValorFaltaPagar > 0)
                {
                    comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                    new ClsValorTabelado($"FALTA", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pAtendimento.Pagamento.ValorFaltaPagar:0.00;0.00}", 70, HorizontalAlignment.Right)
                    }, ' ', false));
                }
            }

            // Returns the builder that was passed in, with the new rows appended.
            return comprovante;
        }
        /// <summary>
        /// Appends the value block of the delivery receipt; Pagamento is dereferenced without a
        /// null check, so it must be set.
        /// </summary>
        private static StringBuilder MontarBlocoValoresEntrega(ClsImpressoraNaoFiscal impressora, StringBuilder textoComprovante, ClsAtendimentoFull atendimentoFull)
        {
            textoComprovante.AppendLine(impressora.Separador('-'));
     
            // The subtotal excludes the delivery fee, with a missing fee counted as zero:
            // ValorTotal 50.00 with a fee of 5.00 gives 45.00.
            var subTotal = (atendimentoFull.ValorTotal - (atendimentoFull.Delivery?.TaxaDelivery?.Valor ?? 0)).ToString("0.00");

            // Subtotal is shown only when a fee or a discount makes it differ from the total.
            if ((atendimentoFull.Delivery?.TaxaDelivery?.Valor ?? 0) > 0 || atendimentoFull.Pagamento.DescontoReais > 0)
            {
                textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                            new ClsValorTabelado($"Subtotal", 60, HorizontalAlignment.Left),
                            new ClsValorTabelado($"{subTotal}", 40, HorizontalAlignment.Right)
                }));
            }

            // The fee row appears for every delivery, and shows 0.00 when there is no fee.
            if (atendimentoFull.Delivery != null)
            {
                textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                                            new ClsValorTabelado($"+ Taxa entrega R$", 60, HorizontalAlignment.Left),
                                            new ClsValorTabelado($"{atendimentoFull.Delivery.TaxaDelivery?.Valor ?? 0:0.00}", 40, HorizontalAlignment.Right)
                    }, ' ', true));
            }

            // The discount row is skipped when the discount is zero or negative.
            if (atendimentoFull.Pagamento.DescontoReais > 0)
                textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                            new ClsValorTabelado($"- Desconto R$", 60, HorizontalAlignment.Left),
                            new ClsValorTabelado($"{atendimentoFull.Pagamento.DescontoReais.ToString("0.00")}", 40, HorizontalAlignment.Right)
                }, ' ', true));

            // Total is the value including the delivery fee minus the payment discount: 50.00 -
            // 3.00 gives 47.00.
            textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                                        new ClsValorTabelado($"Total", 60, HorizontalAlignment.Left),
                                        new ClsValorTabelado($"{atendimentoFull.ValorTotalComTaxaDelivery - atendimentoFull.Pagamento.DescontoReais:0.00}", 40, HorizontalAlignment.Right)
                }, ' ', true));

            // Each installment is preceded by its own separator line.
            atendimentoFull.Pagamento.Parcelas.ForEach(parcela =>
            {
                textoComprovante.AppendLine(impressora.Separador('-'));

                // Card installments also show the card account next to the payment method.
                textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(parcela.FormaPagamento == EnumFormasPagamento.Cartao ? $"{parcela.FormaPagamentoDisplay} {parcela.ContaFormaPagamentoCartaoDisplay}" : parcela.FormaPagamentoDisplay
                        , 60, System.Windows.Forms.HorizontalAlignment.Left),
                    new ClsValorTabelado(parcela.Valor.ToString("0.00"), 40, System.Windows.Forms.HorizontalAlignment.Right)
                }, ' ', true));
            });

            // Change is set apart from the installments by a blank line.
            if (atendimentoFull.Pagamento.TemTrocoSaida)
            {
                textoComprovante.AppendLine();

                textoComprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[]
                    {
                    new ClsValorTabelado("Troco R$", 60, System.Windows.Forms.HorizontalAlignment.Left),
                    new ClsValorTabelado(atendimentoFull.Pagamento.ValorTrocoSaida.ToString("0.00"), 40, System.Windows.Forms.HorizontalAlignment.Right)
                    }, ' ', true));
            }

            // Returns the builder that was passed in, with the new rows appended.
            return textoComprovante;
        }
    }
}
