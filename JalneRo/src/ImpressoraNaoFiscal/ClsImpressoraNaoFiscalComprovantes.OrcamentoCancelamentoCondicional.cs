/*
 * Builds and prints four kinds of non-fiscal receipts: a quote, a sale cancellation, a summarized
 * sale and a conditional order. Each method gets the printer through
 * ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null) and builds the whole receipt in a
 * StringBuilder. The receipt runs in a fixed order: shared header from MontarCabecalho, a centered
 * title, the body, then the shared footer from MontarRodape. Only then is the text sent with
 * ImprimirTexto and the paper cut with AcionarGuilhotina. Quotes and conditional orders switch
 * between a one-line-per-item layout and a two-line-per-item layout, depending on whether the
 * printer is wider than NUMERO_COLUNAS_COMPROVANTE_NORMAL.
 */
using AutoMapper;
using JalneRo.Comercial.Negociacao;
using GarriLor.NFe;
using System;
using System.Linq;
using System.Text;
using GarriLor.NFe.Danfe;
using System.Windows.Forms;
using JalneRo.Cadastros.Cliente;
using ZalteLix.ImpressoraNaoFiscal;
using JalneRo.Comercial.PedidoCondicional;
using JalneRo.Comercial.Caixa;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Prints a quote for a negotiation. The body has document number, seller, date and time,
        /// then the item table, totals, payment option, optional notes and signature lines. Items
        /// come from pNegociacao.ItensVendidos in list order.
        /// </summary>
        public static void ImprimirOrcamento(ClsNegociacaoFull pNegociacao)
        {
            // The alignment helpers read this printer's configuration, so every line must be
            // formatted by the same instance that prints it.
            ClsImpressoraNaoFiscal ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;

            StringBuilder sbTexto = new StringBuilder();
            MontarCabecalho(ImpressoraNaoFiscal, sbTexto);
            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharCentro("ORÇAMENTO"));

            // BLOCO DE INFORMAÇÕES DO CLIENTE
            if (pNegociacao.Cliente != null)
            {
                // Runs before MontarBlocoCliente, which receives the same negotiation object. Any
                // return value is ignored.
                pNegociacao.GetClienteCadastradoCompleto();
                MontarBlocoCliente(ImpressoraNaoFiscal, sbTexto, false, pNegociacao);
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(String.Format("Nº do documento: {0}", pNegociacao.CodOrcamentoDisplay)));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(String.Format("Vendedor: {0}", pNegociacao.GetUsuario().Nome)));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda("Data: " + pNegociacao.Data.ToString("dd/MM/yy HH:mm:ss")));

            // Printers wider than NUMERO_COLUNAS_COMPROVANTE_NORMAL get one condensed line per
            // item. Otherwise each item takes two lines: the description, then a quantity and
            // price row.
            if (ImpressoraNaoFiscal.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                // The header's second label lists the same columns, in the same order, as each
                // item's value string built inside the loop.
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("Código Descrição", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                    new ClsValorTabelado("Qtd Un  Vl Unit  Vl Tot", 60, HorizontalAlignment.Right)
                }, ' ', true, false));
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

                foreach (ClsNegociacaoItemVendido item in pNegociacao.ItensVendidos)
                {
                    string ItemColunaCod = string.Format("{0} {1}", item.CodigoItem, item.Descricao);
                    // Unit price here is PrecoBrutoMaisAcrescimoUnitario and the total is
                    // PrecoLiquidoTotal. Any discount is shown on its own line below the item.
                    string ItemColunaValor = string.Format("{0} {1}  {2}  {3}", item.Qtd.ToString(), item.DescricaoUnidade, item.PrecoBrutoMaisAcrescimoUnitario.ToString("0.00"), item.PrecoLiquidoTotal.ToString("0.00"));
                    // The description is cut to the condensed width minus the value text and one
                    // more column for the leading space. For example, if the condensed width is 64
                    // and the value text "2 UN  10.00  20.00" has 18 characters, the description
                    // gets 45 columns and " " plus the value fills the last 19.
                    sbTexto.AppendLine(string.Format("{0}{1}",
                        ImpressoraNaoFiscal.AlinharEsquerda(ItemColunaCod, ImpressoraNaoFiscal.GetLargutaTextoCondensado() - ItemColunaValor.Length - 1, false, true),
                        ImpressoraNaoFiscal.GetTextoCondensado(" " + ItemColunaValor)
                    ));

                    // Only a positive DescontoReaisTotal adds a discount line. Zero or negative
                    // values print nothing extra.
                    if (item.DescontoReaisTotal > 0)
                    {
                        sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                            new ClsValorTabelado("   desconto", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado(item.DescontoReaisTotal.ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    }
                }
            }
            else
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda("Código Descrição"));
                // Column widths 20, 10, 10, 30 and 30 add up to 100, and the item rows below use
                // the same widths. The empty third header cell lines up with the "X" printed in
                // each item row.
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("Qtd", 20, HorizontalAlignment.Left),
                    new ClsValorTabelado("Un", 10, HorizontalAlignment.Left),
                    new ClsValorTabelado("", 10, HorizontalAlignment.Center),
                    new ClsValorTabelado("Vl Unit", 30, HorizontalAlignment.Right),
                    new ClsValorTabelado("Vl Tot", 30, HorizontalAlignment.Right)
                }, ' ', true, false));
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

                foreach (ClsNegociacaoItemVendido item in pNegociacao.ItensVendidos)
                {
                    sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(string.Format("{0} {1}", item.CodigoItem, item.Descricao), 0, false, true));
                    // Unlike the wide layout, this row shows PrecoLiquidoUnitario as the unit
                    // price.
                    sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                        new ClsValorTabelado(item.Qtd.ToString(), 20, HorizontalAlignment.Left),
                        new ClsValorTabelado(item.DescricaoUnidade, 10, HorizontalAlignment.Left),
                        new ClsValorTabelado("X", 10, HorizontalAlignment.Center),
                        new ClsValorTabelado(item.PrecoLiquidoUnitario.ToString("0.00"), 30, HorizontalAlignment.Right),
                        new ClsValorTabelado(item.PrecoLiquidoTotal.ToString("0.00"), 30, HorizontalAlignment.Right)
                    }, ' ', true, false));
                    if (item.DescontoReaisTotal > 0)
                    {
                        sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                            new ClsValorTabelado(" desconto", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado(item.DescontoReaisTotal.ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    }
                }
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            // Prints the number of item lines, not the sum of quantities. Three lines with
            // quantity 2 each print 3.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Quantidade total de itens", 80, HorizontalAlignment.Left),
                new ClsValorTabelado(pNegociacao.ItensVendidos.Count.ToString(), 20, HorizontalAlignment.Right)
            }, ' ', false, false));
            // Subtotal and discount rows appear only when the negotiation has a positive total
            // discount. Otherwise the receipt goes straight to TOTAL.
            if (pNegociacao.DescontoTotal > 0)
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("Subtotal R$", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(pNegociacao.ValorTotalProdutosVendidos.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("Descontos R$", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(pNegociacao.DescontoTotal.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            }
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("TOTAL R$", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(pNegociacao.ValorTotalVenda.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            // The payment line is always printed, even when OpcaoPagamentoDisplay is empty.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(string.Format("Pgto: {0}", pNegociacao.OpcaoPagamentoDisplay)));

            // Notes that are null, empty or only whitespace are skipped, along with their
            // separator.
            if (!String.IsNullOrWhiteSpace(pNegociacao.Obs))
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(string.Format("OBS.: {0}", pNegociacao.Obs), 0, true, true));
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

            // The two blank lines leave room to sign above the underline row. Both parties' lines
            // share a row split 50/50, with labels centered under each.
            sbTexto.AppendLine();
            sbTexto.AppendLine();
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado(ImpressoraNaoFiscal.Separador('_'), 50, HorizontalAlignment.Center),
                new ClsValorTabelado(ImpressoraNaoFiscal.Separador('_'), 50, HorizontalAlignment.Center)
            }, ' ', true, false));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Estabelecimento", 50, HorizontalAlignment.Center),
                new ClsValorTabelado("Cliente", 50, HorizontalAlignment.Center)
            }, ' ', true, false));
            sbTexto.AppendLine();

            MontarRodape(ImpressoraNaoFiscal, sbTexto);

            // Text goes to the printer in one call. The cut is triggered only afterwards, so it
            // falls below the footer.
            ImpressoraNaoFiscal.ImprimirTexto(sbTexto.ToString());
            ImpressoraNaoFiscal.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a cancellation receipt for a sale. It shows the sale code, the NF-e or NFC-e
        /// number and series when one is linked, and the cancelled total. pSegundaVia appends " -
        /// SEGUNDA VIA" to the title.
        /// </summary>
        public static void ImprimirCancelamento(ClsCaixaFull pCaixa, bool pSegundaVia)
        {
            ClsImpressoraNaoFiscal ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
            StringBuilder sbTexto = new StringBuilder();
            MontarCabecalho(ImpressoraNaoFiscal, sbTexto);
            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharCentro("CANCELAMENTO" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true));

            // BLOCO DE INFORMAÇÕES DO CLIENTE
            if (pCaixa.GetCliente() != null)
            {
                pCaixa.GetNegociacao().GetClienteCadastradoCompleto();
                MontarBlocoCliente(ImpressoraNaoFiscal, sbTexto, false, pCaixa.GetNegociacao());
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Código da venda: ", 50, HorizontalAlignment.Left),
                new ClsValorTabelado(pCaixa.CodVenda.ToString(), 50, HorizontalAlignment.Right)
            }, ' ', false, false));

            // The number and series line appears only when the sale has an Nfe. Nfe is cast to
            // ClsNFe each time it is read. For number 123 and series 1 the right column shows
            // "123-1".
            if (pCaixa.Nfe != null)
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado(String.Format("Número-Série da {0}: ", ((ClsNFe)pCaixa.Nfe).ModeloNFeOuNFCeDisplay), 75, HorizontalAlignment.Left),
                    new ClsValorTabelado(String.Format("{0}-{1}", ((ClsNFe)pCaixa.Nfe).Numero, ((ClsNFe)pCaixa.Nfe).Serie), 25, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // The cancelled amount is ValorTotalNegociacao with two decimals, in a 75/25 split
            // like the NF-e row above.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Cancelamento - TOTAL R$", 75, HorizontalAlignment.Left),
                new ClsValorTabelado(pCaixa.ValorTotalNegociacao.ToString("0.00"), 25, HorizontalAlignment.Right)
            }, ' ', false, false));

            MontarRodape(ImpressoraNaoFiscal, sbTexto);

            ImpressoraNaoFiscal.ImprimirTexto(sbTexto.ToString());
            ImpressoraNaoFiscal.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a short sale receipt with only the sale code, date and seller name between header
        /// and footer. There is no client block, item list or totals.
        /// </summary>
        public static void ImprimirVendaResumida(ClsCaixaFull pCaixa, bool pSegundaVia)
        {
            ClsImpressoraNaoFiscal ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
            StringBuilder sbTexto = new StringBuilder();
            MontarCabecalho(ImpressoraNaoFiscal, sbTexto);
            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharCentro("VENDA RESUMIDA" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true));

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            // The label width is NUMERO_COLUNAS_COMPROVANTE_NORMAL, passed in the same argument as
            // the numeric widths on other rows, while the value gets 60.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Cód. Venda: ", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                new ClsValorTabelado(pCaixa.CodigoDisplay, 60, HorizontalAlignment.Right)
            }, ' ', false, false));
            // The date has a four-digit year and no time, unlike the "dd/MM/yy HH:mm:ss" format of
            // quotes and conditional orders.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Data: ", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                new ClsValorTabelado(pCaixa.Data.ToString("dd/MM/yyyy"), 60, HorizontalAlignment.Right)
            }, ' ', false, false));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Vendedor: ", 50, HorizontalAlignment.Left),
                new ClsValorTabelado(pCaixa.NomeVendedor, 50, HorizontalAlignment.Right)
            }, ' ', false, false));

            MontarRodape(ImpressoraNaoFiscal, sbTexto);

            ImpressoraNaoFiscal.ImprimirTexto(sbTexto.ToString());
            ImpressoraNaoFiscal.AcionarGuilhotina();
        }
        /// <summary>
        /// Prints a conditional order. It follows the quote's layout but shows only unit and
        /// quantity per item, the total quantity and an optional deadline line. It has no prices,
        /// discounts or payment line.
        /// </summary>
        public static void ImprimirPedidoCondicional(ClsPedidoCondicionalFull pPedidoCondicional, bool pSegundaVia)
        {
            ClsImpressoraNaoFiscal ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;

            StringBuilder sbTexto = new StringBuilder();
            MontarCabecalho(ImpressoraNaoFiscal, sbTexto);
            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharCentro("PEDIDO CONDICIONAL" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true));

            // BLOCO DE INFORMAÇÕES DO CLIENTE
            if (pPedidoCondicional.Cliente != null)
            {
                // The client is loaded with ClsClienteFull.GetByCliente rather than through a
                // negotiation. So MontarBlocoCliente receives null for the negotiation and the
                // loaded client as its last argument.
                var cliente = ClsClienteFull.GetByCliente(pPedidoCondicional.Cliente);
                MontarBlocoCliente(ImpressoraNaoFiscal, sbTexto, false, null, cliente);
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(String.Format("Pedido: {0}", pPedidoCondicional.Codigo.ToString())));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(String.Format("Vendedor: {0}", pPedidoCondicional.VendedorDisplay)));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda("Data: " + pPedidoCondicional.DataHora.ToString("dd/MM/yy HH:mm:ss")));
            // The deadline line appears only when TemDataPrazoAcerto is true.
            if (pPedidoCondicional.TemDataPrazoAcerto)
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda("Prazo: " + pPedidoCondicional.DataPrazoAcertoDisplay));

            // Same width rule as the quote. Wide printers get one condensed line per item, with
            // the description trimmed to leave room for the unit and quantity.
            if (ImpressoraNaoFiscal.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("Código Descrição", 70, HorizontalAlignment.Left),
                    new ClsValorTabelado("UN Qtd", 30, HorizontalAlignment.Right)
                }, ' ', true, false));
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

                foreach (ClsPedidoCondicionalItem item in pPedidoCondicional.Itens)
                {
                    string ItemColunaCod = string.Format("{0} {1}", item.CodigoProduto, item.DescricaoProduto);
                    // Unit comes before quantity here, matching the "UN Qtd" header. The wide
                    // quote puts quantity before unit.
                    string ItemColunaValor = string.Format("{0} {1}", item.DescricaoUnidadeProduto, item.QtdCondicional.ToString());
                    // The description width is the condensed width minus the value text and one
                    // column for the leading space. With width 64 and value "UN 3" (4 characters),
                    // the description gets 59 columns.
                    sbTexto.AppendLine(string.Format("{0}{1}",
                        ImpressoraNaoFiscal.AlinharEsquerda(ItemColunaCod, ImpressoraNaoFiscal.GetLargutaTextoCondensado() - ItemColunaValor.Length - 1, false, true),
                        ImpressoraNaoFiscal.GetTextoCondensado(" " + ItemColunaValor)
                    ));
                }
            }
            else
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda("Código Descrição"));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                    new ClsValorTabelado("UN", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado("Qtd", 70, HorizontalAlignment.Right)
                }, ' ', true, false));
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

                foreach (ClsPedidoCondicionalItem item in pPedidoCondicional.Itens)
                {
                    sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(string.Format("{0} {1}", item.CodigoProduto, item.DescricaoProduto), 0, false, true));
                    // The 30/70 split matches the "UN"/"Qtd" header above.
                    sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                        new ClsValorTabelado(item.DescricaoUnidadeProduto, 30, HorizontalAlignment.Left),
                        new ClsValorTabelado(item.QtdCondicional.ToString(), 70, HorizontalAlignment.Right)
                    }, ' ', true, false));
                }
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
            // Unlike the quote's line count, this sums QtdCondicional over all items. Items with
            // quantities 2 and 3 give 5, and an empty list gives 0.
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Qtd total de produtos", 70, HorizontalAlignment.Left),
                new ClsValorTabelado(pPedidoCondicional.Itens.Sum(it => it.QtdCondicional).ToString(), 30, HorizontalAlignment.Right)
            }, ' ', false, false));
            // Blank notes are skipped together with their separator, as in the quote.
            if (!String.IsNullOrWhiteSpace(pPedidoCondicional.Obs))
            {
                sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('-'));
                sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharEsquerda(string.Format("OBS.: {0}", pPedidoCondicional.Obs), 0, true, true));
            }

            sbTexto.AppendLine(ImpressoraNaoFiscal.Separador('='));

            // Same signature area as the quote: two blank lines, an underline row split 50/50,
            // then the labels centered below.
            sbTexto.AppendLine();
            sbTexto.AppendLine();
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado(ImpressoraNaoFiscal.Separador('_'), 50, HorizontalAlignment.Center),
                new ClsValorTabelado(ImpressoraNaoFiscal.Separador('_'), 50, HorizontalAlignment.Center)
            }, ' ', true, false));
            sbTexto.AppendLine(ImpressoraNaoFiscal.AlinharValores(new ClsValorTabelado[] {
                new ClsValorTabelado("Estabelecimento", 50, HorizontalAlignment.Center),
                new ClsValorTabelado("Cliente", 50, HorizontalAlignment.Center)
            }, ' ', true, false));
            sbTexto.AppendLine();


            MontarRodape(ImpressoraNaoFiscal, sbTexto);

            // Printing comes before the cut, so the whole order including footer sits above the
            // cut point.
            ImpressoraNaoFiscal.ImprimirTexto(sbTexto.ToString());
            ImpressoraNaoFiscal.AcionarGuilhotina();
        }
    }
}
