/*
 * Builds and prints a service-order receipt on a non-fiscal printer. All text is collected in one
 * StringBuilder in this order: the shared header, an optional client block, code and date, a table
 * of items per equipment, totals, optional notes, signature lines and the shared footer. Only then
 * is it sent in a single ImprimirTexto call, followed by the cut. Item rows and signatures use a
 * one-line layout when the printer's condensed width exceeds NUMERO_COLUNAS_COMPROVANTE_NORMAL,
 * and a stacked layout otherwise.
 */
using FenvoVex;
using ZalteLix.ImpressoraNaoFiscal;
using System;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Comercial.OS;
using System.Text;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        #region EVENTOS
        /// <summary>
        /// Reads codes, dates, totals, notes and each equipment's services and products from pOS.
        /// Nothing is printed until the whole text is built.
        /// </summary>
        public static void ImprimirOS(ClsOSFull pOS)
        {
            // Takes the printer from the shared instance, so its alignment and width settings
            // drive every line below.
            ClsImpressoraNaoFiscal wImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
            StringBuilder wTextoSB = new StringBuilder();

            MontarCabecalho(wImpressoraNaoFiscal, wTextoSB);

            wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('='));
            wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro("ORDEM DE SERVIÇO"));

            // The client block is added only when the order has a client. GetClienteFull supplies
            // the data it prints.
            if (pOS.Cliente != null)
            {
                MontarBlocoCliente(wImpressoraNaoFiscal, wTextoSB, false, null, pOS.GetClienteFull());
            }
            wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('-'));
            wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"OS: {pOS.Codigo}"));
            wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"Data: {pOS.DataAtendimentoString}"));

            foreach (var equipamento in pOS.EquipamentosItens)
            {
                wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('='));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro(equipamento.EquipamentoIdentificador, pTextoNegrito: true));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('-'));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"Reclamado: {equipamento.ProblemaReclamado}", pTextoNegrito: true));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"Constatado: {equipamento.ProblemaConstatado}", pTextoNegrito: true));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('-'));

                // Merges services and products into one list and groups rows by code, description,
                // unit and unit price, summing Qtd and ValorTotal. For example, two rows with the
                // same code and unit price 10.00, quantities 1 and 2 and totals 10.00 and 20.00,
                // print as one row with Qtd 3 and total 30.00. A different unit price keeps the
                // rows separate. Services take their quantity from GetQtd(), products from Qtd.
                var produtosOrdenados = equipamento.Servicos
                    .Select(it => new { it.Codigo, it.Descricao, it.Unidade, Qtd = it.GetQtd(), it.ValorUnitario, it.ValorTotal })
                    .Concat(equipamento.Produtos.Select(it => new { it.Codigo, it.Descricao, it.Unidade, Qtd = it.Qtd, it.ValorUnitario, it.ValorTotal }))
                    .GroupBy(it => new { it.Codigo, it.Descricao, it.Unidade, it.ValorUnitario }).Select(servico => new { servico.Key.Codigo, servico.Key.Descricao, UN = servico.Key.Unidade, Qtd = servico.Sum(x => x.Qtd), servico.Key.ValorUnitario, ValorTotal = servico.Sum(x => x.ValorTotal) }).ToList();

                // The wide layout fits each item on one line. The left text is padded to the
                // condensed width minus the right text's length minus 1, and the right text is
                // printed condensed with a leading space. For example, at a condensed width of 64
                // the 26-character heading on the right leaves 37 columns for the left side, and
                // 37 + 1 + 26 = 64.
                if (wImpressoraNaoFiscal.GetLargutaTextoCondensado() > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
                {
                    string wTituloEsquerda = "Código Descrição";
                    string wTituloDireita = "Qtde Un  Vlr Unit  Vlr Tot";

                    wTextoSB.AppendLine(
                        $"{wImpressoraNaoFiscal.AlinharEsquerda(wTituloEsquerda, wImpressoraNaoFiscal.GetLargutaTextoCondensado() - wTituloDireita.Length - 1)}{wImpressoraNaoFiscal.GetTextoCondensado($" {wTituloDireita}")}"
                    );
                    wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('='));

                    foreach (var produto in produtosOrdenados)
                    {
                        // The right-hand text changes length with each row's numbers, so the left
                        // width is recomputed for every item rather than reused from the heading.
                        wTituloEsquerda = $"{produto.Codigo} {produto.Descricao}";
                        wTituloDireita = $"{produto.Qtd.ToString()} {produto.UN} {produto.ValorUnitario.ToString("0.00")} {produto.ValorTotal.ToString("0.00")}";
                        wTextoSB.AppendLine(
                            $"{wImpressoraNaoFiscal.AlinharEsquerda(wTituloEsquerda, wImpressoraNaoFiscal.GetLargutaTextoCondensado() - wTituloDireita.Length - 1)}{wImpressoraNaoFiscal.GetTextoCondensado($" {wTituloDireita}")}"
                        );
                    }
                }
                else
                {
                    // The narrow layout uses two lines per item: code and description, then
                    // quantity, unit, an "X", unit price and total in fixed columns. The heading
                    // uses the same column widths as the rows so they line up.
                    wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"Código Descrição"));
                    wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                    new ClsValorTabelado("Qtde", 20, HorizontalAlignment.Left),
                    new ClsValorTabelado("Un", 17, HorizontalAlignment.Left),
                    new ClsValorTabelado("", 5, HorizontalAlignment.Center),
                    new ClsValorTabelado("Vl Unit", 28, HorizontalAlignment.Right),
                    new ClsValorTabelado("Vl Tot", 30, HorizontalAlignment.Right)
                    }, ' ', true, false));

                    wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('='));
                    foreach (var produto in produtosOrdenados)
                    {
                        wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"{produto.Codigo} {produto.Descricao}"));
                        wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                        new ClsValorTabelado(produto.Qtd.ToString(), 20, HorizontalAlignment.Left),
                        new ClsValorTabelado(produto.UN, 17, HorizontalAlignment.Left),
                        new ClsValorTabelado("X", 5, HorizontalAlignment.Center),
                        new ClsValorTabelado($"{produto.ValorUnitario.ToString("0.00")}", 28, HorizontalAlignment.Right),
                        new ClsValorTabelado($"{produto.ValorTotal.ToString("0.00")}", 30, HorizontalAlignment.Right)
                        }, ' ', true, false));
                    }
                }
            }

            wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('-'));

            // Subtotal and adjustment lines appear only when the adjustment is nonzero. The label
            // comes from comparing totals: subtotal 100.00 with total 90.00 gives "Desconto R$",
            // and total 110.00 gives "Acréscimo R$". ValorDescontoAcrescimo is printed as it is
            // stored.
            if (pOS.ValorDescontoAcrescimo != 0)
            {
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                    new ClsValorTabelado($"Subtotal R$", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pOS.ValorTotalServicosProdutos.ToString("0.00")}", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));

                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                    new ClsValorTabelado($"{(pOS.ValorTotal < pOS.ValorTotalServicosProdutos ? "Desconto R$" : "Acréscimo R$")}", 60, HorizontalAlignment.Left),
                    new ClsValorTabelado($"{pOS.ValorDescontoAcrescimo.ToString("0.00")}", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
                }, ' ', false, false));
            }

            // The total line is printed in every case, with or without an adjustment.
            wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                new ClsValorTabelado($"TOTAL R$", 60, HorizontalAlignment.Left),
                new ClsValorTabelado($"{pOS.ValorTotal.ToString("0.00")}", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)
            }, ' ', false, false));

            // Notes are printed only when they hold visible text. A null, empty or whitespace-only
            // Obs adds neither the separator nor the line.
            if (!string.IsNullOrWhiteSpace(pOS.Obs))
            {
                wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('-'));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharEsquerda($"OBS.: {pOS.Obs}", pTextoNegrito: true));
            }

            wTextoSB.AppendLine(wImpressoraNaoFiscal.Separador('='));

            // On wide printers, both signature lines sit side by side in two equal columns. Narrow
            // printers stack them, with two blank lines above each to leave room to sign.
            if (wImpressoraNaoFiscal.GetLargutaTextoCondensado() > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                wTextoSB.AppendLine();
                wTextoSB.AppendLine();
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                new ClsValorTabelado("___________________________", 50, HorizontalAlignment.Center),
                new ClsValorTabelado("___________________________", 50, HorizontalAlignment.Center)
                }, ' ', true, false));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharValores(new[] {
                    new ClsValorTabelado("Estabelecimento", 50, HorizontalAlignment.Center),
                    new ClsValorTabelado("Cliente", 50, HorizontalAlignment.Center)
                    }, ' ', true, false));
            }
            else
            {
                wTextoSB.AppendLine();
                wTextoSB.AppendLine();
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro("___________________________"));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro("Estabelecimento", 0, false, true));
                wTextoSB.AppendLine();
                wTextoSB.AppendLine();
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro("___________________________"));
                wTextoSB.AppendLine(wImpressoraNaoFiscal.AlinharCentro("Cliente", 0, false, true));
            }
            wTextoSB.AppendLine();

            // The footer is built with a null date.
            MontarRodape(wImpressoraNaoFiscal, wTextoSB, default(DateTime?));

            // Sends the whole receipt at once, then cuts the paper.
            wImpressoraNaoFiscal.ImprimirTexto(wTextoSB.ToString());

            wImpressoraNaoFiscal.AcionarGuilhotina();
        }

        #endregion
    }
}
