/*
 * Builds fixed-width text reports for the fiscal printer's management-report channel:
 * conditional-order slips and their return slips, a list of comanda/mesa transfers, a bill check
 * for one open service, and a list of open services. One more method only returns the text of a
 * card-terminal receipt. Every layout is sized from a single column count, read from the
 * negotiation configuration when the class is first used; the two separator lines are built from
 * that count. Each printing method fills a StringBuilder, most of them starting with MontarTitulo.
 * All five printing methods send their text to ClsImpressoraFiscal as an ExpedicaoMercadoria
 * report.
 */
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.PedidoCondicional;
using JalneRo.Comercial.PedidoCondicional.Retorno;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal
{
    public static class ClsImpressoraFiscalRelatoriosGerenciais
    {
        /// <summary>
        /// Read once, when the type is first used, and never reassigned here, so every layout below
        /// is sized from this value. The worked widths in later comments assume 48 columns as an
        /// example.
        /// </summary>
        private static int NUM_COLUNAS = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
        /// <summary>
        /// Must stay declared after NUM_COLUNAS. Static initializers run in textual order, so
        /// moving these lines above it would build them while the count is still zero, which gives
        /// empty strings.
        /// </summary>
        private static String SEPARADOR_DUPLO = new string('=', NUM_COLUNAS);
        private static String SEPARADOR_SIMPLES = new string('-', NUM_COLUNAS);

        /// <summary>
        /// Prints a conditional-order slip with these parts: the title, the client block, the order
        /// data, a two-column item table, the quantity total, an optional note, and two signature
        /// lines.
        /// </summary>
        public static void ImprimirPedidoCondicional(ClsPedidoCondicionalFull pPedidoCondicional)
        {
            // Loads the full client record so that MontarBlocoCliente can print the document
            // number, name and address.
            ClsClienteFull cliPC = ClsClienteFull.GetByCliente(pPedidoCondicional.Cliente);
            StringBuilder comprovante = new StringBuilder();
            MontarTitulo(ref comprovante, "PEDIDO CONDICIONAL");
            MontarBlocoCliente(ref comprovante, cliPC);

            comprovante.AppendLine(SEPARADOR_SIMPLES);
            comprovante.AppendLine($"Pedido: {pPedidoCondicional.Codigo.ToString()}");
            comprovante.AppendLine($"Vendedor: {pPedidoCondicional.VendedorDisplay}");
            comprovante.AppendLine("Data: " + pPedidoCondicional.DataHora.ToString("dd/MM/yy HH:mm:ss"));
            // The deadline line appears only when the order has one.
            if (pPedidoCondicional.TemDataPrazoAcerto)
                comprovante.AppendLine("Prazo: " + pPedidoCondicional.DataPrazoAcertoDisplay);

            //Itens
            //Definindo nr. colunas
            int ESPACO_ESQ = (70 * NUM_COLUNAS) / 100;
            // ESPACO_DIR takes the remainder so the two columns always add up to the full width.
            // For example, with 48 columns the left column is 70*48/100 = 33 (integer division)
            // and the right column is 15.
            int ESPACO_DIR = NUM_COLUNAS - ESPACO_ESQ;

            // The column heading is enclosed between two single separators. It ends without a line
            // break, because each item row below starts with its own.
            comprovante.Append((SEPARADOR_SIMPLES + "\r\n" + "Codigo Descricao UN".FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left)
            + "Qtd".FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right)) + "\r\n" + SEPARADOR_SIMPLES);

            // Each row starts with AppendLine and ends with no break. This is why the closing text
            // after the loop begins with "\r\n".
            foreach (var itPC in pPedidoCondicional.Itens)
            {
                comprovante.AppendLine();

                // The code, the description without accents and the unit name share the left
                // column; anything past ESPACO_ESQ is cut.
                string codDescProdTamanho = String.Format("{0} {1} {2}",
                                 itPC.CodigoProduto,
                                 itPC.DescricaoProduto.TiraAcentos(),
                                 itPC.DescricaoUnidadeProduto).FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left);
                comprovante.Append(codDescProdTamanho);

                string strQtd = $"{itPC.QtdCondicional.ToString()}".FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right);
                comprovante.Append(strQtd);
            }
            // The 28-character title and the summed quantity fill one line. With 48 columns the
            // total is right-aligned in the remaining 20.
            string tit = "Quantidade total de produtos";
            comprovante.Append("\r\n" + SEPARADOR_SIMPLES + "\r\n" + tit);
            string quantTxt = pPedidoCondicional.Itens.Sum(it => it.QtdCondicional).ToString().FillOrSubstring(NUM_COLUNAS - tit.Length, HorizontalAlignment.Right);
            comprovante.Append(quantTxt);


            comprovante.AppendLine();


            // The note block is skipped when the note is null, empty or only spaces.
            if (!String.IsNullOrWhiteSpace(pPedidoCondicional.Obs))
            {
                comprovante.AppendLine(SEPARADOR_SIMPLES);
                comprovante.AppendLine($"OBS.: {pPedidoCondicional.Obs}");
            }

            comprovante.Append(SEPARADOR_SIMPLES);
            comprovante.AppendLine();
            comprovante.AppendLine();
            // Two runs of underscores, each (NUM_COLUNAS/2)-1 long, are separated by two spaces.
            // With 48 columns that is 23 + 2 + 23 = 48, so the labels below line up under each
            // run.
            comprovante.Append($"{new string('_', (NUM_COLUNAS / 2) - 1)}  {new string('_', (NUM_COLUNAS / 2) - 1)}".FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
            comprovante.AppendLine();
            // Each label is centred in the same 23-column width as its underscore run, with the
            // same two-space gap between them.
            comprovante.Append("Estabelecimento".FillOrSubstring((NUM_COLUNAS / 2) - 1, HorizontalAlignment.Center));
            comprovante.Append("  "); //já considerando o de antes "____" 
            comprovante.Append("Cliente".FillOrSubstring((NUM_COLUNAS / 2) - 1, HorizontalAlignment.Center));
            comprovante.AppendLine();
            comprovante.AppendLine();

            // The assembled text goes to the shared printer instance as an ExpedicaoMercadoria
            // management report.
            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ExpedicaoMercadoria, comprovante.ToString());
        }

        /// <summary>
        /// Prints a return slip for conditional orders. Each returned item also shows the code of
        /// the conditional order it came from, so one slip can cover items from several orders.
        /// </summary>
        public static void ImprimirRetornoPedidoCondicional(ClsRetornoPedidosCondicionaisFull pRetorno)
        {
            // The client block comes from the return's own client, not from the client of each
            // order.
            ClsClienteFull cliRetPedCond = ClsClienteFull.GetByCliente(pRetorno.Cliente);
            StringBuilder comprovante = new StringBuilder();
            MontarTitulo(ref comprovante, "RETORNO PEDIDOS CONDICIONAIS");
            MontarBlocoCliente(ref comprovante, cliRetPedCond);

            //Itens
            //Definindo nr. colunas
            int ESPACO_ESQ = (70 * NUM_COLUNAS) / 100;
            int ESPACO_MEIO = (15 * NUM_COLUNAS) / 100;
            // The three columns take 70%, 15% and the remainder of the width. With 48 columns that
            // gives 33, 7 and 48 - 40 = 8.
            int ESPACO_DIR = NUM_COLUNAS - (ESPACO_ESQ + ESPACO_MEIO);

            comprovante.Append((SEPARADOR_SIMPLES + "\r\n" + "Codigo Descricao UN".FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left)
            + "Pedido".FillOrSubstring(ESPACO_MEIO, HorizontalAlignment.Center)
            + "Qtd".FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right)) + "\r\n" + SEPARADOR_SIMPLES);

            foreach (var itRet in pRetorno.Itens)
            {
                comprovante.AppendLine();

                // Product data is read from the conditional-order item linked to each returned
                // item, not from the returned item itself.
                string codDescProdTamanho = String.Format("{0} {1} {2}",
                                 itRet.GetItemPedidoCondicional().CodigoProduto,
                                 itRet.GetItemPedidoCondicional().DescricaoProduto.TiraAcentos(),
                                 itRet.GetItemPedidoCondicional().DescricaoUnidadeProduto).FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left);
                comprovante.Append(codDescProdTamanho);

                // The middle column shows the Codigo of the owner of the linked conditional-order
                // item.
                string strCod = $"{itRet.GetItemPedidoCondicional().GetOwner().Codigo}".FillOrSubstring(ESPACO_MEIO, HorizontalAlignment.Center);
                comprovante.Append(strCod);
            
                // The quantity printed is the returned quantity, not the quantity originally
                // taken.
                string strQtd = $"{itRet.QtdRetorno.ToString()}".FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right);
                comprovante.Append(strQtd);
            }
            comprovante.Append("\r\n" + SEPARADOR_SIMPLES + "\r\n");
            string tit = "Quantidade de produtos retornados";
            // The title is 33 characters, so with 48 columns the total of returned quantities is
            // right-aligned in the last 15.
            string quantTxt = pRetorno.Itens.Sum(it => it.QtdRetorno).ToString().FillOrSubstring(NUM_COLUNAS - tit.Length, HorizontalAlignment.Right);

            comprovante.Append(tit + quantTxt);

            comprovante.AppendLine();
            comprovante.Append(SEPARADOR_SIMPLES);
            comprovante.AppendLine();
            comprovante.AppendLine();
            // This is the same signature layout as the conditional-order slip: two underscore runs
            // with centred labels beneath them.
            comprovante.Append($"{new string('_', (NUM_COLUNAS / 2) - 1)}  {new string('_', (NUM_COLUNAS / 2) - 1)}".FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
            comprovante.AppendLine();
            comprovante.Append("Estabelecimento".FillOrSubstring((NUM_COLUNAS / 2) - 1, HorizontalAlignment.Center));
            comprovante.Append("  "); //já considerando o de antes "____" 
            comprovante.Append("Cliente".FillOrSubstring((NUM_COLUNAS / 2) - 1, HorizontalAlignment.Center));
            comprovante.AppendLine();
            comprovante.AppendLine();

            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ExpedicaoMercadoria, comprovante.ToString());

        }

        /// <summary>
        /// Lists, for every open service of the configured comanda/mesa kind returned by GetFull,
        /// the items that were transferred into it and not cancelled. When GetFull returns nothing
        /// it throws instead of printing.
        /// </summary>
        public static void ImprimirTransferenciasEntreMesasComandas()
        {
            StringBuilder relTransferenciasItensEntreMesas = new StringBuilder();
            var atendimentos = ClsAtendimentoFull.GetFull(true, null, null, ClsConfigGeral.GetInstancia().ComandaOuMesa, true);

            // The message uses the configured display name, so it reads as comanda or mesa
            // depending on the setting.
            if (atendimentos.Count == 0)
                throw new Exception("Nenhuma " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay + " aberta com itens de transferência.");

            relTransferenciasItensEntreMesas.AppendLine(("TRANSFERÊNCIAS ENTRE " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay.ToUpper() + "S").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));
            relTransferenciasItensEntreMesas.AppendLine(SEPARADOR_SIMPLES);
            relTransferenciasItensEntreMesas.AppendLine(SEPARADOR_SIMPLES);

            foreach (var atendimento in atendimentos)
            {
                relTransferenciasItensEntreMesas.AppendLine((atendimento.ComandaMesaDisplay.ToUpper() + " " + atendimento.NumeroComandaMesaDisplay).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));

                // The fixed 23-character left heading takes its space first. The right heading is
                // right-aligned in the remaining columns, 25 with 48 columns.
                string linhaTitulo = "ORIGEM CODIGO DESCRICAO";
                linhaTitulo += "QTD UN VL UNIT".FillOrSubstring(NUM_COLUNAS - linhaTitulo.Length, HorizontalAlignment.Right);
                relTransferenciasItensEntreMesas.AppendLine(linhaTitulo);

                // A service with no matching items still prints its heading and closing separator.
                var itens = atendimento.Itens.FindAll(it => it.Transferencia != null && !it.Cancelado);

                foreach (var item in itens)
                {
                    // The three fields of each row take 10 columns for the origin, NUM_COLUNAS-25
                    // for code and description, and 15 for the values. With 48 columns that is 10
                    // + 23 + 15 = 48.
                    StringBuilder linhaItem = new StringBuilder();
                    string origemDisplay = ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, false, true);

                    //ORIGEM
                    linhaItem.Append((origemDisplay + " " + item.Transferencia.AtendimentoOrigem.NumeroComandaMesaDisplay).FillOrSubstring(10, HorizontalAlignment.Left));

                    //Código e descrição
                    linhaItem.Append((item.Produto.Codigo + " " + item.Produto.Descricao).FillOrSubstring(NUM_COLUNAS - 10 - 15, HorizontalAlignment.Left));

                    // Quantity and unit are joined with no space, then the unit price follows in
                    // "0.00" format using the current culture's decimal separator. For example, 2,
                    // "UN" and 12.5 become "2UN 12.50" in an invariant-style culture.
                    linhaItem.Append((item.Qtd.ToString() + item.DescricaoUnidadeProduto + " " + item.PrecoLiquidoUnitario.ToString("0.00")).FillOrSubstring(15, HorizontalAlignment.Right));
                    relTransferenciasItensEntreMesas.AppendLine(linhaItem.ToString());
                }
                relTransferenciasItensEntreMesas.AppendLine(SEPARADOR_SIMPLES);
            }

            // Every service goes into one single report.
            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ExpedicaoMercadoria, relTransferenciasItensEntreMesas.ToString());
        }

        /// <summary>
        /// Prints a bill check for one service. It lists each item with its options, discounts and
        /// transfers, then the subtotal, fees, payment discount and total. After printing, it links
        /// the printed document to the service and saves both.
        /// </summary>
        public static void ImprimirConferenciaMesaContaDeCliente(ClsAtendimentoFull pAtendimento)
        {
            if (pAtendimento == null)
                throw new Exception("Atendimento não carregado.");

            StringBuilder comprovante = new StringBuilder();
            MontarTitulo(ref comprovante, "Conferência de " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay);

            // The notice is centred on its own line, right below the title.
            comprovante.AppendLine("AGUARDE A EMISSÃO DO CUPOM FISCAL".FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));

            comprovante.AppendLine(SEPARADOR_SIMPLES);

            // The type and title of the service are centred, followed by its location and note
            // when they are not blank.
            comprovante.AppendLine((pAtendimento.TipoAtendimentoDisplay +
                                    " " +
                                    pAtendimento.TituloDisplay).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));

            if (pAtendimento.LocalizacaoDisplay.NotIsNullOrWhiteSpace())
                comprovante.AppendLine(pAtendimento.LocalizacaoDisplay.FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));

            if (pAtendimento.Obs.NotIsNullOrWhiteSpace())
                comprovante.AppendLine(pAtendimento.Obs.FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));

            comprovante.AppendLine(SEPARADOR_SIMPLES);

            // When an item belongs to a mixed item, the mixed item's cancelled and paid flags are
            // used instead of the item's own.
            bool atendimentoComItensCancelExibirC = pAtendimento.Itens.Any(it => it.ItemMisto?.Cancelado ?? it.Cancelado);
            bool atendimentoComItensPagExibirP = pAtendimento.Itens.Any(it => it.ItemMisto?.PagoTotal ?? it.PagoTotal);
            // When any item will carry a "C " or "P " mark, every unmarked line is indented by the
            // same two spaces so that the descriptions stay aligned.
            string strFinalEspaco = (atendimentoComItensCancelExibirC || atendimentoComItensPagExibirP) ? "  " : "";

            #region LinhaTitulo
            string linhaTitulo = "CODIGO DESCRICAO";
            // The heading "CODIGO DESCRICAO" takes 16 columns. The values heading is right-aligned
            // in the rest, 32 with 48 columns.
            linhaTitulo += "QTD UN VL UNIT VL TOTAL".FillOrSubstring(NUM_COLUNAS - linhaTitulo.Length, HorizontalAlignment.Right);
            comprovante.AppendLine(linhaTitulo);
            comprovante.AppendLine(SEPARADOR_DUPLO);
            #endregion

            // Several items can point to the same mixed item. This list records the mixed items
            // already printed, compared by GetId, so that each one is printed only once.
            List<ClsAtendimentoItemMisto> itensMistoPrints = new List<ClsAtendimentoItemMisto>();

            foreach (var item in pAtendimento.Itens)
            {
                if (item.TemItemMisto)
                {
                    // A cancelled mark takes precedence over a paid mark; with neither, the line
                    // gets the alignment indent.
                    string prefixoMisto = item.ItemMisto.Cancelado ? "C " : item.ItemMisto.PagoTotal ? "P " : strFinalEspaco;
                    if (!itensMistoPrints.Exists(it => it.GetId() == item.ItemMisto.GetId()))
                    {
                        // The mixed item's header line shows its description and total value. Its
                        // products are listed under it without a mark.
                        comprovante.AppendLine((prefixoMisto + item.ItemMisto.Descricao + " (R$ " + item.ItemMisto.ValorTotal.ToString("N2") + ")").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));

                        if (item.ItemMisto.Cancelado)
                            comprovante.AppendLine(strFinalEspaco + " + (Item cancelado)");

                        //É por item que se tem uma transferência
                        if (item.Transferencia != null)
                        {
                            // The transfer line comes from the first item reached for this mixed
                            // item, because later items sharing it are skipped.
                            comprovante.AppendLine((strFinalEspaco + " +" + item.DescricaoTransfDaMesa + " ").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                        }

                        foreach (var produtoItemMisto in item.ItemMisto.ItensDoProdutoMisto)
                        {
                            string ligDesProFormat = " {0} {1} {2} {3}";
                            string codItemAt = produtoItemMisto.CodigoItem;
                            string descProd = produtoItemMisto.Produto.Descricao;
                            string qtdDescProd = produtoItemMisto.Qtd.ToString();
                            string descUnProd = produtoItemMisto.DescricaoUnidadeProduto;
                            string precoUn = produtoItemMisto.PrecoLiquidoUnitario.ToString("N2");
                            string vlrTotal = produtoItemMisto.ValorTotal.ToString("N2");
                            // This is a space-separated string: quantity, unit, unit price and
                            // total, each with a leading space. Its length is computed first so
                            // that the code and description can fill exactly what is left, keeping
                            // the values flush with the right edge.
                            string linhaDescProd = String.Format(ligDesProFormat, qtdDescProd, descUnProd, precoUn, vlrTotal);
                            comprovante.Append((strFinalEspaco + " + " + codItemAt + " " + descProd).FillOrSubstring(NUM_COLUNAS - linhaDescProd.Length, HorizontalAlignment.Left)).AppendLine(linhaDescProd);

                            //Opcionais do ProdutoItemMisto do ItemMisto
                            var opcoesProdutoItemMistoSelecionadas = produtoItemMisto.Opcoes.FindAll(it => it.Selecionado && it.Preco > 0);
                            // Only selected options with a positive price are listed. Here the
                            // unit option price is shown as is, while plain items further down
                            // multiply it by quantity.
                            foreach (var opc in opcoesProdutoItemMistoSelecionadas)
                            {
                                string valLigOpc = "(R$ " + opc.Preco.ToString("N2") + ")";
                                comprovante.AppendLine((strFinalEspaco + "    + " + opc.Descricao + " " + valLigOpc).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                            }

                            // For combos the discount is shown per product. Multi-flavour mixed
                            // items show one discount at the mixed-item level instead.
                            if (produtoItemMisto.ItemMisto.IsCombo)
                            {
                                if (produtoItemMisto.DescontoReaisTotal > 0) //Exibe todos em reais - mais confiável
                                {
                                    comprovante.AppendLine(($"{strFinalEspaco}" +
                                                            $"    - desconto (R$ " +
                                                            $"{produtoItemMisto.DescontoReaisTotal.ToString("N2")})").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                                }
                            }
                            if (produtoItemMisto.Obs.NotIsNullOrWhiteSpace())
                                comprovante.AppendLine((strFinalEspaco + "    " + produtoItemMisto.Obs).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                        }

                        //Os opcionais da MONTAGEM
                        var montagemOpcoesSelecionadas = item.ItemMisto.Opcoes.FindAll(it => it.Selecionado && it.Preco > 0);
                        // Options of the mixed item itself, as opposed to those of its products,
                        // are listed after all the products.
                        foreach (var opc in montagemOpcoesSelecionadas)
                        {
                            string valLigOpc = "(R$ " + opc.Preco.ToString("N2") + ")";
                            comprovante.AppendLine((strFinalEspaco + " + " + opc.Descricao + " " + valLigOpc).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                        }

                        //Só pode ser multisabor a Montagem
                        if (item.ItemMisto.IsMultisabores && item.ItemMisto.DescontoReaisTotal > 0)
                        {
                            comprovante.AppendLine((strFinalEspaco +
                                                $" - desconto (R$ " +
                                                $"{item.ItemMisto.DescontoReaisTotal.ToString("N2")})").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                        }

                        if (item.ItemMisto.Obs.NotIsNullOrWhiteSpace())
                        {
                            comprovante.AppendLine((strFinalEspaco + "    " + item.ItemMisto.Obs).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                        }

                        // The mixed item is recorded only after it is fully printed, so a later
                        // item sharing it skips the whole block.
                        itensMistoPrints.Add(item.ItemMisto);
                    }
                }
                else
                {
                    // Plain items follow the same mark rule as mixed items: "C " first, then "P ",
                    // otherwise the alignment indent.
                    string prefixoItem = item.Cancelado ? "C " : item.PagoTotal ? "P " : strFinalEspaco;
                    // For example, quantity 2, "UN", 10.50 and 21.00 give " 2UN 10.50 21.00",
                    // which is 16 characters. With 48 columns that leaves 32 for the mark, code
                    // and description.
                    string valoresItem = " " + item.Qtd.ToString() + item.DescricaoUnidadeProduto + " " + item.PrecoLiquidoUnitario.ToString("N2") +
                        " " + item.ValorTotal.ToString("N2");
                    comprovante.Append((prefixoItem + item.CodigoItem + " " + item.Produto.Descricao).FillOrSubstring(NUM_COLUNAS - valoresItem.Length, HorizontalAlignment.Left)).AppendLine(valoresItem);

                    if (item.Cancelado)
                        comprovante.AppendLine(strFinalEspaco + " + (Item cancelado)");

                    //É por item que se tem uma transferência
                    if (item.Transferencia != null)
                    { 
                        comprovante.AppendLine((strFinalEspaco + " +" + item.DescricaoTransfDaMesa + " ").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                    }

                    var opcoesSelecionadas = item.Opcoes.FindAll(it => it.Selecionado && it.Preco > 0);
                    foreach (var opc in opcoesSelecionadas)
                    {
                        // The option price is multiplied by the item quantity and formatted
                        // "0.00", without group separators. The other values use "N2".
                        string valLigOpc = "(R$ " + (opc.Preco * item.Qtd).ToString("0.00") + ")";
                        comprovante.AppendLine((strFinalEspaco + " + " + opc.Descricao + " " + valLigOpc).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                    }

                    // The item discount is shown only when it is positive, and it is printed as a
                    // negative-looking line under the item.
                    if (item.DescontoReaisTotal > 0)
                    {
                        comprovante.AppendLine((strFinalEspaco + " - desconto (R$ " + item.DescontoReaisTotal.ToString("N2") + ")").FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                    }

                    if (item.Obs.NotIsNullOrWhiteSpace())
                        comprovante.AppendLine((strFinalEspaco + "    " + item.Obs).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
                }

            }
            // The legend appears only for the marks that were actually used.
            if (atendimentoComItensCancelExibirC || atendimentoComItensPagExibirP)
                comprovante.AppendLine(SEPARADOR_SIMPLES);
            if (atendimentoComItensCancelExibirC)
                comprovante.AppendLine("C: Item Cancelado");
            if (atendimentoComItensPagExibirP)
                comprovante.AppendLine("P: Item Pago");
            comprovante.AppendLine(SEPARADOR_SIMPLES);

            // The subtotal line is shown only when there are fees or a payment discount; otherwise
            // TOTAL alone is enough. When Pagamento is null, the lifted comparison is false.
            if (pAtendimento.Pagamento?.ValorTotalTaxas > 0 || pAtendimento.DescontoReaisPagamento > 0)
            {
                // The subtotal is the service total minus its fees. For example, 110.00 - 10.00
                // prints 100.00.
                string _vlrSubtotal = (pAtendimento.ValorTotal - pAtendimento.ValorTotalTaxas).ToString("N2");
                comprovante.Append(("SUBTOTAL".FillOrSubstring(NUM_COLUNAS - _vlrSubtotal.Length, HorizontalAlignment.Left))).AppendLine(_vlrSubtotal);
            }

            #region Taxas
            // Each fee that is not cancelled and has a positive amount gets its own line, with the
            // amount flush right.
            foreach (var taxa in pAtendimento.Pagamento.Taxas
                .FindAll(it => !it.Cancelado && it.ValorTotalTaxaNoPagamento > 0))
            {
                string _valTaxa = taxa.ValorTotalTaxaNoPagamento.ToString("N2");
                comprovante.Append(("+ " + taxa.NomeTaxa + " R$").FillOrSubstring(NUM_COLUNAS - _valTaxa.Length, HorizontalAlignment.Left))
                    .AppendLine(_valTaxa);
            }
            #endregion

            if (pAtendimento.DescontoReaisPagamento > 0)
            {
                string _desc = pAtendimento.DescontoReaisPagamento.ToString("N2");
                comprovante.Append(("- Desconto R$").FillOrSubstring(NUM_COLUNAS - _desc.Length, HorizontalAlignment.Left))
                    .AppendLine(_desc);
            }

            // The leading space separates the total value from the TOTAL label that fills the rest
            // of the line.
            string _vlrTotalPagamento = (" " + pAtendimento.ValorTotalPagamento.ToString("N2"));
            comprovante.Append(("TOTAL".FillOrSubstring(NUM_COLUNAS - _vlrTotalPagamento.Length, HorizontalAlignment.Left))).AppendLine(_vlrTotalPagamento);

            // The document must be printed first: the code that follows reads
            // UltimoDocumentoAberto to find the report just printed.
            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ExpedicaoMercadoria, comprovante.ToString());

            // The cast assumes the last open document is a ClsECFMovimentacaoDemaisDocumentos; any
            // other type throws InvalidCastException.
            pAtendimento.RelatorioGerencialConferenciaDeMesa = ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos)ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal().UltimoDocumentoAberto);
            // The service is flagged as checked and saved before the printed document's
            // denomination is set to RG and saved through the PostgreSQL connection.
            pAtendimento.ConferenciaImpressa = true;
            pAtendimento.Update(pAtendimento, false, false, null);
            pAtendimento.RelatorioGerencialConferenciaDeMesa.Denominacao = ImpressoraFiscalFramework.ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.RG;
            pAtendimento.RelatorioGerencialConferenciaDeMesa.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        /// <summary>
        /// Prints one line per open service of the configured kind: its title on the left and its
        /// opening date and time on the right. When no service is open it throws a dedicated
        /// exception.
        /// </summary>
        public static void ImprimirMesasContasDeClientesAbertas()
        {
            // "dd/MM/yy HH:mm:ss" is 17 characters, so the fixed 18-column right field leaves one
            // blank before the date. With 48 columns the title gets 30.
            const int ESPACO_DIR = 18;
            int ESPACO_ESQ = NUM_COLUNAS - ESPACO_DIR;

            StringBuilder comprovante = new StringBuilder();
            var atendimentos = ClsAtendimentoFull.GetFull(true, null, null, ClsConfigGeral.GetInstancia().ComandaOuMesa);

            // This exception type lets callers tell "nothing open" apart from other failures.
            if (atendimentos.Count == 0)
                throw new ExcRelMesasAbertasNenhumaMesaAberta("Nenhuma " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay + " aberta.");

            MontarTitulo(ref comprovante, JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false) + " Abertas");
            var linhaTitulo = JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay;
            // The date heading is right-aligned after the configured display name, over the date
            // column.
            linhaTitulo += "DATA ABERTURA".FillOrSubstring(NUM_COLUNAS - linhaTitulo.Length, HorizontalAlignment.Right);
            comprovante.AppendLine(linhaTitulo);
            foreach (var atendimento in atendimentos)
            {
                comprovante.Append(atendimento.TituloDisplay.FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left));
                comprovante.Append(atendimento.DataHoraAbertura.ToString("dd/MM/yy HH:mm:ss").FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right));
                comprovante.AppendLine();
            }
            comprovante.AppendLine(SEPARADOR_SIMPLES);
            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ExpedicaoMercadoria, comprovante.ToString());
        }

        /// <summary>
        /// Writes the common header: a double separator, the title centred across the full width,
        /// and a single separator.
        /// </summary>
        private static void MontarTitulo(ref StringBuilder pComprovante, String pTitulo)
        {
            pComprovante.AppendLine(SEPARADOR_DUPLO);
            pComprovante.AppendLine(pTitulo.FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));
            pComprovante.AppendLine(SEPARADOR_SIMPLES);
        }

        /// <summary>
        /// Writes up to three client lines and skips any field that is blank. A null client writes
        /// nothing.
        /// </summary>
        private static void MontarBlocoCliente(ref StringBuilder pComprovante, INegociacaoCliente pCliente)
        {
            if (pCliente != null)
            {
                if (!String.IsNullOrWhiteSpace(pCliente.CpfCnpj))
                {
                    // These lines end in "\n" alone, unlike the "\r\n" that AppendLine gives
                    // elsewhere in the report.
                    pComprovante.Append("CPF/CNPJ consumidor: " + pCliente.CpfCnpjFormatado + "\n");
                }
                if (!String.IsNullOrWhiteSpace(pCliente.Nome))
                {
                    pComprovante.Append("Nome: " + pCliente.Nome + "\n");
                }
                if (!String.IsNullOrWhiteSpace(pCliente.EnderecoCompleto))
                {
                    pComprovante.Append("Endereco: " + pCliente.EnderecoCompleto + "\n");
                }
            }
        }

        /// <summary>
        /// Returns, without printing, the text of a card-terminal receipt. A non-null cancellation
        /// time turns it into a cancellation receipt, which has a CANCELAMENTO banner and prints
        /// the type and amount on one left-aligned line.
        /// </summary>
        public static String MontarComprovanteTransacaoPOS(decimal valor, int? parcelas, String transacaoTipoCartao, String codigoAutorizacao, EnumBandeiraCartao? bandeiraCartao, String serialPOS, DateTime? dataHoraTransacao = null, DateTime? dataHoraCancelada = null)
        {
            bool isCancelado = dataHoraCancelada != null;
            var empr = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();
            StringBuilder comprovante = new StringBuilder();
            comprovante.AppendLine(empr.RazaoSocial.FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));
            comprovante.AppendLine(empr.cpfCnpjEmpresaDisplay.FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));
            // With 48 columns the two widths are 60*48/100 = 28 and 20.
            int ESPACO_ESQ = (60 * NUM_COLUNAS) / 100;
            int ESPACO_DIR = NUM_COLUNAS - ESPACO_ESQ;

            if (isCancelado)
            {
                comprovante.AppendLine(SEPARADOR_DUPLO);
                comprovante.AppendLine("CANCELAMENTO".FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Center));
            }
            comprovante.AppendLine(SEPARADOR_SIMPLES);
            // The amount is rounded to 2 places with decimal.Round's default to-even rule and
            // formatted as currency in the current culture. For example, 10.005 becomes 10.00.
            if (isCancelado)
                comprovante.AppendLine((transacaoTipoCartao + " " + string.Format("{0:C}", decimal.Round(valor, 2))).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
            else
            {
                // On a sale receipt, the card type is left-aligned in the wider column and the
                // amount is right-aligned in the narrower one.
                comprovante.Append(transacaoTipoCartao.
                FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Left));
                comprovante.Append((string.Format("{0:C}", decimal.Round(valor, 2))).
                FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Right));
                comprovante.AppendLine();
            }
            // The instalment line needs a positive number of instalments (a null count compares as
            // false) and a card type of CREDITO or VOUCHER in any case. For example, 100 in 3
            // instalments prints "3x" with 33.33, since 33.333 is rounded to 2 places.
            if ((parcelas > 0) &&
                 (transacaoTipoCartao.ToUpper().Equals("CREDITO", StringComparison.CurrentCultureIgnoreCase) || transacaoTipoCartao.ToUpper().Equals("VOUCHER", StringComparison.CurrentCultureIgnoreCase)))
            {
                comprovante.AppendLine(String.Format("{0}x {1}", parcelas, string.Format("{0:C}", decimal.Round((valor / parcelas.Value), 2))).FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
            }
            // Cancellation receipts skip this separator, so the authorization line follows
            // directly.
            if (!isCancelado)
                comprovante.AppendLine(SEPARADOR_SIMPLES);
            // On this line the authorization code takes ESPACO_DIR, 20 with 48 columns, and the
            // right-aligned card brand takes ESPACO_ESQ, 28. A null brand prints an empty field.
            comprovante.Append(("AUT " + codigoAutorizacao).
            FillOrSubstring(ESPACO_DIR, HorizontalAlignment.Left));
            comprovante.Append(((bandeiraCartao.HasValue ? bandeiraCartao.GetValueOrDefault().GetDescription() : "")).
            FillOrSubstring(ESPACO_ESQ, HorizontalAlignment.Right));
            comprovante.AppendLine();
            // A cancellation receipt shows the cancellation time, otherwise the transaction time.
            // If the chosen time is null, only the label is printed.
            comprovante.AppendLine(("Data/Hora " + (isCancelado ? dataHoraCancelada?.ToString("dd/MM/yy HH:mm:ss") : dataHoraTransacao?.ToString("dd/MM/yy HH:mm:ss")))
            .FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));
            comprovante.AppendLine(("ID " + serialPOS).
            FillOrSubstring(NUM_COLUNAS, HorizontalAlignment.Left));


            // The caller decides what to do with the text; nothing is sent to the printer here.
            return comprovante.ToString();
        }
    }
}
