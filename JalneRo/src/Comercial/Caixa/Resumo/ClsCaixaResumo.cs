/*
 * Builds a cash-register summary for one ClsCaixaFull entirely inside the constructor. First it
 * turns the caixa's sale, return and gift-voucher totals, settlements, cash received, installments
 * and change into a flat list of ClsCaixaResumoFormaPagamento entries. Each entry is created with
 * a back-reference to this summary. When requested, it then builds operations in a fixed order and
 * attaches payment types to each one. Finally it derives extra reparcelamento operations for
 * settlements whose settled amount differs from their net amount. The payment entries and _troco
 * are complete before the operations step starts, because that step reads _troco.
 */
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Comercial.Negociacao.Acerto;

namespace JalneRo.Comercial.Caixa.Resumo
{
    /// <summary>
    /// Immutable after construction: every list is filled once by the constructor, and the
    /// properties expose those same list instances.
    /// </summary>
    public class ClsCaixaResumo
    {
        private readonly ClsCaixaFull _caixa;
        /// <summary>
        /// Null when the constructor is called with pCarregarOperacoesMovimentacaoCaixa false;
        /// otherwise holds operations in the order they are appended below.
        /// </summary>
        private readonly List<ClsCaixaResumoOperacao> _operacoes = new List<ClsCaixaResumoOperacao>();
        /// <summary>
        /// Null under the same condition as _operacoes; otherwise holds only the operations derived
        /// from settlements with an outstanding difference.
        /// </summary>
        private readonly List<ClsCaixaResumoOperacao> _operacoesReparcelamentos = new List<ClsCaixaResumoOperacao>();
        private readonly List<ClsCaixaResumoFormaPagamento> _formasPagamento = new List<ClsCaixaResumoFormaPagamento>();
        /// <summary>
        /// Stays null when ValorTroco is zero, and also when a tiny negative change is tolerated
        /// and logged in the constructor.
        /// </summary>
        private readonly ClsCaixaResumoFormaPagamento _troco;

        public ClsCaixaFull Caixa => _caixa;
        public List<ClsCaixaResumoOperacao> Operacoes => _operacoes;
        public List<ClsCaixaResumoOperacao> OperacoesReparcelamentos => _operacoesReparcelamentos;
        public List<ClsCaixaResumoFormaPagamento> FormasPagamento => _formasPagamento;
        public ClsCaixaResumoFormaPagamento Troco => _troco;

