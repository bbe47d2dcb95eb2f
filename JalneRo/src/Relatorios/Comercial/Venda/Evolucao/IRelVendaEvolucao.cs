/*
 * Declares the grouping and negotiation enums, an update delegate and the contracts of a
 * sales-evolution report, whose root holds filter text and a list of items, each giving one
 * group's int sort key, display value, group label and amount.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    /// <summary>
    /// Takes no arguments, so handlers learn nothing from the call and must read any updated state
    /// themselves.
    /// </summary>
    public delegate void EventIntervalosAtualizados();


    public enum EnumRelVendaEvolucaoAgrupador
    {
        [Description("Hora")]
        Hora,

        [Description("Dia do Mês")]
        DiaMes,

        [Description("Dia da Semana")]
        DiaSemana,

        [Description("Mês")]
        Mes,
    }


    /// <summary>
    /// Same names and values as TipoNegociacao in Venda.Ano but a distinct type, so passing one
    /// where the other is expected needs a cast.
    /// </summary>
    public enum EnumTipoNegociacao
    {
        [Description("Ambos")]
        Ambos = 0,

        [Description("Vendas")]
        Vendas = 1,

        [Description("Devolução")]
        Devolucao = 2,
    }


    public interface IRelVendaEvolucao
    {
        string PeriodoFiltrado { get; }

        string PeriodoIntervaloFiltrado { get; }

        string OpcaoFinalizacaoDisplay { get; }

        string NomeEstacaoDisplay { get; }

        List<IRelVendaEvolucaoItem> itens { get; }
    }

    public interface IRelVendaEvolucaoItem
    {
        int ValorOrdenacaoAgrupador1 { get; }

        string ValorExibicaoAgrupador1 { get; }

        string DescricaoAgrupadorAgrupador1 { get; }

        decimal Valor { get; }
    }
}
