/*
 * Builds the text blocks of non-fiscal receipts and drives their printing. The builders append
 * lines to a StringBuilder or return a string, and take their layout from the printer's own
 * helpers: left and centre alignment, condensed text, separators and tabulated columns. Printed
 * pieces include the company header, the customer block, the item list, the footer, settlement
 * lines and card-machine slips. ImprimirByConfig reads the configuration for one receipt type,
 * asks for confirmation when configured, then runs a caller-supplied callback for the first copy
 * and optionally a second copy, either directly or through the ClsAndamentoThread progress runner.
 * AgruparItensPorUnidade can merge equal items before they are listed.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.ImpressoraNaoFiscal
{
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Appends a column heading, one section per item and an optional legend, then returns the
        /// same builder it was given. A mixed item (ItemMisto) shared by several lines is printed
        /// once as a header followed by its components. pImprimirResumido drops the item code and
        /// unit price columns.
        /// </summary>
        private static StringBuilder MontarBlocoItens(List<ClsAtendimentoItem> itens, int margin, ClsImpressoraNaoFiscal impressora, StringBuilder comprovante, bool pImprimirResumido)
        {
            // The cancelled and paid flags come from the ItemMisto when the item has one,
            // otherwise from the item itself. They decide whether a marker margin is reserved and
            // whether the legend is printed at the end.
            bool itensCancelados = itens.Any(it => it.ItemMisto?.Cancelado ?? it.Cancelado);
            bool itensPagos = itens.Any(it => it.ItemMisto?.PagoTotal ?? it.PagoTotal);
            // Two spaces match the width of the "C " and "P " markers, so unmarked lines stay
            // aligned with marked ones. When no item is marked the margin is empty.
            string marginItens = itensCancelados || itensPagos ? "  " : "";

            string tituloCol1 = pImprimirResumido ? "Descrição" : "Código Descrição";
            string tituloCol2 = pImprimirResumido ? " Qtd Un Total" : "Qtd Un Vl Unit Vl Total";

            comprovante.AppendLine();
            // The left title is padded to the condensed width minus the right title's length, so
            // the right title ends at the edge. If the width were 64, the resumido title " Qtd Un
            // Total" (13 characters) would leave 51 for "Descrição".
            comprovante.AppendLine(impressora.AlinharEsquerda(tituloCol1,
                                                              impressora.GetLargutaTextoCondensado() - tituloCol2.Length,
                                                              false, true) +
                                   impressora.GetTextoCondensado(tituloCol2));
            comprovante.AppendLine(impressora.Separador('='));

            // Holds the mixed items already printed. They are compared by GetId, so later lines
            // pointing to the same misto are skipped.
            List<ClsAtendimentoItemMisto> itensMistosImpressos = new List<ClsAtendimentoItemMisto>();
            foreach (var item in itens)
            {
                if (item.TemItemMisto)
                {
                    // A cancelled marker wins over a paid one. Otherwise marginItens is used so
                    // the line keeps its alignment.
                    string canceladoPago = item.ItemMisto.Cancelado ? "C " : item.ItemMisto.PagoTotal ? "P " : marginItens;

                    if (!itensMistosImpressos.Exists(it => it.GetId() == item.ItemMisto.GetId()))
                    {
                        // The misto header line shows its description and total value formatted
                        // with N2.
                        comprovante.AppendLine(impressora.AlinharEsquerda(canceladoPago + item.ItemMisto.Descricao + " (R$ " + item.ItemMisto.ValorTotal.ToString("N2") + ")",
                                                                          impressora.GetLargutaTextoCondensado(), false, true));
                        if (item.ItemMisto.Cancelado) comprovante.AppendLine(impressora.GetTextoCondensado(marginItens + " + (Item cancelado)"));
                        if (item.Transferencia != null)
                        {
                            comprovante.AppendLine(impressora.AlinharEsquerda(marginItens + " +" + item.DescricaoTransfDaMesa, impressora.GetLargutaTextoCondensado(), false, true));
                        }
                        // Each component is indented with " + " and has its quantity, unit and
                        // values right-aligned under the heading columns, like a plain item.
                        foreach (var itemMistoItem in item.ItemMisto.ItensDoProdutoMisto)
                        {
                            string infoQtdUnVlUnitVlTotal = pImprimirResumido ?
                            $" {itemMistoItem.Qtd}{itemMistoItem.DescricaoUnidadeProduto} {itemMistoItem.ValorTotal.ToString("N2")}"
                            : $" {itemMistoItem.Qtd}{itemMistoItem.DescricaoUnidadeProduto} {itemMistoItem.PrecoLiquidoUnitario.ToString("N2")} {itemMistoItem.ValorTotal.ToString("N2")}";
                            string codigoItemDescricao = pImprimirResumido ?
                                marginItens + " + " + itemMistoItem.Produto.Descricao :
                                marginItens + " + " + itemMistoItem.CodigoItem + " " + itemMistoItem.Produto.Descricao;
                            comprovante.AppendLine(impressora.AlinharEsquerda(codigoItemDescricao,
                                                                              impressora.GetLargutaTextoCondensado() - infoQtdUnVlUnitVlTotal.Length,
                                                                              false, true) +
                                                   impressora.GetTextoCondensado(infoQtdUnVlUnitVlTotal));

                            // Component options are indented by twice the margin plus the marker
                            // width. Their price is shown without multiplying by quantity.
                            foreach (var opcaoSelecionada in itemMistoItem.Opcoes.FindAll(it => it.Selecionado))
                            {
                                string valorOpcao = "(R$ " + opcaoSelecionada.Preco.ToString("N2") + ")";
                                comprovante.AppendLine(impressora.AlinharEsquerda($"+ {opcaoSelecionada.Descricao} {valorOpcao}",
                                                                                  0,
                                                                                  true, true, false, false, margin * 2 + marginItens.Length));
                            }

                            // Per-component discounts are printed only for combo mistos. A
                            // multisabores discount is printed once for the whole misto further
                            // down.
                            if (itemMistoItem.ItemMisto.IsCombo)
                            {
                                if (itemMistoItem.DescontoReaisTotal > 0)
                                {
                                    comprovante.AppendLine(impressora.AlinharEsquerda("- desconto (R$ " + itemMistoItem.DescontoReaisTotal.ToString("N2") + ")",
                                                                                      impressora.GetLargutaTextoCondensado() - itemMistoItem.DescontoReaisTotal.ToString().Length,
                                                                                      true, true, false, false, margin * 2 + marginItens.Length));
                                }
                            }

                            if (itemMistoItem.Obs.NotIsNullOrWhiteSpace()) comprovante.AppendLine(impressora.AlinharEsquerda("Obs.: \n  " + itemMistoItem.Obs, 0, true, true, false, false, margin * 2 + marginItens.Length));
                        }
                        // Options chosen on the misto itself come after all of its components.
                        foreach (var opcaoSelecionada in item.ItemMisto.Opcoes.FindAll(it => it.Selecionado))
                        {
                            string valorOpcao = "(R$ " + opcaoSelecionada.Preco.ToString("N2") + ")";
                            comprovante.AppendLine(impressora.AlinharEsquerda($"{marginItens} + {opcaoSelecionada.Descricao} {valorOpcao}", 0, true, true));
                        }

                        if (item.ItemMisto.IsMultisabores && item.ItemMisto.DescontoReaisTotal > 0)
                        {
                            comprovante.AppendLine(impressora.AlinharEsquerda($"{marginItens} - desconto (R$ " + item.ItemMisto.DescontoReaisTotal.ToString("N2") + ")", 0, true, true));
                        }

                        // The misto's observation is indented by a single margin, less than the
                        // component observations, which use margin * 2.
                        if (item.ItemMisto.Obs.NotIsNullOrWhiteSpace()) comprovante.AppendLine(impressora.AlinharEsquerda("Obs.: \n  " + item.ItemMisto.Obs, 0, true, true, false, false, margin + marginItens.Length));
                        // Recording the misto here, after its block is written, makes later lines
                        // with the same misto id take no output.
                        itensMistosImpressos.Add(item.ItemMisto);
                    }
                }
                else
                {
                    // Plain item path: one line per item, with the marker prefixed to the
                    // description.
                    string canceladoPago = item.Cancelado ? "C " : item.PagoTotal ? "P " : marginItens;
                    var opcoesSelecionadas = item.Opcoes.FindAll(it => it.Selecionado);
                    string infoQtdUnVlUnitVlTotal = pImprimirResumido ?
                        " " + item.Qtd.ToString() + item.DescricaoUnidadeProduto + " " + item.ValorTotal.ToString("N2")
                        : $" {item.Qtd}{item.DescricaoUnidadeProduto} {item.PrecoLiquidoUnitario.ToString("N2")} {item.ValorTotal.ToString("N2")}";
                    string codigoItemDescricao = pImprimirResumido ?
                        canceladoPago + item.Produto.Descricao :
                        canceladoPago + item.CodigoItem + " " + item.Produto.Descricao;
                    // Same split as the heading: description padded to the remaining width, then
                    // the right-aligned quantity and value text in condensed form.
                    comprovante.AppendLine(impressora.AlinharEsquerda(codigoItemDescricao,
                                                                      impressora.GetLargutaTextoCondensado() - infoQtdUnVlUnitVlTotal.Length,
                                                                      false, true) +
                                           impressora.GetTextoCondensado(infoQtdUnVlUnitVlTotal));
                    if (item.Cancelado) comprovante.AppendLine(impressora.GetTextoCondensado(marginItens + " + (Item cancelado)"));
                    if (item.Transferencia != null)
                    {
                        comprovante.AppendLine(impressora.AlinharEsquerda(marginItens + " +" + item.DescricaoTransfDaMesa, impressora.GetLargutaTextoCondensado(), false, true));
                    }

                    foreach (var opcaoSelecionada in opcoesSelecionadas)
                    {
                        // Unlike misto options, the option price is multiplied by the item
                        // quantity and formatted "0.00" without grouping. For example, a price of
                        // 2.50 with Qtd 3 prints 7.50.
                        string valorOpcao = "(R$ " + (opcaoSelecionada.Preco * item.Qtd).ToString("0.00") + ")";
                        comprovante.AppendLine(impressora.AlinharEsquerda($"{marginItens} + {opcaoSelecionada.Descricao} {valorOpcao}", 0, true, true));
                    }

                    // The discount line appears only for a positive total discount.
                    if (item.DescontoReaisTotal > 0) comprovante.AppendLine(impressora.AlinharEsquerda(marginItens + " - desconto (R$ " + item.DescontoReaisTotal.ToString("N2") + ")", 0, true, true));
                    if (item.Obs.NotIsNullOrWhiteSpace()) comprovante.AppendLine(impressora.AlinharEsquerda($" Obs.: \n  " + item.Obs, 0, true, true, false, false, margin + marginItens.Length));
                }
            }
            // The separator and legend are printed only when some marker was used. Each letter
            // gets its own line.
            if (itensCancelados || itensPagos) comprovante.AppendLine(impressora.Separador('-'));
            if (itensCancelados) comprovante.AppendLine(impressora.GetTextoCondensado("C: Item Cancelado"));
            if (itensPagos) comprovante.AppendLine(impressora.GetTextoCondensado("P: Item Pago"));
            return comprovante;
        }

        /// <summary>
        /// Writes one label per line for a settlement. The dotted labels have equal length, so the
        /// values start in the same column. The original value is shown only when Valor differs
        /// from ValorBruto, and discount, interest and fine only when positive. A blank document
        /// prints "-".
        /// </summary>
        private static string MontarRecebimentoCompleto(ClsNegociacaoAcerto recebimento,
                                                        ClsImpressoraNaoFiscal impressora)
        {
            StringBuilder recebimentoStrBuilder = new StringBuilder();

            recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Documento.....: " + ((!string.IsNullOrWhiteSpace(recebimento.GetContaPagarReceber().Documento) ? recebimento.GetContaPagarReceber().Documento : "-"))));
            // DateTime.MinValue is treated as "no due date" and printed as "-".
            recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Vencimento....: " + (recebimento.Vencimento.Equals(DateTime.MinValue) ? "-" : recebimento.Vencimento.ToString("dd/MM/yyyy"))));

            if (recebimento.Valor != recebimento.ValorBruto)
            {
                recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Valor original: " + recebimento.ValorBruto.ToString("0.00")));
            }

            if (recebimento.ValorDesconto > 0)
            {
                recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Desconto......: " + recebimento.ValorDesconto.ToString("0.00")));
            }

            if (recebimento.ValorJuros > 0)
            {
                recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Juros.........: " + recebimento.ValorJuros.ToString("0.00")));
            }

            if (recebimento.ValorMulta > 0)
            {
                recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Multa.........: " + recebimento.ValorMulta.ToString("0.00")));
            }

            recebimentoStrBuilder.AppendLine(impressora.AlinharEsquerda("Valor.........: " + recebimento.Valor.ToString("0.00")));

            return recebimentoStrBuilder.ToString();
        }

        /// <summary>
        /// Puts document, due date and value on a single tabulated row. The document falls back to
        /// "-" and MinValue dates to "-", as in the complete version.
        /// </summary>
        private static string MontarRecebimentoResumido(ClsNegociacaoAcerto recebimento,
                                                        ClsImpressoraNaoFiscal impressora)
        {
            StringBuilder recebimentoStrBuilder = new StringBuilder();

            recebimentoStrBuilder.AppendLine(impressora.AlinharValores(new ClsValorTabelado[] { new ClsValorTabelado((!string.IsNullOrWhiteSpace(recebimento.GetContaPagarReceber().Documento) ? recebimento.GetContaPagarReceber().Documento : "-"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                                                                                                                  new ClsValorTabelado((recebimento.Vencimento.Equals(DateTime.MinValue) ? "-" : recebimento.Vencimento.ToString("dd/MM/yyyy")), 35, HorizontalAlignment.Center),
                                                                                                                  new ClsValorTabelado(recebimento.Valor.ToString("0.00"), 25, HorizontalAlignment.Right)},
                                                                           ' ', false, false));

            // Removing every Environment.NewLine, including the one AppendLine adds, returns a
            // bare row without a line terminator.
            return recebimentoStrBuilder.ToString().Replace(Environment.NewLine, "");
        }

        /// <summary>
        /// Company header: the legal name, then CPF/CNPJ with IE only when the CNPJ reports
        /// IsValido, then the address with " - Fone: " appended only when a phone is set, then the
        /// non-fiscal notice. Each value is read from the ClsDadosEmpresa instance.
        /// </summary>
        private static void MontarCabecalho(ClsImpressoraNaoFiscal pImpressora, StringBuilder pComprovante)
        {
            pComprovante.AppendLine(pImpressora.AlinharCentro(ClsDadosEmpresa.GetInstancia().RazaoSocial, 0));
            if (ClsDadosEmpresa.GetInstancia().GetCNPJ().IsValido)
            {
                pComprovante.AppendLine(pImpressora.AlinharCentro(string.Format("CPF/CNPJ: {0} IE: {1}", ClsDadosEmpresa.GetInstancia().cpfCnpjEmpresaDisplay, ClsDadosEmpresa.GetInstancia().InscEstadual), 0, true, true));
            }
            pComprovante.AppendLine(pImpressora.AlinharCentro($"{ClsDadosEmpresa.GetInstancia().GetEndereco().EnderecoCompleto}{(string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Fone) ? "" : " - Fone: " + ClsDadosEmpresa.GetInstancia().Fone)}", 0, true, true));
            pComprovante.AppendLine(pImpressora.AlinharCentro("NÃO É DOCUMENTO FISCAL", 0));
        }

        /// <summary>
        /// Reduced header with only the company's legal name.
        /// </summary>
        private static void MontarCabecalhoSimplificado(ClsImpressoraNaoFiscal pImpressora, StringBuilder pComprovante)
        {
            pComprovante.AppendLine(pImpressora.AlinharCentro(ClsDadosEmpresa.GetInstancia().RazaoSocial, 0));
        }

        /// <summary>
        /// The customer comes from pNegociacao when given, else from pCliente. Callers must pass
        /// one of them, since cliente is dereferenced without a null check. Each of document, name
        /// and address is printed only when non-blank.
        /// </summary>
        private static void MontarBlocoCliente(ClsImpressoraNaoFiscal pImpressora, StringBuilder pComprovante, bool pImprimirCartaoFidelidade, ClsNegociacaoFull pNegociacao = null, ClsClienteFull pCliente = null)
        {
            pComprovante.AppendLine(pImpressora.Separador('-'));

            INegociacaoCliente cliente = null;
            if (pNegociacao != null) cliente = pNegociacao.Cliente;
            else if (pCliente != null) cliente = pCliente;

            // With a negotiation, the printed name is its ClienteParticipanteDisplay rather than
            // the customer's own Nome.
            string clienteParticipanteDisplay = pNegociacao != null ? pNegociacao.ClienteParticipanteDisplay : cliente.Nome;

            if (!string.IsNullOrWhiteSpace(cliente.CpfCnpj)) pComprovante.AppendLine(pImpressora.AlinharEsquerda(string.Format("CNPJ/CPF: {0}", cliente.CpfCnpjFormatado)));
            if (!string.IsNullOrWhiteSpace(clienteParticipanteDisplay)) pComprovante.AppendLine(pImpressora.AlinharEsquerda(string.Format("Nome: {0}", clienteParticipanteDisplay), 0, true));
            if (!string.IsNullOrWhiteSpace(cliente.EnderecoCompleto)) pComprovante.AppendLine(pImpressora.AlinharEsquerda(string.Format("Endereço: {0}", cliente.EnderecoCompleto), 0, true));
            // The loyalty card is printed only for registered customers, and it needs the full
            // customer type. A negotiation's Cliente of another INegociacaoCliente type throws
            // ExcClienteCompletoNaoCarregado instead of silently omitting the card.
            if (pImprimirCartaoFidelidade && cliente.IsCadastrado)
            {
                if (cliente.GetType() != typeof(ClsClienteFull) && !cliente.GetType().IsSubclassOf(typeof(ClsClienteFull))) throw new ExcClienteCompletoNaoCarregado("Cartão fidelidade");
                if (((ClsClienteFull)cliente).TemCartaoFidelidade) pComprovante.AppendLine(pImpressora.AlinharEsquerda(string.Format("Cartão fidelidade: {0}", ((ClsClienteFull)cliente).DescricaoCartaoFidelidade), 0, true));
            }
        }

        /// <summary>
        /// Footer with the non-fiscal notice, the logged-in operator from ClsConfig.Usuario and a
        /// two-digit-year timestamp. A null dataHora prints the current time.
        /// </summary>
        private static void MontarRodape(ClsImpressoraNaoFiscal pImpressora, StringBuilder pComprovante, DateTime? dataHora = null)
        {
            pComprovante.AppendLine(pImpressora.Separador('='));
            pComprovante.AppendLine(pImpressora.AlinharCentro("NÃO É DOCUMENTO FISCAL", 0));
            pComprovante.AppendLine(pImpressora.AlinharEsquerda($"OPR: {ClsConfig.Usuario.Nome}", 0, false, true));
            pComprovante.AppendLine(pImpressora.AlinharEsquerda($"Data/Hora: {(dataHora ?? DateTime.Now).ToString("dd/MM/yy HH:mm:ss")}", 0, false, true));
        }

        /// <summary>
        /// reimpressao forces printing even when the receipt is disabled in the configuration. When
        /// confirmation is enabled, answering anything but OK skips both copies. Each copy calls
        /// onImprimirComprovante with a flag telling whether it is the second copy.
        /// </summary>
        public static void ImprimirByConfig(EnumConfigNegociacaoComprovante comprovante, OnImprimirComprovanteByConfig onImprimirComprovante, bool comAndamentoThread = true, bool reimpressao = false)
        {
            var configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(comprovante);

            // With two bool operands, the non-short-circuit | gives the same result as ||.
            if (configComprovante.HabilitarComprovante | reimpressao)
            {
                if (!configComprovante.HabilitarPedirConfirmacaoComprovante
                    || FrmMensagem.ShowMsg($"Imprimir comprovante de {comprovante.GetAttribute<DisplayMessage>().Display}?",
                                        "Imprimir comprovante",
                                        EnumMensagemButtons.OKCancel,
                                        EnumMensagemIcon.Question,
                                        EnumMensagemDefaultButton.Button1) == EnumMensagemResult.OK)
                {
                    if (comAndamentoThread) ImprimirAndamentoThread(configComprovante, false, onImprimirComprovante);
                    else onImprimirComprovante(configComprovante, false);

                    // The second copy is considered only after the first copy was requested. It
                    // has its own confirmation through FrmSegundaViaDocumento when that option is
                    // enabled.
                    if (configComprovante.HabilitarSegundaVia)
                    {
                        if (!configComprovante.HabilitarPedirConfirmacaoSegundaVia
                            || FrmSegundaViaDocumento.Show($"Segunda via {comprovante.GetAttribute<DisplayMessage>().Display}") == EnumOpcaoSegundaViaDocumento.EmitirSegundaVia)
                        {
                            if (comAndamentoThread) ImprimirAndamentoThread(configComprovante, true, onImprimirComprovante);
                            else onImprimirComprovante(configComprovante, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the printing callback inside ClsAndamentoThread.Executar while showing a status
        /// text. Exceptions are handed to pErroOcorrido rather than propagated, and
        /// pMetodoConcluido runs in finally, so completion is signalled on success and on failure.
        /// </summary>
        public static void ImprimirAndamentoThread(string pNomeComprovante, bool pSegundaVia, OnImprimirComprovante onImprimirComprovante)
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    // pParams[0] is the pSegundaVia passed as the trailing argument to Executar.
                    // The cast depends on that argument order.
                    bool segundaVia = (bool)pParams[0];
                    pStatusChanged("Imprimindo comprovante de " + pNomeComprovante);
                    onImprimirComprovante(segundaVia);
                }
                catch (Exception ex)
                {
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, pSegundaVia);
        }

        /// <summary>
        /// Same flow as the overload above, but the status text comes from the configuration's
        /// ComprovanteDisplay and the configuration is passed through to the callback.
        /// </summary>
        public static void ImprimirAndamentoThread(ClsConfigNegociacaoComprovante configComprovante, bool pSegundaVia, OnImprimirComprovanteByConfig onImprimirComprovanteByConfig)
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    bool segundaVia = (bool)pParams[0];
                    pStatusChanged("Imprimindo comprovante de " + configComprovante.ComprovanteDisplay);
                    onImprimirComprovanteByConfig(configComprovante, segundaVia);
                }
                catch (Exception ex)
                {
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, pSegundaVia);
        }

        /// <summary>
        /// Builds the text of a card-machine transaction slip using the non-fiscal printer
        /// instance. A value in dataHoraCancelada switches to the cancellation layout. That layout
        /// adds a "CANCELAMENTO" title, puts type and amount on one left-aligned line instead of
        /// two columns, omits the separator after installments, and prints the cancellation time.
        /// </summary>
        public static string MontarComprovanteTransacaoPOS(decimal valor,
                                                           int? parcelas,
                                                           string transacaoTipoCartao,
                                                           string codigoAutorizacao,
                                                           EnumBandeiraCartao? bandeiraCartao,
                                                           string serialPOS,
                                                           DateTime? dataHoraTransacao = null,
                                                           DateTime? dataHoraCancelada = null)
        {
            ClsImpressoraNaoFiscal impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;

            StringBuilder comprovante = new StringBuilder();

            // True only when dataHoraCancelada has a value. In that case the printed date is
            // dataHoraCancelada and dataHoraTransacao is ignored.
            bool utilizarDataHoraTransacaoOriginal = dataHoraCancelada.HasValue;

            ClsDadosEmpresa empresa = ClsDadosEmpresa.GetInstancia();
            comprovante.AppendLine(impressora.AlinharCentro(empresa.RazaoSocial, 0));
            comprovante.AppendLine(impressora.AlinharCentro(empresa.cpfCnpjEmpresaDisplay, 0));
            if (utilizarDataHoraTransacaoOriginal)
            {
                comprovante.AppendLine(impressora.Separador('='));
                comprovante.AppendLine(impressora.AlinharCentro("CANCELAMENTO", 0));
            }
            comprovante.AppendLine(impressora.Separador('-'));
            // The amount is rounded to two decimals and formatted with the current culture's
            // currency pattern.
            if (utilizarDataHoraTransacaoOriginal) comprovante.AppendLine(impressora.AlinharEsquerda(transacaoTipoCartao + " " + $"{string.Format("{0:C}", decimal.Round(valor, 2))}"));
            else comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[] { new ClsValorTabelado(transacaoTipoCartao, 60, HorizontalAlignment.Left),
                                                                                           new ClsValorTabelado(($"{string.Format("{0:C}", decimal.Round(valor, 2))}") ?? "", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right) },
                                                                  ' ', false, false));
            // An installment line appears only for CREDITO or VOUCHER with parcelas above zero. A
            // null parcelas fails the comparison. For example, valor 100 with parcelas 3 gives
            // 100/3 rounded to 33.33, printed as "3x" followed by that amount in currency.
            if (parcelas > 0 && (transacaoTipoCartao.ToUpper().Equals("CREDITO", StringComparison.CurrentCultureIgnoreCase) ||
                transacaoTipoCartao.ToUpper().Equals("VOUCHER", StringComparison.CurrentCultureIgnoreCase)))
            {
                comprovante.AppendLine(impressora.AlinharEsquerda(string.Format("{0}x {1}", parcelas, string.Format("{0:C}", decimal.Round(valor / parcelas.GetValueOrDefault(), 2)))));
            }
            if (!utilizarDataHoraTransacaoOriginal) comprovante.AppendLine(impressora.Separador('-'));
            // Authorization code on the left and card brand description on the right. A missing
            // brand leaves the right column empty.
            comprovante.AppendLine(impressora.AlinharValores(new ClsValorTabelado[] { new ClsValorTabelado("AUT " + codigoAutorizacao, NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Left),
                                                                                      new ClsValorTabelado((bandeiraCartao.HasValue ? ((EnumBandeiraCartao)bandeiraCartao).GetDescription() : null) ?? "", 60, HorizontalAlignment.Right) },
                                                             ' ', false, false));
            // When the chosen date is null, only "Data/Hora " is printed.
            comprovante.AppendLine(impressora.AlinharEsquerda($"Data/Hora " + ((utilizarDataHoraTransacaoOriginal ? dataHoraCancelada?.ToString("dd/MM/yy HH:mm:ss") : dataHoraTransacao?.ToString("dd/MM/yy HH:mm:ss"))), 0));
            comprovante.AppendLine(impressora.AlinharEsquerda($"ID " + serialPOS, 0));


            return comprovante.ToString();
        }

        /// <summary>
        /// Merges non-cancelled, non-mixed, non-fractional items that EqualsItens matches against
        /// an earlier kept item. Other items are kept as they are, in input order. For example, two
        /// equal items with Qtd 1 and Qtd 2 become one entry with Qtd 3.
        /// </summary>
        public static List<ClsAtendimentoItem> AgruparItensPorUnidade(List<ClsAtendimentoItem> pItens)
        {
            List<ClsAtendimentoItem> itensImpressos = new List<ClsAtendimentoItem>();

            foreach (var item in pItens)
            {
                if (!item.Cancelado && !item.TemItemMisto && !item.Produto.ProdutoFracionado)
                {
                    // Only non-cancelled entries already in the result can absorb the current
                    // item.
                    ClsAtendimentoItem itemImpresso =
                        itensImpressos
                        .FirstOrDefault(itA => item.EqualsItens(itA) && !itA.Cancelado);

                    if (itemImpresso == null) itensImpressos.Add(item);
                    else
                    {
                        // The quantity is updated on the first matching element taken from pItens,
                        // so the caller's object changes too.
                        itemImpresso.SetQtd(itemImpresso.Qtd + item.Qtd, false);

                        // Observations accumulate, each new non-blank one on its own line. Blank
                        // ones add nothing.
                        itemImpresso.Obs += ClsString.NotIsNullOrWhiteSpace(item.Obs) ? Environment.NewLine + item.Obs : "";
                    }
                }
                else
                {
                    itensImpressos.Add(item);
                }
            }

            return itensImpressos;
        }
    }
}
