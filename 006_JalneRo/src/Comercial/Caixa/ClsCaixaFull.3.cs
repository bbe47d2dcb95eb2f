using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Boleto;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital.Interface;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.TEF;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, INFeOrigem, IContaDigitalVenda
    {
        protected ClsLancamentoFull GeraLancamentoFinanceiro(ClsLancamentoFull pLancamento)
        {
            // ValorRecebido must be zero. Any positive value aborts before anything is built.
            if (ValorRecebido > decimal.Zero)
            {
                throw new Exception("Valor recebido utilizado de forma indevida. Campo descontinuado.");
            }

            // The financial singleton is initialised before the summary and accounts are read.
            JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
            ClsCaixaResumo resumo = new ClsCaixaResumo(this, true, lCancela: false);
            // With no operations in the summary no entry is built. Callers must handle the null
            // return.
            if (!resumo.Operacoes.Any())
            {
                return null;
            }

            // Cleared on every call so that change left from an earlier run is not reused when
            // this run has no instalment change.
            _parcelaTrocoSaida = null;
            decimal lTotalVenda = 0m;
            decimal lTotalDevolvido = 0m;
            decimal lTotalValesPresente = 0m;
            decimal lTotalRecebido = 0m;
            decimal lTotalPago = 0m;
            List<ClsNegociacaoAcerto> lRecebimentos = new List<ClsNegociacaoAcerto>();
            List<ClsNegociacaoAcerto> lPagamentos = new List<ClsNegociacaoAcerto>();
            decimal lTotalAcrescimo = 0m;
            decimal lTotalDesconto = 0m;
            // Header-level surcharge or discount comes from the gap between the sale total and the
            // products total. Only one of the two is set. For example, products 100 and sale 90
            // give a starting discount of 10. The item loop below then adds each item's own
            // discount on top.
            if (_negociacao.ValorTotalVenda > _negociacao.ValorTotalProdutosVendidos)
                lTotalAcrescimo = _negociacao.ValorTotalVenda - _negociacao.ValorTotalProdutosVendidos;
            else
                lTotalDesconto = _negociacao.ValorTotalProdutosVendidos - _negociacao.ValorTotalVenda;

            foreach (ClsNegociacaoItemVendido lItem in ItensVendidos)
            {
                decimal lCustoTotal = lItem.CustoTotal;
                decimal lPrecoBruto = 0;
                // The product setting picks rounding or truncation to cents. For example, 10.135
                // becomes 10.14 when rounding to even and 10.13 when truncating. The choice
                // changes both lTotalVenda and the per-item discount derived from it.
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    lPrecoBruto = Decimal.Round(lItem.PrecoBrutoMaisAcrescimoTotal, 2, MidpointRounding.ToEven);
                else
                    lPrecoBruto = ClsStatica.Truncate(lItem.PrecoBrutoMaisAcrescimoTotal, 2);

                lTotalVenda += lPrecoBruto;
                // An item's discount is its rounded gross price plus surcharge minus its net
                // total. For example, gross 50.00 and net 45.00 add 5.00.
                lTotalDesconto += (lPrecoBruto - lItem.PrecoLiquidoTotal);
            }

            foreach (ClsNegociacaoItemDevolvido lItem in GetNegociacao().ItensDevolvidos)
            {
                lTotalDevolvido += lItem.ValorTotal;
            }

            lTotalValesPresente = this.ValorTotalValesPresente;

            foreach (ClsNegociacaoAcerto lAcerto in GetNegociacao().Acertos)
            {
                // The destination account's CreditoOuDebito flag alone splits settlements. True is
                // treated as a receivable settled here, false as a payable.
                if (lAcerto.GetContaPagarReceber().GetPcDestino().CreditoOuDebito)
                {
                    lRecebimentos.Add(lAcerto);
                    lTotalRecebido += lAcerto.Valor;
                }
                else
                {
                    lPagamentos.Add(lAcerto);
                    lTotalPago += lAcerto.Valor;
                }
            }

            // A null argument gets a fresh header dated at the sale time for the sale total. A
            // passed entry is extended in place.
            if (pLancamento == null)
            {
                ClsLancamento lCabecalho = new ClsLancamento(0, DataHora, ValorTotalVenda, "", "Venda - Caixa. Lançamento automático.");

                pLancamento = new ClsLancamentoFull(lCabecalho, null, null, new List<ClsLancamentoAdicional>(), false);
            }

            // This branch decides the direction of the entry. When sales plus settled receivables
            // plus vouchers exceed returns plus settled payables, or there is any surcharge,
            // receivables become sources and payables become instalments. Otherwise the roles are
            // swapped. For example, a sale of 100 with a return of 150 and no surcharge takes the
            // else branch.
            if (lTotalVenda + lTotalRecebido + lTotalValesPresente > lTotalDevolvido + lTotalPago || (lTotalAcrescimo > decimal.Zero))
            {
                foreach (ClsNegociacaoAcerto recebimento in lRecebimentos)
                {
                    pLancamento.Fonte.Add(
                        new ClsLancamentoFonte(
                            0, 
                            recebimento.GetContaPagarReceber().GetPcDestino(), 
                            recebimento.GetContaPagarReceber().GetPcDestino().DescricaoCompleta,
                            recebimento.GetContaPagarReceber().Valor,
                            TiposLancamentoFonte.parcelaPositiva, 
                            recebimento.GetContaPagarReceber().GetId(), 
                            recebimento.GetContaPagarReceber().Documento, 
                            pLancamento)
                    );

                    // These adjustments attach to pLancamento.Fonte.Last(). They must be added
                    // right after their own receivable source, before any other source is
                    // appended.
                    if (recebimento.GetContaPagarReceber().ValorDesconto > decimal.Zero)
                    {
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, Decimal.Round(recebimento.GetContaPagarReceber().ValorDesconto, 2, MidpointRounding.ToEven), ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido(), pLancamento));
                    }

                    if (recebimento.GetContaPagarReceber().ValorJuros > decimal.Zero)
                    {
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, recebimento.GetContaPagarReceber().ValorJuros, ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos(), pLancamento));
                    }

                    if (recebimento.GetContaPagarReceber().ValorMulta > decimal.Zero)
                    {
                        // Fines need a configured automatic account. Without one the whole entry
                        // is aborted instead of posting to a null account.
                        if (ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas() == null)
                            throw new Exception("Conta \"Multas Recebidas\" não foi configurada em Contas Automáticas.");

                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, recebimento.GetContaPagarReceber().ValorMulta, ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas(), pLancamento));
                    }
                }

                foreach (ClsNegociacaoAcerto pagamento in lPagamentos)
                {
                    pLancamento.Parcelas.Add(
                            new ClsLancamentoParcela(
                                0,
                                pagamento.GetContaPagarReceber().GetId(),
                                pagamento.GetContaPagarReceber().Valor,
                                pagamento.GetContaPagarReceber().Vencimento,
                                null,
                                pagamento.GetContaPagarReceber().GetPcDestino(),
                                pagamento.GetContaPagarReceber().Documento,
                                null,
                                true,
                                false,
                                pLancamento)
                        );
                }

                if (lTotalVenda > decimal.Zero)
                {
                    pLancamento.Fonte.Add(
                            new ClsLancamentoFonte(
                                0,
                                ClsFinanceiroAdm.GetInstancia().GetVendaOrigem(), "",
                                Math.Max(lTotalVenda, decimal.Zero), //pode ser que seja venda + recebimentos < devolucao + pagamentos
                                TiposLancamentoFonte.outros,
                                GetNegociacao().GetId(),
                                null,
                                pLancamento)
                        );
                }

                if (lTotalDevolvido > decimal.Zero)
                {
                    pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, lTotalDevolvido, ClsFinanceiroAdm.GetInstancia().GetDevolucao(), pLancamento));
                }

                if (lTotalValesPresente > decimal.Zero)
                {
                    // The voucher sale account must be configured before a voucher can be posted
                    // in either branch.
                    if (ClsFinanceiroAdm.GetInstancia().GetVendaValePresente() == null) throw new Exception("Conta automática para a venda do vale presente não configurada.");

                    pLancamento.Fonte.Add(
                            new ClsLancamentoFonte(
                                0,
                                ClsFinanceiroAdm.GetInstancia().GetVendaValePresente(), $"Venda: {this._negociacao.CodVenda}", lTotalValesPresente,
                                ValorTotalVenda > decimal.Zero ? TiposLancamentoFonte.outros : TiposLancamentoFonte.outros,
                                GetNegociacao().GetId(),
                                null,
                                pLancamento)
                        );
                }

                // When HaveAllParcelaFonte holds, a zero-valued sale-origin source is appended so
                // the entry still carries a source tied to this negotiation.
                if (pLancamento.HaveAllParcelaFonte)
                {
                    pLancamento.Fonte.Add(
                            new ClsLancamentoFonte(
                                0,
                                ClsFinanceiroAdm.GetInstancia().GetVendaOrigem(), "", decimal.Zero,
                                TiposLancamentoFonte.outros,
                                GetNegociacao().GetId(),
                                null,
                                pLancamento)
                        );
                }

                if (ValorTroco > decimal.Zero)
                {
                    ClsPlanoDeContasItem lContaItemTroco = null;
                    switch (OpcaoTrocoSaida)
                    {
                        case EnumFormaPagamentoTrocoSaida.Cheque:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetChequePagar();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cartao:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetCartao();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Dinheiro:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                            break;
                        case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Pix:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetPix();
                            break;
                        default:
                            // Any change option outside the five handled ones aborts the whole
                            // entry.
                            throw new Exception("Opção de pagamento do troco não identificada.");
                    }

                    // Change given in cash, card or Pix is an immediate outflow and goes in as an
                    // additional posting. Cheque or promissory note change becomes a payable
                    // instalment due on VencimentoTroco. It is kept in _parcelaTrocoSaida for
                    // later use.
                    if (IsTrocoDinheiro || IsTrocoCartao || IsTrocoPix)
                    {
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, ValorTroco, lContaItemTroco, pLancamento));
                    }
                    else
                    {
                        _parcelaTrocoSaida = new ClsLancamentoParcela(0, 0, ValorTroco, VencimentoTroco, "Troco/Saída", lContaItemTroco
                            , null, null, true, false, pLancamento);
                        pLancamento.Parcelas.Add(_parcelaTrocoSaida);
                    }
                }
            }
            else
            {
                // In the outflow branch the store pays the customer, so a down payment or customer
                // instalments would contradict the direction and are rejected.
                if (TemEntrada || TemParcelas)
                {
                    throw new Exception("A negociação não deve ter valor recebido e/ou parcelas quando a venda mais recebimentos for menor ou igual à devolução mais pagamentos");
                }

                foreach (ClsNegociacaoAcerto recebimento in lRecebimentos)
                {
                    // In this branch settled receivables become instalments instead of sources,
                    // with the positive liquidated amount.
                    pLancamento.Parcelas.Add(
                            new ClsLancamentoParcela(0,
                                recebimento.GetContaPagarReceber().GetId(),
                                recebimento.GetContaPagarReceber().Valor,
                                recebimento.GetContaPagarReceber().Vencimento,
                                null,
                                recebimento.GetContaPagarReceber().GetPcDestino(),
                                recebimento.GetContaPagarReceber().Documento,
                                null,
                                true,
                                false,
                                pLancamento)
                        );

                    if (recebimento.GetContaPagarReceber().ValorDesconto > decimal.Zero)
                    {
                        // In this branch adjustments attach to the last instalment (no source), so
                        // they must follow their own receivable instalment immediately.
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, Decimal.Round(recebimento.GetContaPagarReceber().ValorDesconto, 2, MidpointRounding.ToEven), ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido(), pLancamento));
                    }

                    if (recebimento.GetContaPagarReceber().ValorJuros > decimal.Zero)
                    {
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, recebimento.GetContaPagarReceber().ValorJuros, ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos(), pLancamento));
                    }

                    if (recebimento.GetContaPagarReceber().ValorMulta > decimal.Zero)
                    {
                        if (ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas() == null)
                            throw new Exception("Conta \"Multas Recebidas\" não foi configurada em Contas Automáticas.");

                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, recebimento.GetContaPagarReceber().ValorMulta, ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas(), pLancamento));
                    }
                }

                foreach (ClsNegociacaoAcerto pagamento in lPagamentos)
                {
                    // Settled payables become sources here, with the liquidated amount negated.
                    pLancamento.Fonte.Add(
                            new ClsLancamentoFonte(0,
                                pagamento.GetContaPagarReceber().GetPcDestino(),
                                pagamento.GetContaPagarReceber().GetPcDestino().DescricaoCompleta,
                                pagamento.GetContaPagarReceber().Valor,
                                TiposLancamentoFonte.parcelaNegativa,
                                pagamento.GetContaPagarReceber().GetId(),
                                pagamento.GetContaPagarReceber().Documento,
                                pLancamento)
                        );
                }

                if (lTotalVenda > decimal.Zero)
                {
                    // The sold goods offset the outflow here and are posted as an additional on
                    // the sale-origin account instead of as a source.
                    pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, lTotalVenda, ClsFinanceiroAdm.GetInstancia().GetVendaOrigem(), pLancamento));
                }

                if (lTotalDevolvido > decimal.Zero)
                {
                    pLancamento.Fonte.Add(
                        new ClsLancamentoFonte(0,
                            ClsFinanceiroAdm.GetInstancia().GetDevolucao(), "", lTotalDevolvido,
                            GetClienteCadastrado() == null ? TiposLancamentoFonte.outros : TiposLancamentoFonte.cliente,
                            GetClienteCadastrado() == null ? 0 : GetClienteCadastrado().GetId(),
                            "",
                            pLancamento)
                    );
                }

                if (lTotalValesPresente > decimal.Zero)
                {
                    if (ClsFinanceiroAdm.GetInstancia().GetVendaValePresente() == null) throw new Exception("Conta automática para a venda do vale presente não configurada.");

                    pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, lTotalValesPresente, ClsFinanceiroAdm.GetInstancia().GetVendaValePresente(), pLancamento));
                }

                if (ValorTroco > decimal.Zero)
                {
                    ClsPlanoDeContasItem lContaItemTroco = null;
                    switch (OpcaoTrocoSaida)
                    {
                        case EnumFormaPagamentoTrocoSaida.Cheque:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetChequePagar();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cartao:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetCartao();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Dinheiro:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                            break;
                        case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar();
                            break;
                        case EnumFormaPagamentoTrocoSaida.Pix:
                            lContaItemTroco = ClsFinanceiroAdm.GetInstancia().GetPix();
                            break;
                        default:
                            throw new Exception("Opção de pagamento do troco não identificada.");
                    }

                    // Unlike the inflow branch, every change form becomes an instalment here. The
                    // flag passed is true only for cheque change.
                    _parcelaTrocoSaida = new ClsLancamentoParcela(0, 0, ValorTroco, VencimentoTroco, "Troco/Saída", lContaItemTroco
                        , null, null, OpcaoTrocoSaida == EnumFormaPagamentoTrocoSaida.Cheque, false, pLancamento);

                    pLancamento.Parcelas.Add(_parcelaTrocoSaida);
                }
            }

            // Customer instalments are appended in both branches. The outflow branch rejects them
            // earlier, so in practice they only come from the inflow branch.
            if (TemParcelas)
            {
                foreach (ClsCaixaParcela lParcela in _parcelas)
                {
                    ClsPlanoDeContasItem lPlano = null;
                    ClsFinanceiroAdmCartao lPlanoAdicionalCartao = null;
                    decimal lValorTaxa = 0;
                    decimal lValorLiquido = 0;
                    ClsBoletoInk boleto = null;

                    switch (lParcela.FormaPagamento)
                    {
                        case EnumFormaPagCaixaAPrazo.Boleto:
                            lPlano = ClsFinanceiroAdm.GetInstancia().GetBoletoReceber();
                            boleto = lParcela.GetBoleto();
                            break;
                        case EnumFormaPagCaixaAPrazo.Cartao:
                            lPlano = lParcela.ContaFormaPagamentoCartao != null ? lParcela.ContaFormaPagamentoCartao : ClsFinanceiroAdm.GetInstancia().GetCartao();
                            // Uses the instalment's own card account when set, otherwise the
                            // default card account. With neither, the entry fails.
                            if (lPlano == null)
                                throw new Exception("Conta padrão para cartões não definida.");


                            // Only the first card configuration for the account code is used. With
                            // none, no fee is computed and the instalment keeps its full value.
                            lPlanoAdicionalCartao = ClsFinanceiroAdmCartao.Get(lPlano.Codigo).FirstOrDefault();

                            if (lPlanoAdicionalCartao != null && lPlanoAdicionalCartao.TaxaAdm > decimal.Zero && lPlanoAdicionalCartao.PcItemTaxa != null)
                            {
                                // The fee is a percentage of the instalment rounded to cents. For
                                // example, 200.00 at 3.5 gives 7.00, so the instalment posts
                                // 193.00 and the 7.00 goes to the fee account. A fee is charged
                                // only when the rate is above zero and a fee account is set.
                                lValorTaxa = Decimal.Round((lParcela.Valor * lPlanoAdicionalCartao.TaxaAdm) / 100, 2, MidpointRounding.ToEven);
                                lValorLiquido = lParcela.Valor - lValorTaxa;
                            }
                            break;
                        case EnumFormaPagCaixaAPrazo.Cheque:
                            // A cheque due today or earlier counts as a cash cheque. A later date
                            // makes it a receivable cheque.
                            if (lParcela.DataVencimento.Date <= Data.Date)
                            {
                                lPlano = ClsFinanceiroAdm.GetInstancia().GetCheque();
                            }
                            else
                            {
                                lPlano = ClsFinanceiroAdm.GetInstancia().GetChequeReceber();
                            }
                            break;
                        case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                            lPlano = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber();
                            // A registered customer holding a loyalty card has promissory notes
                            // routed to the card's account instead of the default one.
                            if (GetClienteCadastrado() != null && GetClienteCadastradoCompleto().GetCartaoFidelidade() != null)
                            {
                                lPlano = GetClienteCadastradoCompleto().GetCartaoFidelidade().GetPcItem();
                            }
                            break;
                        case EnumFormaPagCaixaAPrazo.Dinheiro:
                            lPlano = ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                            break;
                        case EnumFormaPagCaixaAPrazo.Pix:
                            lPlano = ClsFinanceiroAdm.GetInstancia().GetPix();
                            break;
                        case EnumFormaPagCaixaAPrazo.Outros:
                            lPlano = ClsFinanceiroAdm.GetInstancia().GetOutros();
                            break;
                        case EnumFormaPagCaixaAPrazo.Indefinida:
                            throw new Exception("Forma de pagamento da parcela não informada.");
                        default:
                            throw new Exception("Forma de pagamento da parcela não identificada.");
                    }

                    ClsLancamentoParcela lLancmentoParcela = new ClsLancamentoParcela(0, 0
                            , (lValorTaxa == decimal.Zero ? lParcela.Valor : lValorLiquido) //se tem taxa lancar valor líquido
                            , lParcela.DataVencimento, lParcela.Obs, lPlano
                            , lParcela.DocumentoParcela, lParcela.Serie, true, false, pLancamento);

                    // The boleto id travels with the instalment as an extra value so the two can
                    // be linked later.
                    if (boleto != null)
                        lLancmentoParcela.SetValorAdicional("id_boleto", boleto.GetId());

                    if (lValorTaxa > decimal.Zero)
                    {
                        pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, lValorTaxa, lPlanoAdicionalCartao.PcItemTaxa, pLancamento));
                    }

                    pLancamento.Parcelas.Add(lLancmentoParcela);
                }
            }

            // Surcharge and discount are posted after both branches and all instalments, so they
            // apply whatever the entry's direction.
            if (lTotalAcrescimo > decimal.Zero)
            {
                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, lTotalAcrescimo, ClsFinanceiroAdm.GetInstancia().GetAcrescimoRecebido(), pLancamento));
            }

            if (lTotalDesconto > decimal.Zero)
            {
                // The accumulated discount may carry more than two decimals from item prices, so
                // it is rounded to cents here.
                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, Decimal.Round(lTotalDesconto, 2, MidpointRounding.ToEven), ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido(), pLancamento));
            }

            return pLancamento;
        }
    }
    
}
