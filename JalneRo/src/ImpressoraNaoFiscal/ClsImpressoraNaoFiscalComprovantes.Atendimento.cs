/*
 * Builds the text of non-fiscal service receipts (a service ticket, a delivery slip, a table or
 * tab check, and kitchen order slips split by print point) and sends them to a receipt printer.
 * Each text is built in a StringBuilder through the printer object's alignment and separator
 * helpers, so line width and bold or wrapping come from the printer instance passed in. Footer,
 * item and value blocks come from other members of this partial class. The Imprimir methods print
 * and then cut. The public Montar methods only return text for the caller to print. Order slips
 * also mark their items as printed.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Administrativo.Usuario;
using Npgsql;
using FenvoVex.Extensions;
using ZalteLix.ImpressoraNaoFiscal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Prints the ticket on the default printer instance and then cuts. The text is printed in
        /// full before the cutter runs, so the ticket leaves as one separate strip.
        /// </summary>
        public static void ImprimirTicketAtendimento(ClsAtendimento pAtendimento, bool pSegundaVia)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            impressora.ImprimirTexto(MontarTicketAtendimento(impressora, pAtendimento, pSegundaVia));
            impressora.AcionarGuilhotina();
        }

        /// <summary>
        /// Text of the service ticket (first copy) for printing by the configured receipt; the
        /// caller prints it.
        /// </summary>
        public static string MontarComprovanteAtendimentoTicket(ClsAtendimento pAtendimento, ClsConfigNegociacaoComprovante pConfigComprovante)
        {
            // Takes the default printer only to format the text, so widths match that printer even
            // though nothing is printed here. It always produces the first copy, never the
            // second-copy title.
            return MontarTicketAtendimento(ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal, pAtendimento, false);
        }

        /// <summary>
        /// Layout is a centred bold title, a dash separator, then optional lines, then the footer.
        /// Every optional line is skipped when its condition fails, so a service with no table, no
        /// location and no note prints only the title, separator and footer.
        /// </summary>
        private static string MontarTicketAtendimento(ClsImpressoraNaoFiscal impressora, ClsAtendimento pAtendimento, bool pSegundaVia)
        {
            StringBuilder comprovante = new StringBuilder();

            comprovante.AppendLine(impressora.AlinharCentro("TICKET ATENDIMENTO" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true));
            comprovante.AppendLine(impressora.Separador('-'));

            // The table or tab line, for example "Mesa: 12", appears only when the service has
            // one. pMultiplasLinhas false keeps it on a single printed line.
            if (pAtendimento.TemComandaOuMesa)
                comprovante.AppendLine(impressora.AlinharEsquerda(string.Format("{0}: {1}", pAtendimento.TipoAtendimentoDisplay, pAtendimento.NumeroTipoAtendimento), pMultiplasLinhas: false));

            // The service number and opening time are printed only under the ND requirement
            // profile. Under any other profile these two lines are left out.
            if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
            {
                comprovante.AppendLine(impressora.AlinharEsquerda("Nº Atendimento: " + pAtendimento.NumeroAtendimento.ToString(), pMultiplasLinhas: false));
                comprovante.AppendLine(impressora.AlinharEsquerda("Tempo abertura: " + pAtendimento.TempoAbertura));
            }

            if (pAtendimento.LocalizacaoDisplay.NotIsNullOrWhiteSpace())
                comprovante.AppendLine(impressora.AlinharEsquerda("Localização: " + pAtendimento.LocalizacaoDisplay));

            // The note is printed as it stands, with no label, and is allowed to wrap.
            if (pAtendimento.Obs.NotIsNullOrWhiteSpace())
                comprovante.AppendLine(impressora.AlinharEsquerda(pAtendimento.Obs));

            MontarRodape(impressora, comprovante, null);

            return comprovante.ToString();
        }

        /// <summary>
        /// Reads the receipt configuration for the AtendimentoEntrega type. Its LayoutImpressao
        /// decides whether the slip carries the item list.
        /// </summary>
        public static void ImprimirAtendimentoEntrega(ClsAtendimento pAtendimento, bool pSegundaVia, List<ClsAtendimentoItem> itens)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            ClsConfigNegociacaoComprovante configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoEntrega);

            impressora.ImprimirTexto(MontarAtendimentoEntrega(impressora, pAtendimento, pSegundaVia, configComprovante));
            impressora.AcionarGuilhotina();
        }

        /// <summary>
        /// Text of the delivery slip (first copy) in the layout of pConfigComprovante; the caller
        /// prints it.
        /// </summary>
        public static string MontarComprovanteDelivery(ClsAtendimento pAtendimento, ClsConfigNegociacaoComprovante pConfigComprovante)
        {
            return MontarAtendimentoEntrega(ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal, pAtendimento, false, pConfigComprovante);
        }

        private static string MontarAtendimentoEntrega(ClsImpressoraNaoFiscal impressora, ClsAtendimento pAtendimento, bool pSegundaVia, ClsConfigNegociacaoComprovante configComprovante)
        {
            StringBuilder comprovante = new StringBuilder();

            // Loads the full service record, which supplies the delivery data, the items and the
            // values used further down.
            ClsAtendimentoFull atendimento = ClsAtendimentoFull.Get(pAtendimento);

            comprovante.AppendLine(impressora.AlinharCentro("ATENDIMENTO ENTREGA" + (pSegundaVia ? " - SEGUNDA VIA" : ""), 0, true));
            comprovante.AppendLine(impressora.Separador('-'));
            
            comprovante.AppendLine(impressora.AlinharEsquerda("Nº Atendimento: " + pAtendimento.NumeroAtendimento.ToString(), pMultiplasLinhas: false));
            // The opening time is printed as day/month/year followed by 24-hour hours:minutes.
            comprovante.AppendLine(impressora.AlinharEsquerda("Data e hora abertura: " + pAtendimento.DataHoraAbertura.ToString("dd/MM/yyyy HH:mm"), pMultiplasLinhas: false));
            comprovante.AppendLine();

            // Registered client, with a null client counting as not registered. When the service
            // has Delivery data, only its delivery address is used. If Delivery exists but
            // EnderecoDelivery is null, no address line is printed and the client's own address is
            // not used in its place.
            if (pAtendimento.Cliente?.IsCadastrado ?? false)
            {
                // Loads the full client record, which holds the name, full address and phone list.
                ClsClienteFull cliente = ClsClienteFull.GetByCliente((ClsCliente)pAtendimento.Cliente);

                comprovante.AppendLine(impressora.AlinharEsquerda("Cliente: " + cliente.Nome, pMultiplasLinhas: false));

                if (atendimento.Delivery != null)
                {
                    if (atendimento.Delivery.EnderecoDelivery != null)
                        comprovante.AppendLine(impressora.AlinharEsquerda("Endereço: " + atendimento.Delivery.EnderecoDelivery.EnderecoCompleto));
                }
                else
                {
                    if (cliente.EnderecoCompleto.NotIsNullOrWhiteSpace())
                        comprovante.AppendLine(impressora.AlinharEsquerda("Endereço: " + cliente.EnderecoCompleto));
                }
                
                // Phones are joined with " / ", so two phones print as "first / second" on one
                // line.
                if (cliente.Fones.Count > 0)
                    comprovante.AppendLine(impressora.AlinharEsquerda("Fones: " + string.Join(" / ", cliente.Fones.Select(it => it.Fone).ToList())));

            }
            else
            {
                // Unregistered client. With no client at all, the client section is skipped
                // entirely.
                if (pAtendimento.Cliente != null)
                {
                    ClsClienteNaoCadastrado clienteNaoCadastrado = (ClsClienteNaoCadastrado)pAtendimento.Cliente;

                    // "NC" marks a client without a record. When the name is blank, the CPF/CNPJ
                    // is printed in its place.
                    comprovante.AppendLine(impressora.AlinharEsquerda("Cliente (NC): " + (clienteNaoCadastrado.Nome.IsNullOrWhiteSpace() ? clienteNaoCadastrado.CpfCnpj : clienteNaoCadastrado.Nome), pMultiplasLinhas: false));

                    if (clienteNaoCadastrado.EnderecoCompleto.NotIsNullOrWhiteSpace())
                        comprovante.AppendLine(impressora.AlinharEsquerda("Endereço: " + clienteNaoCadastrado.EnderecoCompleto));
                }
            }

            // A blank line comes before the note so it stands apart from the client block.
            if (pAtendimento.Obs.NotIsNullOrWhiteSpace())
            {
                comprovante.AppendLine();
                comprovante.AppendLine(impressora.AlinharEsquerda(pAtendimento.Obs));
            }

            // The courier line needs both Delivery and Entregador to be set. Otherwise it is left
            // out.
            if (atendimento.Delivery?.Entregador != null)
                comprovante.AppendLine(impressora.AlinharEsquerda("Entregador: " + atendimento.Delivery.Entregador.Nome, pMultiplasLinhas: false));
            
            // The item list appears only in the complete layout. The two false flags are the same
            // ones the check fills from its grouping and cancelled-item arguments. The final true
            // is the slot the check fills from its summarized-layout flag, so the slip always gets
            // that compact item block.
            if (configComprovante.LayoutImpressao == EnumLayoutImpressao.Completo)
            {
                comprovante = MontarBlocoItens(TratarItens(atendimento, false, false), 1, impressora, comprovante, true);
            }

            // The values block is added whatever the layout, so a summarized slip still shows the
            // amounts.
            comprovante = MontarBlocoValoresEntrega(impressora, comprovante, atendimento);

            MontarRodape(impressora, comprovante, null);

            return comprovante.ToString();
        }
        
        /// <summary>
        /// Prints a check of the table or tab, and by default the complete layout. The work is done
        /// on a Clone of the argument, and an exception is thrown when that clone is null.
        /// </summary>
        public static void ImprimirConferenciaMesaContaDeCliente(ClsAtendimentoFull pAtendimento, bool isAgrupamento = false, bool imprimirItensCancelados = true, ClsPontoImpressao pPontoImpressao = null, Action onImpressaoFinalizada = null, EnumLayoutImpressao pLayoutImpresso = EnumLayoutImpressao.Completo)
        {
            ClsAtendimentoFull atendimento = pAtendimento.Clone();
            
            int margin = 1;

            bool layoutResumido = pLayoutImpresso == EnumLayoutImpressao.Resumido;

            if (atendimento == null)
                throw new Exception("Atendimento não carregado.");
            
            // With no print point given, the default printer is used. Otherwise the printer is
            // loaded for that print point.
            ClsImpressoraNaoFiscal impressora = pPontoImpressao == null ? ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal : ClsImpressoraNaoFiscalFrameworkInk.CarregaImpressoraNaoFiscalByPontoImpressao(pPontoImpressao);

            StringBuilder comprovante = new StringBuilder();

            MontarCabecalho(impressora, comprovante);

            // The notice to wait for the fiscal receipt is printed only when ModoHom is off.
            if (!ClsConfig.ModoHom)
                comprovante.AppendLine(impressora.AlinharCentro("AGUARDE A EMISSÃO DO CUPOM FISCAL"));

            comprovante.AppendLine(impressora.Separador('='));
            comprovante.AppendLine(impressora.AlinharCentro("Conferência de " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay));
            comprovante.AppendLine(impressora.Separador('-'));
            // Shows the service type with its title, for example the tab or table number.
            comprovante.AppendLine(impressora.AlinharCentro(atendimento.TipoAtendimentoDisplay + " " + atendimento.TituloDisplay));

            if (atendimento.LocalizacaoDisplay.NotIsNullOrWhiteSpace())
                comprovante.AppendLine(impressora.AlinharCentro(atendimento.LocalizacaoDisplay, 0, true));

            if (!atendimento.Obs.IsNullOrWhiteSpace()) comprovante.AppendLine(impressora.AlinharCentro(atendimento.Obs, 0, true));

            comprovante.AppendLine(impressora.Separador('-'));

            // Margin 1 indents the item lines. layoutResumido is false unless Resumido is passed,
            // since the default is Completo.
            comprovante = MontarBlocoItens(TratarItens(atendimento, isAgrupamento, imprimirItensCancelados), margin, impressora, comprovante, layoutResumido);
            MontarBlocoValoresConferencia(atendimento, impressora, comprovante);

            MontarRodape(impressora, comprovante, null);

            impressora.ImprimirTexto(comprovante.ToString());
            impressora.AcionarGuilhotina();

            // The callback runs only after text and cut have completed. An exception earlier in
            // the method skips it.
            onImpressaoFinalizada?.Invoke();
        }

        /// <summary>
        /// Prints one order slip per print point and then marks its items as printed. The items are
        /// cloned first, and every slip uses a margin of 2.
        /// </summary>
        public static void ImprimirPedidosAtendimento(List<ClsAtendimentoItem> itens, ClsConfigNegociacaoComprovante configComprovante, bool segundaVia, bool reimpressao = false, NpgsqlConnection pConnection = null, bool pHasPagamento = false)
        {
            itens = itens.Select(it => it.Clone(it.Atendimento, it.ItemMisto)).ToList();
            int margin = 2;

            // Items whose product has no print point are never printed and never marked as
            // printed.
            itens.RemoveAll(it => it.Produto.PontoImpressao == null);

            // At least one item must have a print point. When none is left, First throws
            // InvalidOperationException. The client and totals are taken from the first remaining
            // item's service.
            var atendimento = itens.First().Atendimento;
            var exibirInfoEntrega = configComprovante.HabilitarImprimirInformacoesEntrega;

            // One slip per print point id. For example, items for a kitchen and a bar produce two
            // slips and two cuts.
            foreach (var itensGroup in itens.GroupBy(it => it.Produto.PontoImpressao?.GetId()))
            {
                var itensTratados = new List<ClsAtendimentoItem>();

                // A null AgruparItens counts as false. Grouping changes only what is printed. The
                // marking at the end still walks the ungrouped group.
                if (configComprovante.AgruparItens.GetValueOrDefault())
                {
                    itensTratados = AgruparItensPorUnidade(itensGroup.ToList());
                }
                else
                {
                    itensTratados = itensGroup.ToList();
                }
                
                var primeiroItem = itensTratados.First();
                // A second copy goes to the configured second-copy print point when there is one,
                // otherwise to the product's own. On a reprint the default printer is used
                // instead, and that choice is ignored.
                var pdi = segundaVia && configComprovante.PontoImpressaoSegundaVia != null ? configComprovante.PontoImpressaoSegundaVia : primeiroItem.Produto.PontoImpressao;
                var impressora = reimpressao ? ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal : ClsImpressoraNaoFiscalFrameworkInk.CarregaImpressoraNaoFiscalByPontoImpressao(pdi);

                StringBuilder pedidosAtendimento = new StringBuilder();

                if (reimpressao)
                    pedidosAtendimento.AppendLine(impressora.AlinharCentro("(REIMPRESSÃO)")).AppendLine();

                // The title always shows the product's print point description, even when the slip
                // goes to the second-copy point.
                pedidosAtendimento.AppendLine(impressora.AlinharCentro(primeiroItem.Produto.PontoImpressao.Descricao + (segundaVia ? " - SEGUNDA VIA" : ""), 0, true));
                pedidosAtendimento.AppendLine(impressora.Separador('-'));

                if (primeiroItem.Atendimento.TemComandaOuMesa)
                    pedidosAtendimento.AppendLine(impressora.AlinharEsquerda(string.Format("{0}: {1}", primeiroItem.Atendimento.TipoAtendimentoDisplay, primeiroItem.Atendimento.NumeroTipoAtendimento), pMultiplasLinhas: false));

                if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                    pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Nº atendimento: " + primeiroItem.Atendimento.NumeroAtendimento.ToString(), pMultiplasLinhas: false));

                if (primeiroItem.Atendimento.LocalizacaoDisplay.NotIsNullOrWhiteSpace())
                    pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Localização: " + primeiroItem.Atendimento.LocalizacaoDisplay));

                // Client data appears only when the receipt configuration enables delivery
                // information.
                if (exibirInfoEntrega)
                {
                    if (atendimento.Cliente?.IsCadastrado ?? false)
                    {
                        // The registered client is read by id through pConnection, which may be
                        // null.
                        var cliente = ClsClienteFull.GetById(((ClsCliente)atendimento.Cliente).GetId(), pConnection);
                        
                        pedidosAtendimento.AppendLine();
                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Cliente: " + cliente.Nome, pMultiplasLinhas: false));
                    
                        if (primeiroItem.Atendimento.Delivery != null)
                        {
                            if (primeiroItem.Atendimento.Delivery.EnderecoDelivery != null)
                            {
                                pedidosAtendimento.AppendLine();
                                // Street, city and reference point each go on their own line. Null
                                // parts become empty strings, which AppendLineIfHasValue is given
                                // to skip.
                                pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(primeiroItem.Atendimento.Delivery.EnderecoDelivery.EnderecoFormatadoRua ?? "")); 
                                pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(primeiroItem.Atendimento.Delivery.EnderecoDelivery.EnderecoFormatadoCidade ?? ""));
                                pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(primeiroItem.Atendimento.Delivery.EnderecoDelivery.EnderecoFormatadoPontoDeReferencia ?? "")); 
                            }
                        }
                        else
                        {
                            // With no Delivery data, the client's registered address is used.
                            pedidosAtendimento.AppendLine();
                            pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(cliente.EnderecoFormatadoRua ?? "")); 
                            pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(cliente.EnderecoFormatadoCidade ?? ""));
                            pedidosAtendimento.AppendLineIfHasValue(impressora.AlinharEsquerda(cliente.EnderecoFormatadoPontoDeReferencia ?? ""));
                        }
                        
                        if (cliente.Fones.Count > 0)
                            pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Fones: " + string.Join(" / ", cliente.Fones.Select(it => it.Fone).ToList())));
                    }
                    else if (atendimento.Cliente != null)
                    {
                        pedidosAtendimento.AppendLine();
                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Cliente (NC): " + (atendimento.Cliente.Nome.IsNullOrWhiteSpace() ? atendimento.Cliente.CpfCnpj : atendimento.Cliente.Nome), pMultiplasLinhas: false));
                        
                        if (!atendimento.Cliente.EnderecoCompleto.IsNullOrWhiteSpace())
                            pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Endereço: " + atendimento.Cliente.EnderecoCompleto));
                    }
                }

                if (primeiroItem.Atendimento.Obs.NotIsNullOrWhiteSpace())
                {
                    pedidosAtendimento.AppendLine();

                    // A '|' in the note starts a new line, and each part is trimmed. For example,
                    // "no onion | well done" prints as two lines.
                    foreach (var line in primeiroItem.Atendimento.Obs.Split('|'))
                    {
                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda(line.Trim()));
                    }
                }

                // The short total and courier lines appear only when delivery information is
                // enabled and pHasPagamento is false. With a payment, the values block after the
                // items is added instead.
                if (exibirInfoEntrega && !pHasPagamento)
                {
                    pedidosAtendimento.AppendLine();
                    
                    // The total is printed only when it is above zero. The format "0.00" prints
                    // 12.5 as 12.50, using the current culture's decimal separator.
                    if (atendimento.ValorTotalPagamento > 0)
                    {
                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("TOTAL R$: " + atendimento.ValorTotalPagamento.ToString("0.00"), pMultiplasLinhas: false));
                    }
                    
                    if (primeiroItem.Atendimento.Delivery?.Entregador != null)
                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Entregador: " + primeiroItem.Atendimento.Delivery.Entregador.Nome, pMultiplasLinhas: false));
                }
                
                pedidosAtendimento.AppendLine(impressora.Separador('-'));
                pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("Qtd Descrição", pMultiplasLinhas: false, pTextoNegrito: true));
                pedidosAtendimento.AppendLine(impressora.Separador('='));

                var itensMistos = new List<ClsAtendimentoItemMisto>();

                var atendenteCount = 0;
                
                // Cancelled items are left out. The rest are grouped by attendant and ordered by
                // name. A group with no attendant sorts first and prints without an attendant
                // heading.
                foreach (var atendentes in itensTratados.Where(it => !it.Cancelado).GroupBy(it => it.UsuarioAtendente).OrderBy(it => it.Key?.Nome))
                {
                    atendenteCount++;

                    if (atendentes.Key != null)
                    {
                        // Two blank lines come before every attendant heading after the first
                        // group. A headless no-attendant group still counts as the first group.
                        if (atendenteCount > 1)
                        {
                            pedidosAtendimento.AppendLine();
                            pedidosAtendimento.AppendLine();
                        }
                        
                        pedidosAtendimento.AppendLine(impressora.AlinharCentro("Atendente: " + atendentes.Key.Nome, pMultiplasLinhas: false));
                    }

                    foreach (var item in atendentes)
                    {
                        // Several rows can share one mixed item. The itensMistos list, kept by id
                        // across all attendants on this slip, ensures each mixed item is printed
                        // only once.
                        if (item.TemItemMisto)
                        {
                            if (!itensMistos.Exists(it => it.GetId() == item.ItemMisto.GetId()))
                            {
                                // A blank line separates entries, but not before the first one in
                                // an attendant group.
                                if (item != atendentes.First()) pedidosAtendimento.AppendLine();

                                StringBuilder sb = new StringBuilder();
                                // The mixed item heading always shows quantity 1, whatever each
                                // row's Qtd is.
                                sb.Append($"1 {item.ItemMisto.Descricao}");

                                pedidosAtendimento.AppendLine(impressora.AlinharEsquerda(sb.ToString(), 0, false, false, true, false, 0));

                                var count = 0;
                                // Only the components routed to this slip's print point are
                                // listed. The counter records how many of them were printed.
                                foreach (var itemMisto in item.ItemMisto.ItensDoProdutoMisto.FindAll(it => it.Produto.PontoImpressao?.GetId() == primeiroItem.Produto.PontoImpressao?.GetId()))
                                {
                                    count++;
                                    // A multi-flavour item shows each component as a fraction of
                                    // all its components, so with 3 components each prints as "1/3
                                    // name". Other mixed items show the row's Qtd instead.
                                    pedidosAtendimento.AppendLine(impressora.AlinharEsquerda(item.ItemMisto.IsMultisabores ? $"1/{item.ItemMisto.ItensDoProdutoMisto.Count} {itemMisto.DescricaoProduto}" : $"{item.Qtd} {itemMisto.DescricaoProduto}", 0, true, false, true, false, margin));

                                    foreach (var opc in itemMisto.Opcoes.FindAll(it => it.Selecionado).OrderBy(e => e.NomeOwner))
                                    {
                                        // Component options and notes are indented twice the
                                        // margin, which is 4, so they sit under their component.
                                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("*" + opc.Descricao, 0, true, false, true, false, margin * 2));
                                    }

                                    if (itemMisto.Obs.NotIsNullOrWhiteSpace()) pedidosAtendimento.AppendLine(impressora.AlinharEsquerda(itemMisto.Obs ?? "", 0, true, false, true, false, margin * 2));
                                }

                                (item.ItemMisto.ItensDoProdutoMisto.Count - count).Apply(countItensNaoImpressos =>
                                {
                                    // Components sent to other print points are summarized. For
                                    // example, 5 components with 2 printed here gives "(mais 3
                                    // itens)", and a single leftover component gives "(mais 1
                                    // item)".
                                    if (countItensNaoImpressos > 0)
                                    {
                                        var str = "item";
                                        if (countItensNaoImpressos > 1) str = "itens";
                                        pedidosAtendimento.AppendLine(impressora.AlinharEsquerda($"(mais {countItensNaoImpressos} {str})", margin: margin));
                                    }
                                });

                                // Options and the note of the mixed item itself are indented one
                                // margin, which is 2.
                                foreach (var opc in item.ItemMisto.Opcoes.FindAll(it => it.Selecionado).OrderBy(e => e.NomeOwner))
                                {
                                    pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("*" + opc.Descricao, 0, true, false, true, false, margin));
                                }

                                if (item.ItemMisto.Obs.NotIsNullOrWhiteSpace()) pedidosAtendimento.AppendLine(impressora.AlinharEsquerda((item.ItemMisto.Obs ?? ""), 0, true, false, true, false, margin));

                                itensMistos.Add(item.ItemMisto);
                            }
                        }
                        else
                        {
                            // A plain item line is quantity then description with no indent. Its
                            // selected options and note follow, indented by the margin.
                            if (item != atendentes.First()) pedidosAtendimento.AppendLine();
                            pedidosAtendimento.AppendLine(impressora.AlinharEsquerda($"{item.Qtd} {item.DescricaoProduto}", 0, true, false, true, false, 0));

                            // Selected options are ordered by NomeOwner, and each is prefixed with
                            // "*".
                            foreach (var opc in item.Opcoes.FindAll(it => it.Selecionado).OrderBy(e => e.NomeOwner))
                            {
                                pedidosAtendimento.AppendLine(impressora.AlinharEsquerda("*" + opc.Descricao, 0, true, false, true, false, margin));
                            }

                            if (item.Obs.NotIsNullOrWhiteSpace()) pedidosAtendimento.AppendLine(impressora.AlinharEsquerda((item.Obs ?? ""), 0, true, false, true, false, margin));
                        }
                    }
                }

                //Apos todos itens - valores da conferência
                if(pHasPagamento)
                {
                    // With a payment, the check's values block follows the items.
                    pedidosAtendimento = MontarBlocoValoresConferencia(atendimento, impressora, pedidosAtendimento);
                }

                MontarRodape(impressora, pedidosAtendimento,  null);

                impressora.ImprimirTexto(pedidosAtendimento.ToString());
                impressora.AcionarGuilhotina();

                // Items are marked only after this slip has been printed and cut. A failure during
                // printing leaves this group unmarked. A second copy sets the second-copy flag
                // instead of the printed flag.
                foreach (var item in itensGroup)
                {
                    if (!segundaVia) 
                        item.AtualizarImpresso(true, pConnection);
                    else 
                        item.AtualizarImpressoSegundaVia(true, pConnection);
                }
            }
        }
    }
}
