/*
 * Builds the text of non-fiscal printer slips for cash-desk receipts, payments, cash withdrawals
 * and withdrawal cancellations, then prints it and cuts the paper. Each method takes the printer
 * from the shared ClsImpressoraNaoFiscalFrameworkInk instance and fills a StringBuilder in order:
 * MontarCabecalho, a titled section, the body lines and MontarRodape. The whole text goes out in
 * one ImprimirTexto call before AcionarGuilhotina. Two-column lines go through AlinharValores with
 * two ClsValorTabelado cells whose widths add up to 100 in every call here. After a first-copy
 * receipt, the receipt configuration from ClsConfigNegociacao may also trigger printing the
 * client's carnê.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Caixa;
using JalneRo.ImpressoraFiscal;
using JalneRo.Relatorios;
using JalneRo.Relatorios.Carne;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.ImpressoraNaoFiscal
{   
    public static partial class ClsImpressoraNaoFiscalComprovantes
    {
        /// <summary>
        /// Width of the right-hand value cell placed beside a 60-wide description cell in the
        /// payment-form tables, so the pair adds up to 100.
        /// </summary>
        public const int NUMERO_COLUNAS_COMPROVANTE_NORMAL = 40;
        /// <summary>
        /// Prints a receipt listing the settled installments, an optional breakdown, the total
        /// received, the payment forms with sum and change, and the client's remaining balance.
        /// pSegundaVia only adds a suffix to the title and suppresses the follow-up carnê print.
        /// </summary>
        public static void ImprimirRecebimento(ClsCaixaFull pCaixa, bool pSegundaVia, EnumLayoutImpressao pLayoutImpressao)
        {           
            var impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder sb = new StringBuilder();

            MontarCabecalho(impressoraNaoFiscal, sb);
            sb.AppendLine(impressoraNaoFiscal.Separador('='));
            sb.AppendLine(impressoraNaoFiscal.AlinharCentro($"RECEBIMENTO{(pSegundaVia ? " - SEGUNDA VIA" : "")}", 0, true, false, false, false));

            // The client block appears only when the caixa has a client; without one the slip goes
            // straight to the installment list.
            if (pCaixa.GetCliente() != null)
            {                    
                var cliente = pCaixa.GetNegociacao().GetClienteCadastradoCompleto();

                MontarBlocoCliente(impressoraNaoFiscal, sb, false, pCaixa.GetNegociacao());
            }

            sb.AppendLine(impressoraNaoFiscal.Separador('-'));
            sb.AppendLine(impressoraNaoFiscal.AlinharCentro("Parcelas Recebidas", 0, false, false, false, false));
            sb.AppendLine(impressoraNaoFiscal.Separador('='));
            // Only settlements that count as a receipt or payment are listed, each as one block in
            // the chosen layout.
            foreach (var acerto in pCaixa.GetNegociacao().Acertos.FindAll(it=>it.IsRecebimentoOuPagamento()).ToList())
            {
                if(pLayoutImpressao == EnumLayoutImpressao.Resumido)
                    sb.AppendLine(MontarRecebimentoResumido(acerto, impressoraNaoFiscal));
                else
                    sb.AppendLine(MontarRecebimentoCompleto(acerto, impressoraNaoFiscal));
            }
            
            sb.AppendLine(impressoraNaoFiscal.Separador('-'));

            // The resumido layout has no per-installment detail, so when the gross sum differs
            // from ValorTotalPago it adds the original value and any non-zero discount, interest
            // and fine totals. These sums run over every Acerto, not only the filtered ones. For
            // example, gross 100.00 against 95.00 paid prints Valor original 100.00, then a
            // Desconto line only if discounts sum above zero.
            if(
                pLayoutImpressao == EnumLayoutImpressao.Resumido && 
                pCaixa.GetNegociacao().Acertos.Sum(it=>it.ValorBruto) != pCaixa.ValorTotalPago
            )
            {
                sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Valor original R$", 50, HorizontalAlignment.Left)
                                                                ,new ClsValorTabelado(pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorBruto).ToString("0.00"), 50, HorizontalAlignment.Right)));
                if (pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorDesconto) > 0)
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Desconto R$", 50, HorizontalAlignment.Left)
                                                                    ,new ClsValorTabelado(pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorDesconto).ToString("0.00"), 50, HorizontalAlignment.Right)));
                if (pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorJuros) > 0)
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Juros R$", 50, HorizontalAlignment.Left)
                                                                    ,new ClsValorTabelado(pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorJuros).ToString("0.00"), 50, HorizontalAlignment.Right)));
                if (pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorMulta) > 0)
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Multa R$", 50, HorizontalAlignment.Left)
                                                                    ,new ClsValorTabelado(pCaixa.GetNegociacao().Acertos.Sum(it => it.ValorMulta).ToString("0.00"), 50, HorizontalAlignment.Right)));
            }

            sb.AppendLine(impressoraNaoFiscal.AlinharValores(
                 new ClsValorTabelado("TOTAL R$", 50, HorizontalAlignment.Left)
                , new ClsValorTabelado(pCaixa.ValorTotalRecebimentos.ToString("0.00"), 50, HorizontalAlignment.Right)));

            // CarregarRecibo supplies this caixa's payment forms through an out list, which feeds
            // the lower table.
            pCaixa.CarregarRecibo(out List<IImpressoraFiscalPagamento> pPagamentoList, out string mRetornoMsg,  pCaixa);

            // Zero and negative entries are dropped, so only forms that carried money are printed.
            pPagamentoList = pPagamentoList.FindAll(it=>it.Valor > 0);

            if (pPagamentoList.Count > 0)
            {
                // Running sum of the printed forms, used by both the SOMA and the TROCO lines.
                decimal total = 0;
                sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Forma de Pagamento", 60, HorizontalAlignment.Left), new ClsValorTabelado("Valor Pago", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)));

                foreach (var impPagamento in pPagamentoList)
                {
                    total += impPagamento.Valor;
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado(impPagamento.DescricaoFormaPagamento, 60, HorizontalAlignment.Left), new ClsValorTabelado(impPagamento.Valor.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)));
                }

                // SOMA is printed only with two or more forms, since a single line already shows
                // the total.
                if (pPagamentoList.Count > 1)
                {
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("SOMA R$", 30, HorizontalAlignment.Left), new ClsValorTabelado(total.ToString("0.00"), 70, HorizontalAlignment.Right)));
                }

                // Change is what was handed over beyond the receipts total: forms summing 120.00
                // against 100.00 received print TROCO 20.00. No line is printed when the sum is
                // equal or lower.
                if (pCaixa.ValorTotalRecebimentos < total)
                {
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("TROCO R$", 30, HorizontalAlignment.Left), new ClsValorTabelado((total - pCaixa.ValorTotalRecebimentos).ToString("0.00"), 70, HorizontalAlignment.Right)));
                }
            }

            sb.AppendLine(impressoraNaoFiscal.Separador('='));

            // Balance lines need a fully registered client; without one the body ends here.
            if (pCaixa.GetClienteCadastradoCompleto() != null)
            {
                sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Parcelas em Aberto", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{pCaixa.ParcelasEmAberto}", 50, HorizontalAlignment.Right)));
                sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Saldo Devedor R$", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{pCaixa.SaldoDevedor.ToString("0.00")}", 50, HorizontalAlignment.Right)));
                // Day figures appear only when today's interest or fine is positive; Total no Dia
                // adds both to SaldoDevedorCliente.
                if (pCaixa.JurosNoDia > 0 || pCaixa.MultaNoDia > 0)
                {
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Juros no Dia R$", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{pCaixa.JurosNoDia.ToString("0.00")}", 50, HorizontalAlignment.Right)));
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Multa no Dia R$", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{pCaixa.MultaNoDia.ToString("0.00")}", 50, HorizontalAlignment.Right)));
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Total no Dia R$", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{(pCaixa.MultaNoDia + pCaixa.JurosNoDia + pCaixa.SaldoDevedorCliente).ToString("0.00")}", 50, HorizontalAlignment.Right)));
                }
                if (pCaixa.SaldoCredor > 0)
                {
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Saldo Credor R$", 50, HorizontalAlignment.Left), new ClsValorTabelado($"{pCaixa.SaldoCredor.ToString("0.00")}", 50, HorizontalAlignment.Right)));
                }
            }

            // The paper is cut only after the complete text has been sent in a single call.
            MontarRodape(impressoraNaoFiscal, sb);
            impressoraNaoFiscal.ImprimirTexto(sb.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();

            // The carnê follow-up runs only on the first copy, so a reprint never produces another
            // carnê.
            if (!pSegundaVia)
            {
                var config_cupom = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Recebimento);

                // A missing receipt configuration or a disabled option skips the carnê.
                if (config_cupom != null && config_cupom.HabilitarImprimirCarneApos)
                {
                    var carne = pCaixa.GetClienteCadastradoCompleto().GetExtrato(true); // como na impressão do carnê pelo caixa                    
                    // An extract with no installments prints nothing and shows no prompt.
                    if (carne.Parcelas.Count > 0)
                    {
                        // Short-circuit: the Yes/No dialog is shown only when confirmation is
                        // configured; otherwise the carnê prints at once.
                        if (!config_cupom.PedirConfirmacaoImprimirCarneApos || MessageBox.Show("Imprimir carnê do cliente?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The carnê uses the layout from its own Carne configuration, not the
                            // receipt's layout.
                            ImprimirCarne(null, ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, carne);
                        }
                    }
                }
            }           
        }

        /// <summary>
        /// Prints a slip for money leaving the caixa. Its payment-form table is derived from the
        /// caixa totals instead of being loaded through CarregarRecibo.
        /// </summary>
        public static void ImprimirPagamento(ClsCaixaFull pCaixa, bool pSegundaVia)
        {           
            var impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder sb = new StringBuilder();

            MontarCabecalho(impressoraNaoFiscal, sb);
            sb.AppendLine(impressoraNaoFiscal.Separador('='));
            sb.AppendLine(impressoraNaoFiscal.AlinharCentro($"PAGAMENTO{(pSegundaVia ? " - SEGUNDA VIA" : "")}", 0, true, false, false, false));

            if (pCaixa.GetCliente() != null)
            {                 
                var cliente = pCaixa.GetNegociacao().GetClienteCadastradoCompleto();

                MontarBlocoCliente(impressoraNaoFiscal, sb, false, pCaixa.GetNegociacao());
            }

            sb.AppendLine(impressoraNaoFiscal.Separador('-'));
            // The R$ sits in the label, and the wider left cell holds the longer text.
            sb.AppendLine(impressoraNaoFiscal.AlinharValores(
                 new ClsValorTabelado("Pagamento - TOTAL R$", 65, HorizontalAlignment.Left)
                , new ClsValorTabelado(pCaixa.ValorTotalPagamentos.ToString("0.00"), 35, HorizontalAlignment.Right)));

            List<IImpressoraFiscalPagamento> pPagamentoList = new List<IImpressoraFiscalPagamento>();

            // Money that came in during the same operation (receipts, sales and gift vouchers)
            // offsets the payment first.
            var somaRecebidos = pCaixa.ValorTotalRecebimentos + pCaixa.ValorTotalVenda+ pCaixa.ValorTotalValesPresente;
            var somaPagamentos = pCaixa.ValorTotalPagamentos;

            //para saída
            if (somaRecebidos > 0)
            {
                // The offset is the smaller of the two and is shown as Crediario. With 30.00 in
                // and 100.00 out, it records 30.00 and leaves 70.00 still to pay.
                var minValor = somaRecebidos < somaPagamentos ? somaRecebidos : somaPagamentos;

                pPagamentoList.Add(new ClsImpressoraFiscalPagamento(ImpressoraFiscalFramework.EnumFormaPagamento.Crediario, minValor));

                somaRecebidos -= minValor;
                somaPagamentos -= minValor;
            }

            // Any amount still owed after the offset is paid out by the caixa's troco/saída
            // option. With 150.00 in and 100.00 out, nothing remains and only the Crediario line
            // is printed.
            if (somaPagamentos > 0)
            {                
                var formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Crediario;

                switch (pCaixa.OpcaoTrocoSaida) 
                {
                    case Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Cheque:
                        formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Cheque;
                        break;
                    case Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Cartao:
                        formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Cartao;
                        break;
                    case Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Dinheiro:
                        formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Dinheiro;
                        break;
                    // NotaPromissoria and Pix have no form of their own here and are shown as
                    // Crediario.
                    case Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                        formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Crediario;
                        break;
                    case Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Pix:
                        formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Crediario;
                        break;
                    // An unmapped option aborts the whole slip, because the exception is thrown
                    // before anything reaches the printer.
                    default:
                        throw new Exception("Opção de troco/saída não identificada.");
                }

                pPagamentoList.Add(new ClsImpressoraFiscalPagamento(formaPagamento, somaPagamentos));
            }

            // The list is empty only when both the incoming sum and the payments are zero or less,
            // and then no form table appears.
            if (pPagamentoList.Count > 0)
            {
                decimal total = 0;
                sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("Forma de Pagamento", 60, HorizontalAlignment.Left), new ClsValorTabelado("Valor Pago", NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)));

                foreach (var impPagamento in pPagamentoList)
                {
                    total += impPagamento.Valor;
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado(impPagamento.DescricaoFormaPagamento, 60, HorizontalAlignment.Left), new ClsValorTabelado(impPagamento.Valor.ToString("0.00"), NUMERO_COLUNAS_COMPROVANTE_NORMAL, HorizontalAlignment.Right)));
                }

                // Two lines occur when the offset covered only part of the payment; their sum then
                // equals ValorTotalPagamentos.
                if (pPagamentoList.Count > 1)
                {
                    sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado("SOMA R$", 30, HorizontalAlignment.Left), new ClsValorTabelado(total.ToString("0.00"), 70, HorizontalAlignment.Right)));
                }
            }

            MontarRodape(impressoraNaoFiscal, sb);
            impressoraNaoFiscal.ImprimirTexto(sb.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints a cash withdrawal slip with one line for the given form and value;
        /// pFormaPagamento is printed as received.
        /// </summary>
        public static void ImprimirSangria(decimal pValorSangria, string pObs, string pFormaPagamento, bool pSegundaVia)
        {
            var impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder sb = new StringBuilder();

            MontarCabecalho(impressoraNaoFiscal, sb);
            sb.AppendLine(impressoraNaoFiscal.Separador('='));
            sb.AppendLine(impressoraNaoFiscal.AlinharCentro($"SANGRIA{(pSegundaVia ? " - SEGUNDA VIA" : "")}", 0, true, false, false, false));
            sb.AppendLine(impressoraNaoFiscal.Separador('-'));
            // Here the R$ goes inside the value cell, not in the label as on the receipt tables.
            sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado(pFormaPagamento, 50, HorizontalAlignment.Left), new ClsValorTabelado("R$ " + pValorSangria.ToString("0.00"), 50, HorizontalAlignment.Right)));

            // A blank or whitespace-only note is left out together with its spacer line.
            if (!string.IsNullOrWhiteSpace(pObs))
            {
                sb.AppendLine("");
                sb.AppendLine(impressoraNaoFiscal.AlinharEsquerda($"Obs.: {pObs}", 0, true, true, false, false, 0));
            }
            
            MontarRodape(impressoraNaoFiscal, sb);
            impressoraNaoFiscal.ImprimirTexto(sb.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }

        /// <summary>
        /// Prints the cancellation of a withdrawal. Unlike ImprimirSangria it has no second-copy
        /// flag, and it labels the value with the configured cash description.
        /// </summary>
        public static void ImprimirCancelamentoSangria(decimal  pValorSangria, string pObs, string pMotivo)
        {
            var impressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            StringBuilder sb = new StringBuilder();

            MontarCabecalho(impressoraNaoFiscal, sb);
            sb.AppendLine(impressoraNaoFiscal.Separador('='));
            sb.AppendLine(impressoraNaoFiscal.AlinharCentro("CANCELAMENTO DE SANGRIA", 0, true, false, false, false));
            sb.AppendLine(impressoraNaoFiscal.Separador('-'));
            sb.AppendLine(impressoraNaoFiscal.AlinharValores(new ClsValorTabelado(JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro, 50, HorizontalAlignment.Left), new ClsValorTabelado("R$ " + pValorSangria.ToString("0.00"), 50, HorizontalAlignment.Right)));

            if (!string.IsNullOrWhiteSpace(pObs))
            {
                sb.AppendLine("");
                sb.AppendLine(impressoraNaoFiscal.AlinharEsquerda("Obs.: " + pObs, 0, true, true, false, false, 0));
            }

            // The reason follows the note, each with its own blank spacer line, and each is
            // omitted when blank.
            if (!string.IsNullOrWhiteSpace(pMotivo))
            {
                sb.AppendLine("");
                sb.AppendLine(impressoraNaoFiscal.AlinharEsquerda("Motivo: " + pMotivo, 0, true, true, false, false, 0));
            }

            MontarRodape(impressoraNaoFiscal, sb);
            impressoraNaoFiscal.ImprimirTexto(sb.ToString());
            impressoraNaoFiscal.AcionarGuilhotina();
        }
    }
}
