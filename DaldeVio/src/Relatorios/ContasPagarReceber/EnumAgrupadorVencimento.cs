/*
 * Grouping intervals for due dates (daily, seven-day or monthly), each labelled by Description.
 */
using System.ComponentModel;

namespace DaldeVio.Relatorios.ContasPagarReceber
{
    public enum EnumAgrupadorVencimento
    {
        [Description("Dia")]
        Diario = 0,
        [Description("7 dias")]
        Semanal = 1,
        [Description("Mês")]
        Mensal = 2,
    }
}
