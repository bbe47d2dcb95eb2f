/*
 * Builds plain-text slips and sends them to a non-fiscal printer for a cash-register closing, a
 * cash supply, the cancellation of a supply, a return of goods and an installment booklet. Each
 * method gets the printer from the shared ClsImpressoraNaoFiscalFrameworkInk instance and fills a
 * StringBuilder in a fixed order. The order is MontarCabecalho, then its own separators and
 * aligned rows, then MontarRodape, then one ImprimirTexto call and finally AcionarGuilhotina.
 * Column widths given to ClsValorTabelado are shares out of 100 of the printer line. The code
 * keeps no state between calls apart from that printer instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using JalneRo.Comercial.Caixa;
using JalneRo.Relatorios.Carne;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using JalneRo.Relatorios.Comercial.Caixa.Cancelamento;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        #region Fechamento
        /// <summary>
        /// Imprimi o valor total de cada forma de pagamento utilizado no caixa
        /// </summary>
        public static void ImprimirFechamento(ClsRelCaixaResumo pResumoCaixa, bool pSegundaVia, DateTime abertura, DateTime fechamento) {
            // Width share of the DATA column in the cancellations table. It is also used to
            // estimate how many characters that column gets, which decides whether the time is
            // printed.
            int space = 38;
            StringBuilder texto = new StringBuilder();
            // Cancellations are loaded with the same operator, station, period and finishing
            // option as the summary, so the closing slip lists only movements from the window
            // being closed.
            var cancel = ClsRelCaixaCancelamento.Get(new ClsRelCaixaCancelamentoFiltros(pResumoCaixa.Filtros.Operador, pResumoCaixa.Filtros.EstacaoCaixa, pResumoCaixa.Filtros.Periodo, pResumoCaixa.Filtros.OpcaoFinalizacao));
            // The printer is read from the singleton on each call. It supplies both the formatting
            // helpers and the device the finished text is sent to.
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            // The builder is passed to MontarCabecalho before anything else, so whatever it
            // appends comes first on the slip.
            MontarCabecalho(impressoraNaoFiscal, texto);

            //Titulo
            texto.AppendLine(
                impressoraNaoFiscal.Separador('=')
            );

            // The title gets a " - SEGUNDA VIA" suffix only when a reprint is requested; the rest
            // of the slip is the same for both vias.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro($"FECHAMENTO{(pSegundaVia ? " - SEGUNDA VIA" : "")}", pTextoNegrito: true)
            );

            // The DateTime values are printed with default ToString, so their format follows the
            // current culture.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharEsquerda($"ABERTURA: {abertura}")
            );
            texto.AppendLine(
                impressoraNaoFiscal.AlinharEsquerda($"FECHAMENTO: {fechamento}")
            );

            texto.AppendLine(impressoraNaoFiscal.Separador('='));

            //Cabeçalho
            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro("FORMAS DE PAGAMENTO")
            );
            // Running total of the payment form lines. If FormasPagamentoTotais is empty, no rows
            // are printed and TOTAL shows 0.00.
            decimal TotalFormas = 0;
            // One row per payment form, with the description taking 65% of the width and the
            // value, right-aligned, taking 35%.
            foreach (var item in pResumoCaixa.FormasPagamentoTotais) {
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.Descricao, 65, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.Valor.ToString("0.00"), 35, HorizontalAlignment.Right)
                    })
                );
                // The sum is taken from the same values that are printed, so TOTAL always matches
                // the listed rows.
                TotalFormas += item.Valor;
            }
            // The total line uses the same 65/35 split as the rows above, which keeps the amounts
            // in one column.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"TOTAL", 65, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{TotalFormas:0.00}", 35, HorizontalAlignment.Right)
                })
            );
            // A blank line separates the payment forms block from the other totals.
            texto.AppendLine();

            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro($"OUTROS TOTALIZADORES")
            );
            // The sign of each withdrawal value is flipped before printing. For example, stored
            // values -50.00 and -20.00 print as 70.00. No sangrias gives 0.00.
            texto.AppendLine(
               impressoraNaoFiscal.AlinharValores(new[] {
                   new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Sangria", 50, HorizontalAlignment.Left),
                   new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(pResumoCaixa.Sangrias.Sum(it => it.ValorTotalBruto * -1).ToString("0.00"), 50, HorizontalAlignment.Right)
               })
            );
            // Supply values are summed as stored, with no sign change. An empty list prints 0.00.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Suprimento", 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(pResumoCaixa.Suprimentos.Sum(it => it.ValorTotalBruto).ToString("0.00"), 50, HorizontalAlignment.Right)
                })
            );
            // Renegotiation amounts are summed from ValorTotalBruto the same way as supplies.
            texto.AppendLine(
               impressoraNaoFiscal.AlinharValores(new[] {
                   new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Reparcelamento", 50, HorizontalAlignment.Left),
                   new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(pResumoCaixa.OperacoesReparcelamentos.Sum(it => it.ValorTotalBruto).ToString("0.00"), 50, HorizontalAlignment.Right)
               })
            );
            // This total line is printed even when there are no cancellations, so the four totals
            // always appear.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Cancelamento", 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(cancel.ValorTotalCancelamentos.ToString("0.00"), 50, HorizontalAlignment.Right)
                })
            );
            // The detailed cancellations table, its total and its legend are added only when at
            // least one cancellation exists.
            if(cancel.Cancelamentos.Count > 0) {
                texto.AppendLine();
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharCentro($"CANCELAMENTOS")
                );
                // Header shares are 23, 10, 38 (space) and 30. The data rows below use 23, 12, 35
                // and 30.
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("CODIGO", 23, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("TP", 10, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("DATA", space, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("VALOR CANC.", 30, HorizontalAlignment.Right)
                    })
                );
                // One row per cancellation: the movement code, P or T for partial or total, the
                // sale date and the cancelled value.
                foreach (var it in cancel.Cancelamentos) {
                    // Date format follows the estimated column size. Largura 32 gives 32*38/100 =
                    // 12 in integer division, which is below 14, so only dd/MM/yy is printed.
                    // Largura 48 gives 18, so dd/MM/yy HH:mm is printed.
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(it.CodVenda.ToString(), 23, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(it.ParcialOuTotal ? "P" : "T", 12, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(impressoraNaoFiscal.Config.Largura * space / 100 < 14 ? it.DataVenda.ToString("dd/MM/yy") : it.DataVenda.ToString("dd/MM/yy HH:mm"), 35, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(it.ValorCancelamento.ToString("0.00"), 30, HorizontalAlignment.Right)
                        })
                    );
                }
                //Linha final
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"TOTAL", 50, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{cancel.ValorTotalCancelamentos:0.00}", 50, HorizontalAlignment.Right)
                    })
                );
                // A blank line sets the legend apart from the table total.
                texto.AppendLine();

                // The legend explains the CODIGO and TP headers. It is printed only together with
                // the table.
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda("* CODIGO: Codigo da Movimentacao de Caixa", pTextoNegrito: true)
                );
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda("* TP: T - Total    P - Parcial")
                );
            }

            // MontarRodape is called last, so whatever it appends follows all report content.
            MontarRodape(impressoraNaoFiscal, texto);

            // The whole slip is sent in one call. AcionarGuilhotina comes only after the text has
            // been handed to the printer.
            impressoraNaoFiscal.ImprimirTexto(texto.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }
        #endregion Fechamento

        #region Suprimento
        /// <summary>
        /// Prints a cash supply slip with a single row: the cash payment form description from
        /// ClsConfigFormaPagamento and the amount with an "R$ " prefix. pSegundaVia only changes
        /// the title.
        /// </summary>
        public static void ImprimirSuprimento(decimal pSuprimento, string pObs, bool pSegundaVia) {
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder texto = new StringBuilder();

            // This follows the same build order as the closing slip: MontarCabecalho, content,
            // MontarRodape, print, then guilhotina.
            MontarCabecalho(impressoraNaoFiscal, texto);

            //Titulo
            texto.AppendLine(
                impressoraNaoFiscal.Separador('=')
            );

            // The title suffix marks reprints. The amount row below is the same for both vias.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro($"SUPRIMENTO{(pSegundaVia ? " - SEGUNDA VIA" : "")}", pTextoNegrito: true)
            );

            texto.AppendLine(
                impressoraNaoFiscal.Separador('-')
            );
            // The cash description is read from configuration at print time, so a change to that
            // setting affects the next slip printed.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro, 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"R$ {pSuprimento:0.00}", 50, HorizontalAlignment.Right)
                })
            );
            //Observação
            if (!string.IsNullOrWhiteSpace(pObs)) {
                // The note is printed after a blank line only when pObs has visible characters. A
                // null, empty or whitespace note adds nothing.
                texto.AppendLine();
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda($"Obs.: {pObs}", 0, true, true, false, false, 0)
                );
            }

            // The footer is appended whether or not a note was printed.
            MontarRodape(impressoraNaoFiscal, texto);

            // One print call sends the whole slip, and the guilhotina call follows it.
            impressoraNaoFiscal.ImprimirTexto(texto.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints the cancellation of a supply. It uses the same amount row as ImprimirSuprimento
        /// but has no second-via flag and may add a reason.
        /// </summary>
        public static void ImprimirCancelamentoSuprimento(decimal pValorSuprimento, string pObs,string pMotivo) {
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder texto = new StringBuilder();

            // The build order is the same as in the other slips: MontarCabecalho, content,
            // MontarRodape, print, guilhotina.
            MontarCabecalho(impressoraNaoFiscal, texto);

            //Titulo
            texto.AppendLine(
                impressoraNaoFiscal.Separador('=')
            );

            // The title is fixed. There is no reprint variant for cancellations.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro($"CANCELAMENTO DE SUPRIMENTO", pTextoNegrito: true)
            );

            texto.AppendLine(
                impressoraNaoFiscal.Separador('-')
            );
            // The cancelled amount is shown under the cash payment form description, formatted
            // with two decimals after "R$ ".
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro, 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"R$ {pValorSuprimento:0.00}", 50, HorizontalAlignment.Right)
                })
            );
            //Observação
            if (!string.IsNullOrWhiteSpace(pObs)) {
                // The note and the reason are tested separately. Either one, both or neither may
                // appear, each after its own blank line.
                texto.AppendLine();
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda("Obs.: " + pObs, 0, true, true, false, false, 0)
                );
            }
            // The reason is printed after the note when both are given, and a blank or whitespace
            // reason is skipped.
            if (!string.IsNullOrWhiteSpace(pMotivo)) {
                texto.AppendLine();
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda("Motivo: " + pMotivo, 0, true, true, false, false, 0)
                );
            }
            // The footer comes after the optional note and reason lines.
            MontarRodape(impressoraNaoFiscal, texto);

            // One print call sends the slip, and the guilhotina call follows it.
            impressoraNaoFiscal.ImprimirTexto(texto.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }

        #endregion Suprimento

        #region Devolução
        /// <summary>
        /// Prints a return slip from a checkout object: an optional customer block, the returned
        /// items in a layout chosen by printer width, and the return total.
        /// </summary>
        public static void ImprimirDevolucao(ClsCaixaFull pCaixa,bool pSegundaVia) {
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder texto = new StringBuilder();

            // The build order is shared with the other slips: MontarCabecalho, content,
            // MontarRodape, print, guilhotina.
            MontarCabecalho(impressoraNaoFiscal, texto);

            //Titulo
            texto.AppendLine(
                impressoraNaoFiscal.Separador('=')
            );

            // The title gets the reprint suffix when pSegundaVia is true.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharCentro($"DEVOLUCAO{(pSegundaVia ? " - SEGUNDA VIA" : "")}", pTextoNegrito: true)
            );

            //Cliente
            if (pCaixa.GetCliente() != null) {
                // GetClienteCadastradoCompleto runs on the negotiation before that same
                // negotiation object is handed to MontarBlocoCliente. Keep this call order if the
                // block is moved.
                pCaixa.GetNegociacao().GetClienteCadastradoCompleto();
                // The customer block is built from the negotiation, not from GetCliente.
                // GetCliente only decides whether the block appears.
                MontarBlocoCliente(impressoraNaoFiscal, texto, false, pCaixa.GetNegociacao());
            }
            //Itens / Qtd / Valores
            if (impressoraNaoFiscal.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL) {
                // Wide printers, those with more columns than NUMERO_COLUNAS_COMPROVANTE_NORMAL,
                // fit each item on one row: description 50%, quantity 25%, unit price 25%.
                texto.AppendLine(
                    impressoraNaoFiscal.Separador('-')
                );
                texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Descricao", 50, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Qtd", 25, HorizontalAlignment.Right),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Valor", 25, HorizontalAlignment.Right)
                        })
                    );
                // This wide layout prints the net unit price under "Valor" and has no per-item
                // total column.
                foreach (var item in pCaixa.GetNegociacao().ItensDevolvidos) {
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(item.Descricao, 50, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{item.Qtd}", 25, HorizontalAlignment.Right),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{item.PrecoLiquidoUnitario:0.00}", 25, HorizontalAlignment.Right)
                        })
                    );
                }
            } else {
                // Narrow printers use two lines per item: the description alone on one line, then
                // quantity, unit price and item total.
                texto.AppendLine(
                    impressoraNaoFiscal.Separador('-')
                );
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharEsquerda("Descrição")
                );
                // These headers use NUMERO_COLUNAS_COMPROVANTE_NORMAL as their width share, and
                // the rows below use the same shares so the columns line up.
                texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Qtd", 20, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Unit", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vl Tot", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                        }, ' ', true, false)
                    );
                texto.AppendLine(
                    impressoraNaoFiscal.Separador('=')
                );
                // Each returned item produces the description line followed by its value row.
                foreach (var item in pCaixa.GetNegociacao().ItensDevolvidos) {
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharEsquerda($"{item.Descricao}", 0, false, true, false, false, 0)
                    );
                    // Unlike the wide layout, this row also prints ValorTotal for the item.
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{item.Qtd}", 20, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{item.PrecoLiquidoUnitario:0.00}", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{item.ValorTotal:0.00}", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                        }, ' ', true, false)
                    );
                }
            }
            // The closing separator is printed in both layouts before the total.
            texto.AppendLine(
                    impressoraNaoFiscal.Separador('-')
            );
            //Valores
            texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("TOTAL R$", 50, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{pCaixa.ValorTotalDevolucao:0.00}", 50, HorizontalAlignment.Right)
                    })
            );

            // The slip total comes from ValorTotalDevolucao on the checkout, not from adding up
            // the printed item rows. The footer follows it.
            MontarRodape(impressoraNaoFiscal, texto);

            // One print call sends the slip, and the guilhotina call follows it.
            impressoraNaoFiscal.ImprimirTexto(texto.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }
        #endregion Devolução

        #region Carne
        /// <summary>
        /// Imprimi o carne impresso pelo comprovante.
        /// </summary>
        public static void ImprimirCarne(ClsCaixaFull pCaixa, JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumLayoutImpressao pLayoutImpressao, ClsCarne pCarne = null, bool pSegundaVia = false) {
            // At least one source is required. When both are given, pCaixa is used and pCarne is
            // ignored.
            if(pCaixa == null && pCarne == null) throw new Exception("Para utilizar o imprimir carne, é obrigatório passar como argumento o caixa ou o carne.");

            // This holds the booklet that is printed, whichever source it came from.
            ClsCarne carne = null;

            #region Carne baseado em caixa
            if (pCaixa != null) {
                long CodVenda = 0;
                if (pCaixa.CodVenda > 0) {
                    CodVenda = pCaixa.CodVenda;
                }
                List<ClsCarneItem> carneItens = new List<ClsCarneItem>();
                // The booklet starts from an empty item list linked to the checkout, and then one
                // item is added per checkout installment.
                carne = new ClsCarne(carneItens, pCaixa);
                foreach (ClsCaixaParcela parcela in pCaixa.Parcelas) {
                    // Non-floating installments get default(DateTime) as due date. Every item is
                    // created with the liquidated flag set to false, because a booklet built from
                    // a checkout has no settled installments.
                    carne.Parcelas.Add(
                        new ClsCarneItem(parcela.GetId(), carne, (parcela.IsFlutuante() ? parcela.DataVencimento : default(DateTime)), parcela.Valor, false, parcela.IsFlutuante(), parcela.DocumentoParcela)
                    );
                }
            } 
            #endregion Carne baseado em caixa
            #region Carne baseado no parametro carne
            else if(pCaixa == null) {
                // This branch is reached only when pCaixa is null. By the guard above, pCarne is
                // then non-null.
                carne = pCarne;
            }
            #endregion Carne baseado no parametro carne

            #region Impressão do carne
            ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder texto = new StringBuilder();

            // The build order follows the other slips: MontarCabecalho, content, MontarRodape,
            // print, guilhotina.
            MontarCabecalho(impressoraNaoFiscal, texto);

            texto.AppendLine(
                impressoraNaoFiscal.Separador('=')
            );

            texto.AppendLine(
               impressoraNaoFiscal.AlinharCentro("CARNE DE PAGAMENTO", pTextoNegrito: true)
            );

            //Carne Cliente
            if (carne.Cliente != null) {
                var cli = JalneRo.Cadastros.Cliente.ClsClienteFull.GetByCliente(carne.Cliente);
                // When the booklet came from pCarne, the negotiation argument is null and only the
                // booklet's customer is passed to MontarBlocoCliente.
                MontarBlocoCliente(impressoraNaoFiscal, texto, true, pCaixa?.GetNegociacao(), carne?.Cliente);
                // The sale number line is printed only for a customer booklet with a positive
                // CodVenda.
                if(carne.CodVenda > 0)
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharEsquerda($"VENDA: {carne.CodVenda}")
                    );
            }

            texto.AppendLine(
                impressoraNaoFiscal.Separador('-')
            );

            // The summary layout prints one table row per installment: document, due date and
            // value. Any other layout value prints a three-line block per installment.
            if(pLayoutImpressao == JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumLayoutImpressao.Resumido) {
                texto.AppendLine(
                   impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Documento", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                       new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Vencimento", 35, HorizontalAlignment.Right),
                       new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Valor", 25, HorizontalAlignment.Right)
                     })
                );
                texto.AppendLine(
                    impressoraNaoFiscal.Separador('=')
                );
                //Carne parcelas
                foreach (var it in carne.Parcelas.FindAll(it => it.Flutuante)) {
                    // A blank or whitespace document prints as "-". A liquidated installment gets
                    // " (Liq.)" after its date.
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharValores(new[] {
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(!string.IsNullOrWhiteSpace(it.Documento) ? it.Documento : "-", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(it.Flutuante ? $"{it.Vencimento:dd/MM/yyyy}" + (it.Liquidada ? " (Liq.)" : "") : "A Vista", 35, HorizontalAlignment.Right),
                            new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(it.Valor.ToString("0.00"), 25, HorizontalAlignment.Right)
                        })
                    );
                }
            } else {
                //Carne parcelas
                foreach (var it in carne.Parcelas.FindAll(it => it.Flutuante)) {
                    // A separator goes before every listed installment except the first, found by
                    // comparing against the first element of the same filtered list.
                    if (it != carne.Parcelas.FindAll(p => p.Flutuante)[0])
                        texto.AppendLine(
                            impressoraNaoFiscal.Separador('-')
                        );
                    // Here only a null document becomes "-". An empty or whitespace document is
                    // printed as it is.
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharEsquerda("Documento.: " + (it.Documento != null ? it.Documento : "-"))
                    );
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharEsquerda(it.Flutuante ? $"Vencimento: {it.Vencimento:dd/MM/yyyy}" : "Vencimento: A Vista")
                    );
                    // In this layout the " (Liq.)" mark follows the value, not the date.
                    texto.AppendLine(
                        impressoraNaoFiscal.AlinharEsquerda("Valor.....: " + it.Valor.ToString("0.00") + (it.Liquidada ? " (Liq.)" : ""))
                    );
                }
            }
            

            texto.AppendLine(
                impressoraNaoFiscal.Separador('-')
            );
            // The subtotal and liquidated lines appear only when something has been liquidated.
            // Otherwise only the count and the total are printed.
            if (carne.ValorTotalParcelasLiquidadas > 0) {
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("SUBTOTAL R$", 50, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{carne.ValorTotalParcelas:0.00}", 50, HorizontalAlignment.Right)
                    })
                );
                texto.AppendLine(
                    impressoraNaoFiscal.AlinharValores(new[] {
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("TOTAL LIQUIDADO R$", 50, HorizontalAlignment.Left),
                        new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{carne.ValorTotalParcelasLiquidadas:0.00}", 50, HorizontalAlignment.Right)
                    })
                );
            }
            // The count covers floating installments only, matching the rows listed above.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("Nº Parcelas", 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado(carne.Parcelas.FindAll(it => it.Flutuante).Count.ToString(), 50, HorizontalAlignment.Right)
                })
            );
            // The amount still due is the total minus the liquidated part. For example, 300.00 in
            // installments with 100.00 liquidated prints 200.00.
            texto.AppendLine(
                impressoraNaoFiscal.AlinharValores(new[] {
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado("TOTAL R$", 50, HorizontalAlignment.Left),
                    new ZalteLix.ImpressoraNaoFiscal.ClsValorTabelado($"{(carne.ValorTotalParcelas - carne.ValorTotalParcelasLiquidadas):0.00}", 50, HorizontalAlignment.Right)
                })
            );


            //Configuração de impressão
            JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante config = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Carne);
            //Texto de confissão de divida
            if (config.HabilitarConfissaoDivida) {
                // The debt acknowledgement text needs three things: the feature enabled, the flag
                // for the current via (first or second) set, and a non-blank configured text.
                if ((!pSegundaVia && config.ConfissaoDividaNaoFiscalPrimeiraViaCarne)
                    || (pSegundaVia && config.ConfissaoDividaNaoFiscalSegundaViaCarne)) {
                    if (!string.IsNullOrWhiteSpace(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida)) {
                        texto.AppendLine(
                        impressoraNaoFiscal.Separador('=')
                        );
                        // The placeholders are filled with the booklet's participant display, the
                        // company's legal name and its formatted CPF/CNPJ. The text is printed in
                        // bold.
                        texto.AppendLine(
                            impressoraNaoFiscal.AlinharEsquerda(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida
                                                                    .Replace("{nome_cliente}", carne.ClienteParticipanteDisplay)
                                                                    .Replace("{razao_social_empresa}", JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RazaoSocial)
                                                                    .Replace("{cnpj_empresa}", JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().cpfCnpjEmpresaDisplay),
                                                                pTextoNegrito: true
                            )
                        );
                    }
                }
            }

            // The footer comes after the optional acknowledgement text.
            MontarRodape(impressoraNaoFiscal, texto);

            // One print call sends the booklet, and the guilhotina call follows it.
            impressoraNaoFiscal.ImprimirTexto(texto.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
            #endregion Impressão do carne

        }
        #endregion Carne
    }
}
