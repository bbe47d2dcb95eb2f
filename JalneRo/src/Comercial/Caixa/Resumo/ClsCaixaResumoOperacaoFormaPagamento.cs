/*
 * Pairs one cash-summary operation with one payment form and an amount, and exposes that pairing
 * to the cash-summary report, the negotiation printout and both fiscal-coupon payment interfaces
 * (SAT and MFE). Most properties read through to the operation or payment form on each access
 * rather than copying values at construction. The enum translations are switches that throw on
 * values they do not list, so adding a payment type means updating each switch. ValorLiquidacao is
 * the one place where the amount is adjusted: for floating payment forms it can be zero depending
 * on the operation direction.
 */
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using static FenvoVex.ClsStatica;
using System;

namespace JalneRo.Comercial.Caixa.Resumo
{
    public class ClsCaixaResumoOperacaoFormaPagamento : IRelCaixaResumoOperacaoFormaPagamento, IRelCaixaResumoFormaPagamento, IImpressoNegociacaoFormaPagamento, ICFeMeioPagamento, JalneRo.Padroes.Componentes.MFE.CFe.ICFeMeioPagamento
    {
        /// <summary>
        /// The operation and payment form are fixed at construction; only Valor can change
        /// afterwards.
        /// </summary>
        private readonly ClsCaixaResumoOperacao _operacao;
        private readonly ClsCaixaResumoFormaPagamento _formaPagamento;
        private decimal _valor;
        public ClsCaixaResumoOperacao Operacao => _operacao;
        public ClsCaixaResumoFormaPagamento FormaPagamento => _formaPagamento;
        public EnumTipoFormaPagamentoCaixaResumo TipoFormaPagamento => FormaPagamento.TipoFormaPagamento;
        public string TipoFormaPagamentoDisplay => FormaPagamento.TipoFormaPagamentoDisplay;
        /// <summary>
        /// Raw amount; both fiscal-coupon interfaces report it unchanged, while ValorLiquidacao may
        /// replace it with zero.
        /// </summary>
        public decimal Valor { get => _valor; set => _valor = value; }
        /// <summary>
        /// Set when part of the payment was taken off because it paid for services.
        /// </summary>
        public bool ExceptoPorServicosVendidos { get; set; }
        /// <summary>
        /// Settlement amount: a floating form counts only when its sign flag matches the operation
        /// direction. For example, a floating form with PositivoOuNegativo true and Valor 50 gives
        /// 50 on a Pagamento but 0 on a Recebimento; with the flag false it is the reverse.
        /// </summary>
        public decimal ValorLiquidacao 
        { 
            get
            {
                // Non-floating forms, and operations that are neither Pagamento nor Recebimento,
                // fall through and return Valor.
                if (FormaPagamento.IsFlutuante)
                {
                    if (Operacao.Tipo == EnumTipoOperacaoCaixaResumo.Pagamento && !FormaPagamento.PositivoOuNegativo) return decimal.Zero;
                    if (Operacao.Tipo == EnumTipoOperacaoCaixaResumo.Recebimento && FormaPagamento.PositivoOuNegativo) return decimal.Zero;
                }
                return Valor;
            }
        }
        /// <summary>
        /// Date and description are read from the operation on each access.
        /// </summary>
        public DateTime Data => _operacao.Data;
        public string Descricao => _operacao.DescricaoOperacao;

        public ClsCaixaResumoOperacaoFormaPagamento(ClsCaixaResumoOperacao pOperacao, ClsCaixaResumoFormaPagamento pFormaPagamento, decimal pValor)
        {
            _operacao = pOperacao;
            _formaPagamento = pFormaPagamento;
            _valor = pValor;
        }

        public ClsCaixaResumoOperacaoFormaPagamento(ClsCaixaResumoOperacao pOperacao, ClsCaixaResumoFormaPagamento pFormaPagamento, decimal pValor, EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento)
        {
            _operacao = pOperacao;
            _formaPagamento = pFormaPagamento;
            _valor = pValor;
        }

