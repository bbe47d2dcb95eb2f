/*
 * Describes one cash-closing report: for each payment kind it exposes three decimals (the
 * ...Fechamento amount, the plain amount and the ...Recontado amount), plus the closing period and
 * dates, user, station and the recount justification. Nothing in the contract ties the three
 * columns together; any comparison is left to the consumer.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Caixa
{
    public interface IRelCaixaFechamentoInformado
    {
        string DescricaoCartao { get; }
        string DescricaoCheque { get; }
        string DescricaoBoleto { get; }
        string DescricaoCrediario { get; }
        string DescricaoDinheiro { get; }



        string PeriodoFechamento { get; }
        DateTime DataInicioFechamento { get; }
        DateTime DataFechamento { get; }
        string Usuario { get; }
        string Estacao { get; }
        decimal DinheiroFechamento { get; }
        decimal ChequeFechamento { get; }
        decimal BoletoFechamento { get; }
        decimal NotaPromissoriaFechamento { get; }
        decimal CartaoFechamento { get; }
        decimal PixFechamento { get; }
        decimal Dinheiro { get; }
        decimal Cheque { get; }
        decimal Boleto { get; }
        decimal NotaPromissoria { get; }
        decimal Cartao { get; }
        decimal Pix { get; }
        decimal DinheiroRecontado { get; }
        decimal ChequeRecontado { get; }
        decimal BoletoRecontado { get; }
        decimal NotaPromissoriaRecontado { get; }
        decimal CartaoRecontado { get; }
        decimal PixRecontado { get; }
        string JustificativaRecontagem { get; }

        string PeriodoFiltrado { get; }
    }
}
