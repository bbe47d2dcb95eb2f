/*
 * Builds and prints non-fiscal receipts: credit vouchers, gift vouchers, sale receipts, Pix
 * payment receipts and Pix QR codes. The text receipts share one pattern. They take the printer
 * from the shared ClsImpressoraNaoFiscalFrameworkInk instance, assemble lines in a StringBuilder
 * with that printer's alignment helpers, send the whole text through ImprimirTexto and then call
 * AcionarGuilhotina. The sale and Pix receipts read their payment lines from a ClsCaixaResumo
 * built from the cash-register object. ImprimirQrCodePix chooses text or Windows-driver printing
 * from the printer's configured connection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pix;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.NFe;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Prints a credit voucher for the change amount of the cash-register operation. The
        /// second-copy flag only changes the title. The footer gets no date.
        /// </summary>
        public static void ImprimirValeCredito(ClsCaixaFull pCaixa, bool pSegundaVia)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder print = new StringBuilder();

            MontarCabecalho(imp, print);

            print.AppendLine(imp.Separador('='));
            print.AppendLine(imp.AlinharCentro(@"VALE CREDITO" + (pSegundaVia ? @" - SEGUNDA VIA" : @""), 0, true, false, false, false));

            if (pCaixa.GetCliente() != null)
            {
                // The return value is not used. The call runs before MontarBlocoCliente builds the
                // client block from the same negotiation.
                pCaixa.GetNegociacao().GetClienteCadastradoCompleto();

                MontarBlocoCliente(imp, print, false, pCaixa.GetNegociacao());
            }

            print.AppendLine(imp.Separador('-'));
            // Each row here is two ClsValorTabelado cells with widths 75 and 25, which add up to
            // 100. The voucher value is the register's ValorTroco in "0.00" format, so 12.5 prints
            // as "12.50".
            print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(@"Vale Credito - TOTAL R$", 75, HorizontalAlignment.Left),
                    new ClsValorTabelado(pCaixa.ValorTroco.ToString("0.00"), 25, HorizontalAlignment.Right)
                }, ' ', false, false));
            // The barcode comes from the id of the outgoing change installment, which ties the
            // printed voucher to that installment.
            print.AppendLine(imp.AlinharEsquerda(string.Format("Cod. Barras: {0}", ClsStatica.GerarCodigoBarras(pCaixa.GetParcelaTrocoSaida().GetId())), 0, false, false, false, false));

            MontarRodape(imp, print, null);

            imp.ImprimirTexto(print.ToString());
            imp.AcionarGuilhotina();
        }


        /// <summary>
        /// Prints a gift voucher showing its value, an optional observation, the installment's
        /// document and a code generated from the installment id. The footer gets no date.
        /// </summary>
        public static void ImprimirValePresente(ClsValePresenteItem pValePresente)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder print = new StringBuilder();

            MontarCabecalho(imp, print);

            print.AppendLine(imp.Separador('='));
            print.AppendLine(imp.AlinharCentro(@"VALE PRESENTE", 0, true, false, false, false));
            print.AppendLine(imp.Separador('-'));
            // The value uses "N2" rather than the "0.00" used elsewhere, so it gets group
            // separators from the current culture. For example, 1234.5 becomes "1.234,50" under
            // pt-BR.
            print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(@"Valor R$:", 75, HorizontalAlignment.Left),
                    new ClsValorTabelado(pValePresente.Valor.ToString("N2"), 25, HorizontalAlignment.Right)
                }, ' ', false, false));

            // The observation line is added only when the text is not blank.
            if (pValePresente.Observacao.NotIsNullOrWhiteSpace())
                print.AppendLine(imp.AlinharEsquerda(@"Observação: " + pValePresente.Observacao, 0, true, false, false, false));

            print.AppendLine(imp.AlinharEsquerda(string.Format("Documento: {0}", pValePresente.ParcelaLancamento.Documento), 0, false, false, false, false));

            print.AppendLine(imp.AlinharEsquerda(string.Format("Código: {0}", ClsStatica.GerarCodigoBarras(pValePresente.ParcelaLancamento.GetId())), 0, false, false, false, false));

            MontarRodape(imp, print, null);

            imp.ImprimirTexto(print.ToString());
            imp.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints the sale receipt in this order: header, client and delivery address, item table,
        /// totals, payment forms from the cash summary, change, note, promotional message,
        /// attendant, pre-sale password, sale code and a footer dated with the register's DataHora.
        /// </summary>
        public static void ImprimirVenda(ClsCaixaFull pCaixa)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder print = new StringBuilder();

            MontarCabecalho(imp, print);

            print.AppendLine(imp.Separador('='));
            print.AppendLine(imp.AlinharCentro(@"VENDA", 0, false, false, false, false));

            if (pCaixa.GetCliente() != null)
            {
                pCaixa.GetNegociacao().GetClienteCadastradoCompleto();

                MontarBlocoCliente(imp, print, false, pCaixa.GetNegociacao());
            }

            if (pCaixa.GetNegociacao().EnderecoEntrega != null)
            {

                print.AppendLine(imp.AlinharEsquerda($@"ENDEREÇO DE ENTREGA: {pCaixa.GetNegociacao().EnderecoEntregaDisplay}", 0, true, false, false, false));
            }

            // When the product configuration says the surcharge makes up the item value, item
            // prices include the surcharge and no separate surcharge line is printed.
            bool exibirAcrescimoTabelas = ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem;
            // Printers wider than NUMERO_COLUNAS_COMPROVANTE_NORMAL get one line per item, with
            // condensed figures on the right. Narrower printers get a description line followed by
            // a separate value line.
            if (imp.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                print.AppendLine(imp.Separador('-'));
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(@"Código Descrição", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                    new ClsValorTabelado(@"Qtde Un  Vlr Unit  Vlr Tot", 60, HorizontalAlignment.Right)
                }, ' ', true, false));

                print.AppendLine(imp.Separador('='));

                foreach (ClsNegociacaoItemVendido itemVenda in pCaixa.ItensVendidos)
                {
                    string texto = $"{itemVenda.CodigoItem} {itemVenda.Descricao}";
                    // The figures part reads like "2 UN  10.00  20.00": quantity, the product's or
                    // service's Unidade, then unit and total prices. The narrow layout uses
                    // DescricaoUnidade instead.
                    string textoComplementar = string.Format("{0} {1}  {2}  {3}", itemVenda.Qtd.ToString(), itemVenda.GetProdutoOuServico().Unidade,
                        (exibirAcrescimoTabelas ? itemVenda.PrecoBrutoMaisAcrescimoUnitario : itemVenda.PrecoBrutoUnitario).ToString("0.00"),
                        (exibirAcrescimoTabelas ? itemVenda.PrecoBrutoMaisAcrescimoTotal : itemVenda.PrecoBrutoTotal).ToString("0.00"));
                    // The description is given the condensed width minus the figures' length minus
                    // 1, and the figures follow with one leading space. With a condensed width of
                    // 64 and 18 characters of figures, the description gets 45 columns and the
                    // figures take 19, for 64 in total.
                    print.AppendLine(string.Format("{0}{1}",
                        imp.AlinharEsquerda(texto, imp.GetLargutaTextoCondensado() - textoComplementar.Length - 1, false, true, false, false),
                        imp.GetTextoCondensado(" " + textoComplementar)));

                    // A discount line takes priority. A surcharge line appears only when there is
                    // no discount and prices exclude the surcharge. Its amount is the per-unit
                    // surcharge times the quantity, for example 1.50 × 3 = 4.50.
                    if (itemVenda.DescontoReaisTotal > 0)
                        print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                        {
                            new ClsValorTabelado("   desconto", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado(itemVenda.DescontoReaisTotal.ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    else if (!exibirAcrescimoTabelas && itemVenda.GetValorAcrescimoPadrao() > 0)
                        print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                        {
                            new ClsValorTabelado("   acréscimo", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado((itemVenda.GetValorAcrescimoPadrao() * itemVenda.Qtd).ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                }
            }
            else
            {
                // The narrow header mirrors the item layout. "Código Descrição" sits on its own
                // line, and the value columns below it are 20/10/10/30/30 wide, which adds up to
                // 100.
                print.AppendLine(imp.Separador('-'));
                print.AppendLine(imp.AlinharEsquerda(@"Código Descrição", 0, false, false, false, false));
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(@"Qtde", 20, HorizontalAlignment.Left),
                    new ClsValorTabelado(@"Un", 10, HorizontalAlignment.Left),
                    new ClsValorTabelado(@"", 10, HorizontalAlignment.Center),
                    new ClsValorTabelado(@"Vl Unit", 30, HorizontalAlignment.Right),
                    new ClsValorTabelado(@"Vl Tot", 30, HorizontalAlignment.Right)
                }, ' ', true, false));

                print.AppendLine(imp.Separador('='));

                foreach (ClsNegociacaoItemVendido itemVenda in pCaixa.ItensVendidos)
                {
                    print.AppendLine(imp.AlinharEsquerda(string.Format("{0} {1}", itemVenda.CodigoItem, itemVenda.Descricao), 0, false, true, false, false));

                    // The empty header column corresponds to the "X" printed between unit and unit
                    // price.
                    print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                    {
                        new ClsValorTabelado(itemVenda.Qtd.ToString(), 20, HorizontalAlignment.Left),
                        new ClsValorTabelado(itemVenda.DescricaoUnidade, 10, HorizontalAlignment.Left),
                        new ClsValorTabelado(@"X", 10, HorizontalAlignment.Center),
                        new ClsValorTabelado((exibirAcrescimoTabelas ? itemVenda.PrecoBrutoMaisAcrescimoUnitario : itemVenda.PrecoBrutoUnitario).ToString("0.00"), 30, HorizontalAlignment.Right),
                        new ClsValorTabelado((exibirAcrescimoTabelas ? itemVenda.PrecoBrutoMaisAcrescimoTotal : itemVenda.PrecoBrutoTotal).ToString("0.00"), 30, HorizontalAlignment.Right)
                    }, ' ', true, false));

                    // The rule matches the wide layout: a discount replaces the surcharge line,
                    // and the surcharge is printed only when it is not already inside the prices.
                    if (itemVenda.DescontoReaisTotal > 0)
                    {
                        print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                        {
                            new ClsValorTabelado("   desconto", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado(itemVenda.DescontoReaisTotal.ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    }
                    else if (!exibirAcrescimoTabelas && itemVenda.GetValorAcrescimoPadrao() > 0)
                    {
                        print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                        {
                            new ClsValorTabelado("   acréscimo", 30, HorizontalAlignment.Left),
                            new ClsValorTabelado((itemVenda.GetValorAcrescimoPadrao() * itemVenda.Qtd).ToString("0.00"), 70, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    }
                }
            }

            print.AppendLine(imp.Separador('-'));

            // The subtotal block appears only when the negotiation itself has a discount or a
            // surcharge. The subtotal is ValorTotalProdutosVendidos, and discount and surcharge
            // each get a line only when above zero.
            if (pCaixa.GetNegociacao().DescontoReais > 0 || pCaixa.GetNegociacao().AcrescimoReais > 0)
            {
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado("Sub Total R$", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado(pCaixa.GetNegociacao().ValorTotalProdutosVendidos.ToString("0.00"), 70, HorizontalAlignment.Right)
                }, ' ', false, false));

                if (pCaixa.GetNegociacao().DescontoReais > 0)
                    print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                    {
                        new ClsValorTabelado("Desconto R$", 30, HorizontalAlignment.Left),
                        new ClsValorTabelado(pCaixa.GetNegociacao().DescontoReais.ToString("0.00"), 70, HorizontalAlignment.Right)
                    }, ' ', false, false));

                if (pCaixa.GetNegociacao().AcrescimoReais > 0)
                    print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                    {
                        new ClsValorTabelado("Acréscimo R$", 30, HorizontalAlignment.Left),
                        new ClsValorTabelado(pCaixa.GetNegociacao().AcrescimoReais.ToString("0.00"), 70, HorizontalAlignment.Right)
                    }, ' ', false, false));
            }

            // The test reads the negotiation's ValorTotalVenda, while the printed figure comes
            // from the register's own ValorTotalVenda.
            if (pCaixa.GetNegociacao().ValorTotalVenda > 0)
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado("TOTAL R$", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado(pCaixa.ValorTotalVenda.ToString("0.00"), 70, HorizontalAlignment.Right)
                }, ' ', false, false));

            // The payment lines come from the summary's Venda-type operation, taken with
            // List.Find.
            ClsCaixaResumo caixaResumo = new ClsCaixaResumo(pCaixa, true, false);
            ClsCaixaResumoOperacao operacaoVenda = caixaResumo.Operacoes.Find(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Venda);

            print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
            {
                new ClsValorTabelado("Forma de Pagamento", 60, HorizontalAlignment.Left),
                new ClsValorTabelado("Valor Pago", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
            }, ' ', false, false));

            foreach (ClsCaixaResumoOperacaoFormaPagamento fp in operacaoVenda.FormasPagamento)
            {
                string formaPg = fp.TipoFormaPagamentoDisplay;

                // Summary types Venda, Devolucao, Recebimento and Pagamento are all printed under
                // the label "Outros". Every other type keeps its display text.
                if (new List<EnumTipoFormaPagamentoCaixaResumo>()
                {
                    EnumTipoFormaPagamentoCaixaResumo.Venda,
                    EnumTipoFormaPagamentoCaixaResumo.Devolucao,
                    EnumTipoFormaPagamentoCaixaResumo.Recebimento,
                    EnumTipoFormaPagamentoCaixaResumo.Pagamento
                }.Contains(fp.TipoFormaPagamento))
                {
                    formaPg = "Outros";
                }

                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(formaPg, 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(fp.Valor.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // A negative sum of the operation's change entries means change was handed out. Only
            // that case prints a line. The "0.00;0.00" format drops the minus sign, so -5 prints
            // as "5.00".
            decimal valorTotalTroco = operacaoVenda.Trocos.Sum(it => it.Valor);

            if (valorTotalTroco < 0)
            {
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado("TROCO R$", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado(valorTotalTroco.ToString("0.00;0.00"), 70, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // The note block, with its own separator, appears only when Obs is not blank.
            if (!string.IsNullOrWhiteSpace(pCaixa.Obs))
            {
                print.AppendLine(imp.Separador('-'));
                print.AppendLine(imp.AlinharEsquerda(string.Format("OBS.: {0}", pCaixa.Obs), 0, true, true, false, false));
            }

            print.AppendLine(imp.Separador('='));

            var mensagemPromocional = ClsConfigMensagemPromocional.Get();
            // The promotional message is optional. It is skipped when the configuration is null or
            // its text is blank.
            if (null != mensagemPromocional && !mensagemPromocional.MensagemPromocional.IsNullOrWhiteSpace())
                print.AppendLine(imp.AlinharEsquerda(mensagemPromocional.MensagemPromocional, 0, true, false, false, false));

            if (pCaixa.GetNegociacao().GetUsuario() != null)
                print.AppendLine(imp.AlinharEsquerda(@"Atendente: " + pCaixa.GetNegociacao().GetUsuario().Nome, 0, true, false, false, false));

            // The service password is printed only for pre-sale registers. The sale code is always
            // printed.
            if (pCaixa.Tipo == TipoCaixa.PreVenda)
                print.AppendLine(imp.AlinharEsquerda(@"Senha: " + pCaixa.GetNegociacao().SenhaAtendimento, 0, false, false, false, false));
            print.AppendLine(imp.AlinharEsquerda(@"Cód. Venda: " + pCaixa.CodVenda, 0, false, false, false, false));

            MontarRodape(imp, print, pCaixa.DataHora);

            imp.ImprimirTexto(print.ToString());
            imp.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a Pix-only receipt listing each Pix payment, any Pix change and a total when
        /// there is more than one figure. With cancelamento, every label gets "Cancelamento " and
        /// the signs are reversed.
        /// </summary>
        public static void ImprimirComprovanteVendaPix(ClsCaixaFull pCaixa, bool pSegundaVia, bool cancelamento = false)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder print = new StringBuilder();

            MontarCabecalhoSimplificado(imp, print);

            print.AppendLine(imp.Separador('='));
            print.AppendLine(imp.AlinharCentro(@"COMPROVANTE PIX " + (pSegundaVia ? @" - SEGUNDA VIA" : @""), 0, true, false, false, false));
            print.AppendLine(imp.AlinharCentro(string.Format("Cód. negociação: {0}", pCaixa.CodVenda), 0, false, false, false, false));

            // A blank line separates the title block from the payment lines.
            print.AppendLine();

            ClsCaixaResumo caixaResumo = new ClsCaixaResumo(pCaixa, true, false);

            // Only Pix-type payment forms at summary level are kept. When FormasPagamento is null,
            // an empty list is used, so the loop and the later Count, Any and Sum calls run on
            // nothing.
            IEnumerable<ClsCaixaResumoFormaPagamento> formasPagamentoPix = caixaResumo.FormasPagamento?
                .Where(it => it.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Pix) ?? new List<ClsCaixaResumoFormaPagamento>();

            foreach (ClsCaixaResumoFormaPagamento FPPix in formasPagamentoPix)
            {
                string FPDescricao = (cancelamento ? "Cancelamento " : "") + FPPix.TipoFormaPagamentoDisplay;

                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado(FPDescricao, 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(string.Format("{0}{1:0.00}", cancelamento ? "-" : "", FPPix.Valor), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // Change counts as Pix change only when the register flags Pix change and has outgoing
            // change. Otherwise it is zero and no change line is printed.
            decimal trocoPix = (pCaixa.IsTrocoPix && pCaixa.TemTrocoSaida) ? pCaixa.ValorTroco : 0;
            if (trocoPix > 0)
            {
                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado((cancelamento ? "Cancelamento " : "") + ClsEnums.ObterDescricao(EnumTipoFormaPagamentoCaixaResumo.Pix) + " (troco)", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado(string.Format("{0}{1:0.00}", cancelamento ? "" : "-", trocoPix), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // && binds tighter than ||, so the total is printed when there are two or more Pix
            // payments, or at least one Pix payment plus Pix change. A single Pix payment without
            // change prints no total.
            if (formasPagamentoPix.Count() > 1 || formasPagamentoPix.Any() && trocoPix > 0)
            {
                // The total is Pix payments minus Pix change. For example, 50.00 − 10.00 = 40.00
                // prints as "40.00", and as "-40.00" when cancelling.
                decimal valorTotalVendaPix = formasPagamentoPix.Sum(it => it.Valor) - trocoPix;
                if (cancelamento)
                    valorTotalVendaPix *= -1;

                print.AppendLine(imp.AlinharValores(new ClsValorTabelado[]
                {
                    new ClsValorTabelado("TOTAL R$", 30, HorizontalAlignment.Left),
                    new ClsValorTabelado(valorTotalVendaPix.ToString("0.00"), 70, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            MontarRodape(imp, print, pCaixa.DataHora);
            // An extra blank line after the footer is included in the printed text.
            print.AppendLine();

            imp.ImprimirTexto(print.ToString());
            imp.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints the QR code through a report viewer for printers driven by the Windows driver.
        /// </summary>
        public static void ImprimirQrCodePixWindows(ClsQrCodePix qrCodePix)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            FrmImpressaoQrCodePix frm = null;
            // The form is created inside the delegate handed to ClsUIThreadUtils.Run, and its
            // report viewer is read afterwards. The delegate must have run by then, or frm is
            // still null.
            FenvoVex.Utils.ClsUIThreadUtils.Run(() =>
            {
                frm = new FrmImpressaoQrCodePix(qrCodePix);
            });

            impressora.ImprimirReport(frm.GetReportViewer());
        }

        /// <summary>
        /// Prints the QR code directly on printers reached by serial, USB or LAN, followed by the
        /// centred payment and value text and a blank separator line.
        /// </summary>
        public static void ImprimirQrCodePixTexto(ClsQrCodePix qrCodePix)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder print = new StringBuilder();

            print.AppendLine(imp.AlinharCentro(qrCodePix.PagamentoDisplay, 0, false, false, false, false));
            print.AppendLine(imp.AlinharCentro(qrCodePix.ValorDisplay, 0, false, false, false, false));
            print.AppendLine(imp.Separador(' '));

            // The QR code is sent to the printer before the text built above, which goes out only
            // in the ImprimirTexto call that follows.
            imp.ImprimirQRCode(qrCodePix.ConteudoQrCode, 4);

            imp.ImprimirTexto(print.ToString());
            imp.AcionarGuilhotina();
        }

        /// <summary>
        /// Dispatches on the configured printer type. When the printer instance is null, the
        /// null-conditional yields null, which falls through to the default case and throws
        /// ExcNFeImpressoaNaoFiscal, as any unlisted type does.
        /// </summary>
        public static void ImprimirQrCodePix(ClsQrCodePix qrCodePix)
        {
            ClsImpressoraNaoFiscal imp = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            switch (imp?.Config.Tipo)
            {
                case EnumTipoImpressora.Serial:
                case EnumTipoImpressora.Usb:
                case EnumTipoImpressora.LAN:
                    ImprimirQrCodePixTexto(qrCodePix);
                    break;

                case EnumTipoImpressora.DriverWindows:
                    ImprimirQrCodePixWindows(qrCodePix);
                    break;

                default:
                    throw new ExcNFeImpressoaNaoFiscal();
            }
        }
    }
}