        #region Propriedades Interface

        /// <summary>
        /// Name-for-name translation from the cash-summary enum to the report enum, covering the
        /// thirteen listed values.
        /// </summary>
        EnumTipoFormaPagamentoRelCaixaResumo IRelCaixaResumoFormaPagamento.TipoFormaPagamento 
        {
            get
            {
                switch (TipoFormaPagamento)
                {
                    case EnumTipoFormaPagamentoCaixaResumo.Venda: return EnumTipoFormaPagamentoRelCaixaResumo.Venda;
                    case EnumTipoFormaPagamentoCaixaResumo.Devolucao: return EnumTipoFormaPagamentoRelCaixaResumo.Devolucao;
                    case EnumTipoFormaPagamentoCaixaResumo.VendaValePresente: return EnumTipoFormaPagamentoRelCaixaResumo.VendaValePresente;
                    case EnumTipoFormaPagamentoCaixaResumo.Recebimento: return EnumTipoFormaPagamentoRelCaixaResumo.Recebimento;
                    case EnumTipoFormaPagamentoCaixaResumo.Pagamento: return EnumTipoFormaPagamentoRelCaixaResumo.Pagamento;
                    case EnumTipoFormaPagamentoCaixaResumo.Dinheiro: return EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro;
                    case EnumTipoFormaPagamentoCaixaResumo.Cartao: return EnumTipoFormaPagamentoRelCaixaResumo.Cartao;
                    case EnumTipoFormaPagamentoCaixaResumo.Cheque: return EnumTipoFormaPagamentoRelCaixaResumo.Cheque;
                    case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria: return EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria;
                    case EnumTipoFormaPagamentoCaixaResumo.Boleto: return EnumTipoFormaPagamentoRelCaixaResumo.Boleto;
                    case EnumTipoFormaPagamentoCaixaResumo.Pix: return EnumTipoFormaPagamentoRelCaixaResumo.Pix;
                    case EnumTipoFormaPagamentoCaixaResumo.ValePresente: return EnumTipoFormaPagamentoRelCaixaResumo.ValePresente;
                    case EnumTipoFormaPagamentoCaixaResumo.Outros: return EnumTipoFormaPagamentoRelCaixaResumo.Outros;
                    // Any value missing from the cases above throws, so a new payment type must be
                    // added here.
                    default: throw new Exception("Tipo de forma de pagamento não identificado");
                }
            }
        }
        /// <summary>
        /// Routes through the explicit implementation above so both report interfaces always give
        /// the same value; the cast is needed because explicit members are reachable only through
        /// the interface.
        /// </summary>
        EnumTipoFormaPagamentoRelCaixaResumo IRelCaixaResumoOperacaoFormaPagamento.TipoFormaPagamento => ((IRelCaixaResumoFormaPagamento)this).TipoFormaPagamento;
        /// <summary>
        /// The cast selects the report-enum Tipo from the operation's interface rather than its own
        /// Tipo property.
        /// </summary>
        public EnumTipoOperacaoRelCaixaResumo TipoOperacao => ((IRelCaixaResumoOperacao)Operacao).Tipo;
        public string TipoOperacaoDisplay => Operacao.TipoDisplay;
        public string FormaPagamentoTela => FormaPagamento.TipoFormaPagamentoDisplayOperacoesEmOutros;
        #endregion

