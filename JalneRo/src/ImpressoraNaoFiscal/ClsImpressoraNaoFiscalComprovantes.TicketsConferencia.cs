/*
 * Builds plain-text receipts for a non-fiscal printer and prints them. The five receipts are a
 * conditional-order return, a ticket listing a negotiation's items, one slip per sold unit, a
 * report of items moved between comandas or mesas, and a delivery check slip. Each method gets a
 * printer, appends formatted lines to a StringBuilder using the printer's alignment and separator
 * helpers, and then sends the whole text with ImprimirTexto before cutting with AcionarGuilhotina.
 * Three methods wrap the body in the partial class's MontarCabecalho and MontarRodape, and the
 * item ticket uses only the footer. Item tables switch between a one-line row and a two-line row
 * by comparing printer width with NUMERO_COLUNAS_COMPROVANTE_NORMAL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.EntregaEfetiva;
using JalneRo.Comercial.Negociacao.EntregaEfetivaItem;
using JalneRo.Comercial.PedidoCondicional.Retorno;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.NFe;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Prints the return of items from conditional orders, marked as a second copy when
        /// pSegundaVia is true, and ends with signature lines for the establishment and the client.
        /// </summary>
        public static void ImprimirRetornoPedidoCondicional(ClsRetornoPedidosCondicionaisFull pRetornoPedidoCondicional, bool pSegundaVia)
        {
            // Uses the shared printer instance, so layout widths come from its configuration.
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
            StringBuilder cupom = new StringBuilder();

            MontarCabecalho(impressora, cupom);

            cupom.AppendLine(impressora.Separador('='));
            cupom.AppendLine(impressora.AlinharCentro("RETORNO PEDIDOS CONDICIONAIS" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true, false, false, false));

            // The client block is optional; a return with no client goes straight from the title
            // to the date.
            if (pRetornoPedidoCondicional.Cliente != null)
            {
                // Loads the full client record from the return's client before building the client
                // block.
                ClsClienteFull cliente = ClsClienteFull.GetByCliente(pRetornoPedidoCondicional.Cliente);
                MontarBlocoCliente(impressora, cupom, false, null, cliente);
            }

            cupom.AppendLine(impressora.Separador('-'));
            cupom.AppendLine(impressora.AlinharEsquerda("Data: " + pRetornoPedidoCondicional.DataHora.ToString("dd/MM/yy HH:mm:ss"), 0, false, false, false, false));
            // Printers wider than the normal receipt fit code, unit, order and quantity on one
            // row. Narrower printers use two rows per item: the code and description, then the
            // unit, order and quantity.
            if (impressora.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                cupom.AppendLine(impressora.Separador('-'));
                // The column widths in each AlinharValores row add up to 100, here 60+10+15+15,
                // and the data rows below repeat the same widths so values line up under the
                // headers.
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Código Descrição", 60, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("UN", 10, HorizontalAlignment.Center),
                                                                   new ClsValorTabelado("Pedido", 15, HorizontalAlignment.Center),
                                                                   new ClsValorTabelado("Qtd", 15, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('='));
                foreach (ClsRetornoPedidosCondicionaisItem retornoItem in pRetornoPedidoCondicional.Itens)
                {
                    // The order column shows the Codigo of the owner of the conditional-order
                    // item, which is the order that item came from.
                    cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado($"{retornoItem.GetItemPedidoCondicional().CodigoProduto} {retornoItem.GetItemPedidoCondicional().DescricaoProduto}", 60, HorizontalAlignment.Left),
                                                                       new ClsValorTabelado(retornoItem.GetItemPedidoCondicional().DescricaoUnidadeProduto, 10, HorizontalAlignment.Center),
                                                                       new ClsValorTabelado(retornoItem.GetItemPedidoCondicional().GetOwner().Codigo.ToString(), 15, HorizontalAlignment.Center),
                                                                       new ClsValorTabelado(retornoItem.QtdRetorno.ToString(), 15, HorizontalAlignment.Right) }, ' ', true, false));
                }
            }
            else
            {
                cupom.AppendLine(impressora.Separador('-'));
                cupom.AppendLine(impressora.AlinharEsquerda("Código Descrição", 0, false, false, false, false));
                // The narrow layout moves the description to its own line, so this row splits only
                // unit, order and quantity as 25+45+30.
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("UN", 25, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Pedido", 45, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Qtd", 30, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('='));
                foreach (ClsRetornoPedidosCondicionaisItem retornoItem in pRetornoPedidoCondicional.Itens)
                {
                    cupom.AppendLine(impressora.AlinharEsquerda($"{retornoItem.GetItemPedidoCondicional().CodigoProduto} {retornoItem.GetItemPedidoCondicional().DescricaoProduto}", 0, false, true));
                    cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado(retornoItem.GetItemPedidoCondicional().DescricaoUnidadeProduto, 25, HorizontalAlignment.Left),
                                                                       new ClsValorTabelado(retornoItem.GetItemPedidoCondicional().GetOwner().Codigo.ToString().ToString(), 45, HorizontalAlignment.Left),
                                                                       new ClsValorTabelado(retornoItem.QtdRetorno.ToString(), 30, HorizontalAlignment.Right) }, ' ', true, false));
                }
            }
            cupom.AppendLine(impressora.Separador('-'));
            // The total sums QtdRetorno over all items. With three items returning 1, 2 and 4 it
            // prints 7, and an empty list prints 0.
            cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Qtd de produtos ", 70, HorizontalAlignment.Left),
                                                               new ClsValorTabelado(pRetornoPedidoCondicional.Itens.Sum(it => it.QtdRetorno).ToString(), 30, HorizontalAlignment.Right) }, ' ', false, false));
            cupom.AppendLine(impressora.Separador('='));

            // The two blank lines leave room to sign above the underscore lines.
            cupom.AppendLine();
            cupom.AppendLine();

            // Two underscore separators side by side form the signature lines, and the next row
            // centres the captions under each half.
            cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado(impressora.Separador('_'), 50, HorizontalAlignment.Center),
                                                               new ClsValorTabelado(impressora.Separador('_'), 50, HorizontalAlignment.Center) }, ' ', true, false));
            cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Estabelecimento", 50, HorizontalAlignment.Center),
                                                               new ClsValorTabelado("Cliente", 50, HorizontalAlignment.Center) }, ' ', true, false));
            cupom.AppendLine();

            MontarRodape(impressora, cupom);

            // All content is sent in one print call, and the cut only follows it so the whole
            // receipt comes out on one slip.
            impressora.ImprimirTexto(cupom.ToString());

            impressora.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a ticket for a negotiation listing each sold item with its unit and quantity. It
        /// has the footer but not the header.
        /// </summary>
        public static void ImprimirTicketComItens(ClsNegociacaoFull pNegociacao)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;

            StringBuilder cupom = new StringBuilder();

            // The first line shows the service password, which is the identifier printed on the
            // ticket.
            cupom.AppendLine(impressora.AlinharEsquerda("TICKET: " + pNegociacao.SenhaAtendimento, 0, false, false, false, false));
            if (pNegociacao.Cliente != null)
                cupom.AppendLine(impressora.AlinharEsquerda("Cliente: " + pNegociacao.ClienteParticipanteDisplay, 0, true, false, false, false));
            // The printed time is the moment of printing, not a time stored on the negotiation.
            cupom.AppendLine(impressora.AlinharEsquerda("Impresso em: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"), 0, false, false, false, false));
            cupom.AppendLine(impressora.AlinharEsquerda("Vendedor: " + pNegociacao.NomeVendedor, 0, false, false, false, false));
            if (impressora.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                cupom.AppendLine(impressora.Separador('-'));
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Código Descrição", 80, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Un Qtd", 20, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('-'));
                foreach (var itemVendido in pNegociacao.ItensVendidos)
                {
                    var codigoDescricao = $"{itemVendido.CodigoItem} {itemVendido.Descricao}";
                    var unidadeQtd = $"{itemVendido.DescricaoUnidade} {itemVendido.Qtd}";

                    // Each row pads the code and description to the condensed width minus the
                    // unit/quantity text and one space, then appends that text condensed. With 64
                    // condensed columns and "UN 2" (4 characters), the description gets 59 columns
                    // and " UN 2" takes the last 5, filling 64.
                    cupom.AppendLine($"{impressora.AlinharEsquerda(codigoDescricao, impressora.GetLargutaTextoCondensado()  - unidadeQtd.Length - 1, false, true)}{impressora.GetTextoCondensado(" " + unidadeQtd)}");
                }
            }
            else
            {
                cupom.AppendLine(impressora.Separador('-'));
                // The narrow layout prints the description on its own line and then a row split
                // 50/50 between unit and quantity.
                cupom.AppendLine(impressora.AlinharEsquerda("Código Descrição", 0, false, true));
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Un", 50, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Qtd", 50, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('-'));
                foreach (var itemVendido in pNegociacao.ItensVendidos)
                {
                    cupom.AppendLine(impressora.AlinharEsquerda($"{itemVendido.CodigoItem} {itemVendido.DescricaoItem}", 0, false, true));
                    cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado(itemVendido.DescricaoUnidade, 50, HorizontalAlignment.Left),
                                                                       new ClsValorTabelado(itemVendido.Qtd.ToString(), 50, HorizontalAlignment.Right) }, ' ', true, false));
                }
            }
            MontarRodape(impressora, cupom);

            impressora.ImprimirTexto(cupom.ToString());

            impressora.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints one small ticket per unit sold at the cash register, each cut separately. The
        /// impressora parameter lets the caller supply a printer; otherwise one is built from
        /// configuration.
        /// </summary>
        public static void ImprimirTicketProdutos(ClsCaixaFull pCaixa, ClsImpressoraNaoFiscal impressora = null)
        {
            if (impressora == null)
            {
                // The fallback printer takes its column count and printer name from the
                // negotiation configuration (the ticket-product printer passed as both name
                // arguments), and its spooler width and font size from the general config.
                ClsConfigImpressoraWindows configImpressoraWindows = new ClsConfigImpressoraWindows(ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal, ClsConfigNegociacao.GetInstancia().ImpressoraTicketProduto, ClsConfigNegociacao.GetInstancia().ImpressoraTicketProduto, ClsConfig.GetConfigInk().LarguraImpressaoSpooler, ClsConfig.GetConfigInk().ImpressoraNaoFiscalTamanhoFonte);
                impressora = ClsImpressoraNaoFiscalFrameworkInk.CarregaImpressoraNaoFiscalByPontoImpressao(configImpressoraWindows);
            }

            var sb = new StringBuilder();
            foreach (var itemVendido in pCaixa.ItensVendidos)
            {
                // The loop runs while i is below Qtd, so a quantity of 3 prints three identical
                // tickets and a quantity of zero prints none.
                for (var i = 0; i < itemVendido.Qtd; i++)
                {
                    sb.AppendLine(impressora.AlinharCentro("TICKET " + ClsDadosEmpresa.GetInstancia().NomeFantasia, 0, false, false, false, false));
                    sb.AppendLine(impressora.AlinharEsquerda(itemVendido.DescricaoItem, 0, false, false, false, false));
                    sb.AppendLine(impressora.AlinharEsquerda("Data/Hora: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"), 0, false, true, false, false));
                    // Each ticket is printed and cut on its own, which gives separate slips
                    // instead of one long strip.
                    impressora.ImprimirTexto(sb.ToString());
                    impressora.AcionarGuilhotina();
                    // Clearing the builder keeps the next ticket from repeating the previous
                    // ticket's lines.
                    sb.Clear();
                }
            }
        }

        /// <summary>
        /// Prints a report of items transferred into each open comanda or mesa, grouped by
        /// destination and showing the origin of each item. It throws when the query returns no
        /// attendances.
        /// </summary>
        public static void ImprimirTransferenciaMesa()
        {
            // The query uses the configured comanda-or-mesa mode, so the report covers only that
            // kind of attendance.
            List<ClsAtendimentoFull> atendimentos = ClsAtendimentoFull.GetFull(true, null, null, ClsConfigGeral.GetInstancia().ComandaOuMesa, true, null, null, null, false, false, false, null, null, false, true);
            if (atendimentos.Count == 0)
                throw new Exception("Nenhuma " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay + " aberta com itens de transferência.");

            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
            StringBuilder cupom = new StringBuilder();

            MontarCabecalho(impressora, cupom);

            cupom.AppendLine(impressora.Separador('='));
            // The title adds an "S" to the upper-cased display name to make it plural.
            cupom.AppendLine(impressora.AlinharCentro("TRANSFERÊNCIAS ENTRE " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay.ToUpper() + "S", 0, false, false, false, false));
            cupom.AppendLine(impressora.Separador('-'));
            foreach (ClsAtendimentoFull comanda in atendimentos)
            {
                cupom.AppendLine(impressora.AlinharCentro(comanda.ComandaMesaDisplay.ToUpper() + " " + comanda.NumeroComandaMesaDisplay, 0, false, false, false, false));
                var header = "ORIGEM CODIGO DESCRICAO";
                // The right part of the header is right-aligned in the width left after the
                // 23-character left part, so the header spans the full line. On a 48-column
                // printer the right text gets 25 columns.
                header += impressora.AlinharDireita("QTD UN VL UNIT", impressora.Config.Largura - header.Length);
                cupom.AppendLine(header);
                // Only items that carry a transfer record and are not cancelled are listed. An
                // attendance with none of these still prints its title and header.
                foreach (ClsAtendimentoItem itemTransferencia in comanda.Itens.FindAll(it => (it.Transferencia != null) && (!it.Cancelado)))
                {
                    StringBuilder linha = new StringBuilder();
                    string comandaOuMesaDisplayComprovante = ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, false, true);
                    // Each row has three fixed segments: 10 columns for origin, Largura-25 for
                    // code and description, and 15 for quantity, unit and price. On 48 columns
                    // that is 10+23+15.
                    linha.Append(impressora.AlinharEsquerda(comandaOuMesaDisplayComprovante + " " + itemTransferencia.Transferencia.AtendimentoOrigem.NumeroComandaMesaDisplay, 10, false, false, false, false));
                    linha.Append(impressora.AlinharEsquerda(itemTransferencia.Produto.Codigo + " " + itemTransferencia.Produto.Descricao, impressora.Config.Largura - 10 - 15, false, false, false, false));
                    // The quantity and unit are joined with no space between them, and the unit
                    // price is formatted with two decimals.
                    linha.Append(impressora.AlinharDireita($" {itemTransferencia.Qtd}{itemTransferencia.DescricaoUnidadeProduto} {itemTransferencia.PrecoLiquidoUnitario:0.00}", 15));
                    cupom.AppendLine(linha.ToString());
                }
                cupom.AppendLine(impressora.Separador('-'));
            }

            MontarRodape(impressora, cupom);

            impressora.ImprimirTexto(cupom.ToString());

            impressora.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a check slip for an effective delivery, with the client, the NF-e access key when
        /// the note is authorized, and the delivered items with their quantities.
        /// </summary>
        public static void ImprimirConferenciaEntregaEfetiva(ClsEntregaEfetiva entregaEfetiva)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;

            StringBuilder cupom = new StringBuilder();

            MontarCabecalho(impressora, cupom);

            cupom.AppendLine(impressora.Separador('='));
            cupom.AppendLine(impressora.AlinharCentro("ENTREGA EFETIVA", 0, true, false, false, false));
            cupom.AppendLine(impressora.Separador('-'));
            // The delivery date uses the default ToString format, not the fixed pattern the other
            // receipts use.
            cupom.AppendLine(impressora.AlinharEsquerda("Entrega efetuada em: " + entregaEfetiva.Data.ToString(), 0, false, false, false, false));
            MontarBlocoCliente(impressora, cupom, false, null, ClsClienteFull.GetByCliente(entregaEfetiva.Cliente));
            // A null or zero IdNFe means no linked note, so no lookup is made.
            if (entregaEfetiva.IdNFe != null && entregaEfetiva.IdNFe != 0)
            {
                ClsNFe nfe = ClsNFe.Get(null, entregaEfetiva.IdNFe.Value);
                // The access key is printed only for an authorized note; a note in any other
                // situation adds nothing.
                if (nfe.Situacao == SituacaoNFe.Autorizada)
                {
                    cupom.AppendLine(impressora.Separador('-'));
                    cupom.AppendLine(impressora.AlinharEsquerda("Chave de acesso NF-e: " + nfe.ChaveAcesso, 0, false, false, false, false));
                }
            }

            if (impressora.Config.Largura > NUMERO_COLUNAS_COMPROVANTE_NORMAL)
            {
                cupom.AppendLine(impressora.Separador('-'));
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Código Descrição", 80, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Un Qtd", 20, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('-'));
                foreach (var itensEntrega in entregaEfetiva.ItensEntrega)
                {
                    var codigoDescricao = $"{itensEntrega.ProdutoCodigoDisplay} {itensEntrega.ProdutoDisplay}";
                    var unidadeQtd = $"{itensEntrega.Produto.DescricaoUnidade} {itensEntrega.QtdEntregue}";
                    // The description width leaves room for the unit/quantity text plus its
                    // leading space, as in the item ticket layout.
                    var larguraDisponivelString1 = impressora.GetLargutaTextoCondensado() - unidadeQtd.Length - 1;
                    // Long descriptions are split into parts of at most that width, so they wrap
                    // instead of being cut.
                    var stringPartes = codigoDescricao.SplitInParts(larguraDisponivelString1);
                    for (var i = 0; i < stringPartes.Count(); i++)
                    {
                        // Only the last part carries the unit and quantity; earlier parts end in
                        // blanks of the same length. If the split gives three parts, the first two
                        // lines end in spaces and the third shows, for example, " UN 5".
                        cupom.AppendLine($"{impressora.AlinharEsquerda(stringPartes.ElementAt(i), larguraDisponivelString1, false, true)}{impressora.GetTextoCondensado(i + 1 == stringPartes.Count() ? " " + unidadeQtd: new string(' ', unidadeQtd.Length))}");
                    }
                }
            }
            else
            {
                cupom.AppendLine(impressora.Separador('-'));
                cupom.AppendLine(impressora.AlinharEsquerda("Código Descrição", 0, false, false, false, false));
                cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado("Un", 50, HorizontalAlignment.Left),
                                                                   new ClsValorTabelado("Qtd", 50, HorizontalAlignment.Right) }, ' ', true, false));
                cupom.AppendLine(impressora.Separador('='));
                foreach (var itensEntrega in entregaEfetiva.ItensEntrega)
                {
                    cupom.AppendLine(impressora.AlinharEsquerda($"{itensEntrega.ProdutoCodigoDisplay} {itensEntrega.ProdutoDisplay}", 0, true, true));
                    // The narrow layout gives each item two rows: the code and description, then
                    // the unit and delivered quantity split 50/50.
                    cupom.AppendLine(impressora.AlinharValores(new[] { new ClsValorTabelado(itensEntrega.Produto.Unidade.Descricao, 50, HorizontalAlignment.Left),
                                                                       new ClsValorTabelado(itensEntrega.QtdEntregue.ToString(), 50, HorizontalAlignment.Right) }, ' ', true, false));
                }
            }

            MontarRodape(impressora, cupom);

            impressora.ImprimirTexto(cupom.ToString());

            // The cut is made after the last print call, ending the delivery slip.
            impressora.AcionarGuilhotina();
        }
    }
}