        /// <summary>
        /// pCarregarOperacoesMovimentacaoCaixa controls whether Operacoes and
        /// OperacoesReparcelamentos are built or left null. ignorarTrocoNegativoAte2Centavos
        /// tolerates only a change value strictly between -0.02 and 0.
        /// </summary>
        public ClsCaixaResumo(ClsCaixaFull pCaixa, bool pCarregarOperacoesMovimentacaoCaixa, bool ignorarTrocoNegativoAte2Centavos = false)
        {
            _caixa = pCaixa;

            /*=========================== Inicio formas pagamento ===========================*/
            if (pCaixa.ValorTotalVenda > 0)
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.Venda, pCaixa.ValorTotalVenda, false));
            // The fourth constructor argument is true for this entry, settlement payments,
            // EmissaoValePresente, cash received and every installment. It is false for Venda,
            // settlement receipts, VendaValePresente, ValePresente and change.
            if (pCaixa.ValorTotalDevolucao > 0)
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.Devolucao, pCaixa.ValorTotalDevolucao, true));
            // Every settlement adds an entry whatever its value. IsRecebimentoOuPagamento() true
            // makes it a Recebimento; false makes it a Pagamento and flips the fourth argument to
            // true.
            foreach (ClsNegociacaoAcerto acerto in pCaixa.GetNegociacao().Acertos)
            {
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(
                    this,
                    acerto.IsRecebimentoOuPagamento() ? EnumTipoFormaPagamentoCaixaResumo.Recebimento : EnumTipoFormaPagamentoCaixaResumo.Pagamento,
                    acerto.Valor,
                    !acerto.IsRecebimentoOuPagamento()
                ));
            }
            // A positive gift-voucher total adds two entries with the same value: a
            // VendaValePresente with false and an EmissaoValePresente with true. A further
            // ValePresente entry is added after the installments.
            if (pCaixa.ValorTotalValesPresente > 0)
            {
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.VendaValePresente, pCaixa.ValorTotalValesPresente, false));
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.EmissaoValePresente, pCaixa.ValorTotalValesPresente, true));
            }
            // Cash received is one entry with the total; cash installments from Parcelas are added
            // separately below as further Dinheiro entries.
            if (pCaixa.ValorRecebido > 0)
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.Dinheiro, pCaixa.ValorRecebido, true));
            foreach (ClsCaixaParcela parcela in pCaixa.Parcelas)
            {
                // Starts as Dinheiro, so any FormaPagamento value without its own case below is
                // summarised as cash.
                EnumTipoFormaPagamentoCaixaResumo resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Dinheiro;
                bool? maisDescontoMenosAcrescimo = null;
                ClsDadosPagamentoEletronico dpe = null;
                // An electronic payment with no TEF return and no payment order is treated as a
                // digital account only when it carries a non-blank NFC-e authorization number.
                var isContaDigital = parcela.RetornoTEF == null && parcela.OrdemPagamentoTransacao == null && ClsString.NotIsNullOrWhiteSpace(parcela.NumeroAutorizacaoNFCe);
                switch (parcela.FormaPagamento)
                {
                    case EnumFormaPagCaixaAPrazo.Boleto:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Boleto;
                        break;
                    case EnumFormaPagCaixaAPrazo.Cartao:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Cartao;
                        // Card installments always get electronic payment data. A missing
                        // credit/debit flag defaults to credit, and a missing brand defaults to
                        // Outros. The serial comes from the TEF return first, then from the
                        // payment order.
                        dpe = new ClsDadosPagamentoEletronico
                        {
                            IsTEF = parcela.RetornoTEF != null,
                            IsPOS = parcela.OrdemPagamentoTransacao != null,
                            IsContaDigital = isContaDigital,
                            IsCredito = parcela.CreditoOuDebitoFormaPagamentoCartao ?? true,
                            BandeiraCartao = parcela.Bandeira ?? EnumBandeiraCartao.Outros,
                            NumeroAutorizacao = parcela.NumeroAutorizacaoNFCe,
                            SerialDispositivo = parcela.RetornoTEF?.SerialDispositivo ?? parcela.OrdemPagamentoTransacao?.SerialDispositivo,
                            InstituicaoFinanceira = parcela.InstituicaoFinanceira
                        };
                        break;
                    case EnumFormaPagCaixaAPrazo.Cheque:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Cheque;
                        // True when the cheque is due on or before the owner's date, compared by
                        // date only. Example: due on the same day as the sale gives true, and due
                        // the next day gives false. Other forms pass null.
                        maisDescontoMenosAcrescimo = parcela.DataVencimento.Date <= parcela.GetOwner().Data.Date;
                        break;
                    case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria;
                        break;
                    case EnumFormaPagCaixaAPrazo.Dinheiro:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Dinheiro;
                        break;
                    case EnumFormaPagCaixaAPrazo.Pix:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Pix;
                        // Pix gets electronic payment data only when it came through TEF, POS or a
                        // digital account; a plain Pix installment passes null.
                        if (parcela.RetornoTEF != null || parcela.OrdemPagamentoTransacao != null || isContaDigital)
                        {
                            dpe = new ClsDadosPagamentoEletronico
                            {
                                IsTEF = parcela.RetornoTEF != null,
                                IsPOS = parcela.OrdemPagamentoTransacao != null,
                                IsContaDigital = isContaDigital,
                                NumeroAutorizacao = parcela.RetornoTEF?.NumeroAutorizacaoNFCe ?? parcela.OrdemPagamentoTransacao?.Nsu ?? parcela.NumeroAutorizacaoNFCe,
                                SerialDispositivo = parcela.RetornoTEF?.SerialDispositivo ?? parcela.OrdemPagamentoTransacao?.SerialDispositivo,
                                InstituicaoFinanceira = parcela.InstituicaoFinanceira
                            };
                        }
                        break;
                    case EnumFormaPagCaixaAPrazo.Outros:
                        resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Outros;
                        break;
                    case EnumFormaPagCaixaAPrazo.Indefinida:
                        // An undefined payment form stops the whole summary; no partial summary is
                        // returned.
                        throw new Exception("Forma de pagamento inválida.");
                }
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, resumoFormaPagamento, parcela.Valor, true, maisDescontoMenosAcrescimo, dpe));
            }
            if (pCaixa.ValorTotalValesPresente > 0)
                _formasPagamento.Add(new ClsCaixaResumoFormaPagamento(this, EnumTipoFormaPagamentoCaixaResumo.ValePresente, pCaixa.ValorTotalValesPresente, false));
            // Both positive and negative change produce an entry, while zero leaves _troco null.
            if (pCaixa.ValorTroco != 0)
            {
                EnumTipoFormaPagamentoCaixaResumo resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Dinheiro;
                // With no exit option set, change is summarised as cash. A set option outside the
                // five handled values throws.
                if (pCaixa.OpcaoTrocoSaida.HasValue)
                    switch (pCaixa.OpcaoTrocoSaida.Value)
                    {
                        case EnumFormaPagamentoTrocoSaida.Dinheiro:
                            resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Dinheiro;
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cartao:
                            resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Cartao;
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cheque:
                            resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Cheque;
                            break;
                        case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                            resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria;
                            break;
                        case EnumFormaPagamentoTrocoSaida.Pix:
                            resumoFormaPagamento = EnumTipoFormaPagamentoCaixaResumo.Pix;
                            break;
                        default:
                            throw new Exception("Opção troco/saída não identificada.");
                    }
                try
                {
                    _troco = new ClsCaixaResumoFormaPagamento(this, resumoFormaPagamento, pCaixa.ValorTroco, false);
                }
                catch (ArgumentException ex) when (ignorarTrocoNegativoAte2Centavos && ex.ParamName == "pValor" && pCaixa.ValorTroco < 0 && pCaixa.ValorTroco > -0.02m)
                {
                    // Logs the message, the change formatted as currency and the sale code, plus
                    // the stack trace, so the skipped change stays traceable.
                    ClsErrosLog.RegistrarErro($"{ex.Message} | Valor de troco: {pCaixa.ValorTroco:C} | Cód. Venda: {pCaixa.CodVenda}.", ex.StackTrace);
                }
            }
            /*=========================== Fim formas pagamento ===========================*/

            /*=========================== Inicio operações ===========================*/
            if (pCarregarOperacoesMovimentacaoCaixa)
            {
                #region Pagamentos
                // Operations are appended in this order: payments, return, gift-voucher sale and
                // issue, receipts, then sale. The order matters because the last appended
                // operation is treated differently in the loop that attaches payment types.
                foreach (ClsNegociacaoAcerto pagamento in pCaixa.GetNegociacao().Acertos.FindAll(it => !it.IsRecebimentoOuPagamento()))
                {
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        pagamento.GetId(),
                        EnumTipoOperacaoCaixaResumo.Pagamento + pagamento.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.Pagamento,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        pagamento.Valor,
                        pagamento.GetContaPagarReceber().ValorDesconto,
                        pagamento.GetContaPagarReceber().ValorJuros + pagamento.GetContaPagarReceber().ValorMulta
                    ));
                }
                #endregion
                #region Devolução
                // Return and gift-voucher operations use the caixa's own id and pass zero discount
                // and zero surcharge.
                if (pCaixa.ValorTotalDevolucao > 0)
                {
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        pCaixa.GetId(),
                        EnumTipoOperacaoCaixaResumo.Devolucao + pCaixa.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.Devolucao,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        pCaixa.ValorTotalDevolucao,
                        0,
                        0
                    ));
                }
                #endregion
                #region Vale Presente
                if (pCaixa.ValorTotalValesPresente > 0)
                {
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        pCaixa.GetId(),
                        EnumTipoOperacaoCaixaResumo.VendaValePresente + pCaixa.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.VendaValePresente,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        pCaixa.ValorTotalValesPresente,
                        0,
                        0
                    ));
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        pCaixa.GetId(),
                        EnumTipoOperacaoCaixaResumo.EmissaoValePresente + pCaixa.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.EmissaoValePresente,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        pCaixa.ValorTotalValesPresente,
                        0,
                        0
                    ));
                }
                #endregion
                #region Recebimentos
                // Only settlements where IsRecebimentoOuPagamento() is true become receipts, the
                // complement of the filter used for payments above.
                foreach (ClsNegociacaoAcerto recebimento in pCaixa.GetNegociacao().Acertos.FindAll(it => it.IsRecebimentoOuPagamento()))
                {
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        recebimento.GetId(),
                        EnumTipoOperacaoCaixaResumo.Recebimento + recebimento.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.Recebimento,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        recebimento.Valor,
                        recebimento.GetContaPagarReceber().ValorDesconto,
                        recebimento.GetContaPagarReceber().ValorJuros + recebimento.GetContaPagarReceber().ValorMulta
                    ));
                }
                #endregion
                #region Venda
                // A zero-value sale still yields an operation when items were sold, for example a
                // fully discounted sale. A negative total yields none.
                if (pCaixa.ValorTotalVenda > 0 || (pCaixa.ValorTotalVenda == 0 && pCaixa.TemItensVendidos))
                {
                    _operacoes.Add(new ClsCaixaResumoOperacao(
                        this,
                        pCaixa.GetId(),
                        EnumTipoOperacaoCaixaResumo.Venda + pCaixa.GetId().ToString(),
                        EnumTipoOperacaoCaixaResumo.Venda,
                        new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                        pCaixa.ValorTotalVenda,
                        pCaixa.GetNegociacao().DescontoGlobalMaisDescontoItens,
                        pCaixa.GetNegociacao().AcrescimoGlobalMaisAcrescimoItens
                    ));
                }
                #endregion

                #region Descritivo formas pagamento nas operações
                // Runs over operations already appended, so every operation gets payment types.
                // Each call passes true except for the last operation in the list, which gets
                // false.
                foreach (ClsCaixaResumoOperacao operacao in Operacoes)
                {
                    // Last() is evaluated on every pass. Since the list is non-empty inside this
                    // loop, it never throws here.
                    bool ultimaOperacao = Operacoes.Last().Equals(operacao);
                    switch (operacao.Tipo)
                    {
                        // Sale-like operations take outgoing or instrument types. Cash is
                        // requested last, after Pagamento, Devolucao and the electronic and credit
                        // forms.
                        case EnumTipoOperacaoCaixaResumo.Venda:
                        case EnumTipoOperacaoCaixaResumo.Recebimento:
                        case EnumTipoOperacaoCaixaResumo.VendaValePresente:
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Pagamento, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Devolucao, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Boleto, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Cheque, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Cartao, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Pix, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Outros, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Dinheiro, !ultimaOperacao);
                            break;
                        // Payment and return operations draw from incoming types, plus the change
                        // entry when one exists.
                        case EnumTipoOperacaoCaixaResumo.Pagamento:
                        case EnumTipoOperacaoCaixaResumo.Devolucao:
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Recebimento, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.Venda, !ultimaOperacao);
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.VendaValePresente, !ultimaOperacao);
                            // _troco is attached as a specific entry rather than by type, and only
                            // when it was created.
                            if (_troco != null)
                                operacao.AddFormaPagamento(_troco, !ultimaOperacao);
                            break;
                        case EnumTipoOperacaoCaixaResumo.EmissaoValePresente:
                            operacao.AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo.ValePresente, !ultimaOperacao);
                            break;
                        default:
                            // Reached only for an operation type this switch does not handle; none
                            // of the types appended above hit it.
                            throw new Exception("Tipo de operação não identificada.");
                    }
                }
                #endregion

                #region Operações de reparcelamento de contas
                // Must run after payment types are attached, because it copies entries from
                // operacao.FormasPagamento.
                foreach (ClsCaixaResumoOperacao operacao in Operacoes.FindAll(op => op.Tipo == EnumTipoOperacaoCaixaResumo.Recebimento || op.Tipo == EnumTipoOperacaoCaixaResumo.Pagamento))
                {
                    decimal vFlutuanteOperacao = 0M;
                    EnumTipoOperacaoCaixaResumo? tipoOperacaoFlutuante = null;
                    switch (operacao.Tipo)
                    {
                        case EnumTipoOperacaoCaixaResumo.Recebimento:
                            // A receipt whose settled amount falls short of its net amount leaves
                            // a remainder. Example: net 100, settled 70 gives 30 as
                            // RecebimentoReparcelado.
                            if (operacao.ValorTotalLiquidado < operacao.ValorTotalLiquido)
                            {
                                vFlutuanteOperacao = operacao.ValorTotalLiquido - operacao.ValorTotalLiquidado;
                                tipoOperacaoFlutuante = EnumTipoOperacaoCaixaResumo.RecebimentoReparcelado;
                            }
                            break;
                        case EnumTipoOperacaoCaixaResumo.Pagamento:
                            // For payments the comparison is reversed: settled 120 against net 100
                            // gives 20 as PagamentoReparcelado.
                            if (operacao.ValorTotalLiquidado > operacao.ValorTotalLiquido)
                            {
                                vFlutuanteOperacao = operacao.ValorTotalLiquidado - operacao.ValorTotalLiquido;
                                tipoOperacaoFlutuante = EnumTipoOperacaoCaixaResumo.PagamentoReparcelado;
                            }
                            break;
                    }
                    //! Exemplo: (boleto/dinheiro/etc. de diferença)
                    if (vFlutuanteOperacao > 0)
                    {
                        // Uses the caixa id but prefixes the original operation's code. Example:
                        // RecebimentoReparcelado plus "Recebimento12" gives
                        // "RecebimentoReparceladoRecebimento12". Discount and surcharge are zero.
                        ClsCaixaResumoOperacao opR = new ClsCaixaResumoOperacao(
                            this,
                            pCaixa.GetId(),
                            tipoOperacaoFlutuante.Value + operacao.CodigoOperacao,
                            tipoOperacaoFlutuante.Value,
                            new List<ClsCaixaResumoOperacaoFormaPagamento>(),
                            vFlutuanteOperacao,
                            0,
                            0
                        );
                        // Only entries whose payment form is IsFlutuante are copied, with their
                        // full amounts, into the new operation.
                        foreach (ClsCaixaResumoOperacaoFormaPagamento fp in operacao.FormasPagamento.FindAll(fp => fp.FormaPagamento.IsFlutuante))
                        {
                            opR.FormasPagamento.Add(new ClsCaixaResumoOperacaoFormaPagamento(opR, fp.FormaPagamento, fp.Valor));
                        }
                        _operacoesReparcelamentos.Add(opR);
                    }
                }
                #endregion
            }
            else
            {
                // Readonly fields may be reassigned in the constructor, so callers must treat
                // Operacoes and OperacoesReparcelamentos as possibly null.
                _operacoes = null;
                _operacoesReparcelamentos = null;
            }
            /*=========================== Fim operações ===========================*/
        }
    }
}