        #region Interface ICFeMeioPagamento
        /// <summary>
        /// SAT mapping: Devolucao, Pagamento, Boleto and Outros all become Outros. Venda,
        /// VendaValePresente, Recebimento and ValePresente are not listed and throw.
        /// </summary>
        EnumCFeMeioPagamento ICFeMeioPagamento.MeioPagamento
        {
            get
            {
                switch (TipoFormaPagamento)
                {
                    case EnumTipoFormaPagamentoCaixaResumo.Devolucao:
                    case EnumTipoFormaPagamentoCaixaResumo.Pagamento:
                    case EnumTipoFormaPagamentoCaixaResumo.Boleto:
                    case EnumTipoFormaPagamentoCaixaResumo.Outros: return EnumCFeMeioPagamento.Outros;
                    case EnumTipoFormaPagamentoCaixaResumo.Pix: return EnumCFeMeioPagamento.Pix;
                    // With no electronic payment data the null-coalescing default treats the card
                    // as credit; only an explicit IsCredito false gives debit.
                    case EnumTipoFormaPagamentoCaixaResumo.Cartao: return FormaPagamento.DadosPagamentoEletronico?.IsCredito ?? true ? EnumCFeMeioPagamento.Cartao_Credito : EnumCFeMeioPagamento.Cartao_Debito;
                    case EnumTipoFormaPagamentoCaixaResumo.Dinheiro: return EnumCFeMeioPagamento.Dinheiro;
                    case EnumTipoFormaPagamentoCaixaResumo.Cheque: return EnumCFeMeioPagamento.Cheque;
                    case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria: return EnumCFeMeioPagamento.Credito_Loja;
                    default: throw new Exception("Meio de pagamento inválido.");
                }
            }
        }
        decimal ICFeMeioPagamento.Valor => Valor;
        /// <summary>
        /// Finds the card-acquirer enum member whose XmlEnum attribute matches the institution's
        /// Cnpj. If the electronic data or institution is null, or no member matches, the exception
        /// is swallowed and Outros stays. The result is the member's numeric value as a long.
        /// </summary>
        long? ICFeMeioPagamento.CodCredenciadoraCreditoDebito
        {
            get
            {
                var aux = JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeCredenciadoraCartao.Outros;
                try { aux = ClsEnums.FindByXmlEnumAttribute<JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeCredenciadoraCartao>(FormaPagamento.DadosPagamentoEletronico.InstituicaoFinanceira.Cnpj); } catch { }
                return (long)aux;
            }
        }
        #endregion

        #region Interface ICFeMeioPagamento MFE
        /// <summary>
        /// Same mapping as the SAT version, built on the MFE enum; the two switches must be kept in
        /// step.
        /// </summary>
        JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento JalneRo.Padroes.Componentes.MFE.CFe.ICFeMeioPagamento.MeioPagamento
        {
            get
            {
                switch (TipoFormaPagamento)
                {
                    case EnumTipoFormaPagamentoCaixaResumo.Devolucao:
                    case EnumTipoFormaPagamentoCaixaResumo.Pagamento:
                    case EnumTipoFormaPagamentoCaixaResumo.Boleto:
                    case EnumTipoFormaPagamentoCaixaResumo.Outros: return JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Outros;
                    case EnumTipoFormaPagamentoCaixaResumo.Pix: return JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Pix;
                    case EnumTipoFormaPagamentoCaixaResumo.Cartao: return FormaPagamento.DadosPagamentoEletronico?.IsCredito ?? true ? JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Cartao_Credito : JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Cartao_Debito;
                    case EnumTipoFormaPagamentoCaixaResumo.Dinheiro: return JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Dinheiro;
                    case EnumTipoFormaPagamentoCaixaResumo.Cheque: return JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Cheque;
                    case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria: return JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeMeioPagamento.Credito_Loja;
                    default: throw new Exception("Meio de pagamento inválido.");
                }
            }
        }
        decimal JalneRo.Padroes.Componentes.MFE.CFe.ICFeMeioPagamento.Valor => Valor;
        long? JalneRo.Padroes.Componentes.MFE.CFe.ICFeMeioPagamento.CodCredenciadoraCreditoDebito
        {
            get
            {
                // Same lookup and Outros fallback as the SAT CodCredenciadoraCreditoDebito.
                var aux = JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeCredenciadoraCartao.Outros;
                try { aux = ClsEnums.FindByXmlEnumAttribute<JalneRo.Padroes.Componentes.MFE.CFe.EnumCFeCredenciadoraCartao>(FormaPagamento.DadosPagamentoEletronico.InstituicaoFinanceira.Cnpj); } catch { }
                return (long)aux;
            }
        }
        #endregion
    }
}
