/*
 * Sorts sales rows into hour, day-of-month, weekday or month buckets and lists every bucket of a
 * grouping type. GetAgrupadores builds the full list that the window ends are picked from, while
 * the DateTime constructor places one timestamp into its bucket. Both paths must give the same
 * number for the same bucket, because results are compared and filtered on that number. No member
 * changes the fields after construction.
 */
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    /// <summary>
    /// One bucket of a grouping type. ValorOrdenacao is the number used for ordering and for the
    /// SQL window; ValorExibicao is the label.
    /// </summary>
    public class ClsRelVendaEvolucaoItemAgrupador
    {
        /// <summary>
        /// Grouping type this bucket belongs to; read by DescricaoAgrupador and GetAgrupador.
        /// </summary>
        EnumRelVendaEvolucaoAgrupador _agrupador;
        int _valorOrdenacao;
        string _valorExibicao;

        public int ValorOrdenacao
        {
            get { return _valorOrdenacao; }
        }

        public string ValorExibicao
        {
            get { return _valorExibicao; }
        }

        public string DescricaoAgrupador
        {
            get { return ClsEnums.ObterDescricao(_agrupador); }
        }

        /// <summary>
        /// Stores the values as given, with no range check; GetAgrupadores uses it to set each
        /// number and label explicitly.
        /// </summary>
        public ClsRelVendaEvolucaoItemAgrupador(EnumRelVendaEvolucaoAgrupador pAgrupador, int pValorOrdenacao, string pValorExibicao)
        {
            _agrupador = pAgrupador;
            _valorOrdenacao = pValorOrdenacao;
            _valorExibicao = pValorExibicao;
        }

        /// <summary>
        /// Derives the bucket from a timestamp. Its ValorOrdenacao must match the numbers from
        /// GetAgrupadores for the same type.
        /// </summary>
        public ClsRelVendaEvolucaoItemAgrupador(EnumRelVendaEvolucaoAgrupador pAgrupador, DateTime pDataHora)
        {
            _agrupador = pAgrupador;

            // A grouping value outside these four cases throws nothing and leaves the number at 0
            // and the label null.
            switch (pAgrupador)
            {
                case EnumRelVendaEvolucaoAgrupador.Hora:
                    // Hour runs 0 to 23, so a sale at 14:30 gets number 14 and label "14".
                    _valorOrdenacao = pDataHora.Hour;
                    _valorExibicao = pDataHora.Hour.ToString();
                    break;
                case EnumRelVendaEvolucaoAgrupador.DiaMes:
                    // Day runs 1 to 31, the same range as the DiaMes list.
                    _valorOrdenacao = pDataHora.Day;
                    _valorExibicao = pDataHora.Day.ToString();
                    break;
                case EnumRelVendaEvolucaoAgrupador.DiaSemana:
                    // Sunday is 0 and Saturday is 6, the same order as
                    // DateTimeFormatInfo.DayNames, so these values line up with the list and with
                    // Postgres dow.
                    switch (pDataHora.DayOfWeek)
                    {
                        // The cases are not in week order, but each maps to a fixed number. The
                        // label comes from GetDayName in the current culture, so a Wednesday gets
                        // 3 and the same text as DayNames[3].
                        case DayOfWeek.Friday:
                            _valorOrdenacao = 5;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Friday);
                            break;
                        case DayOfWeek.Monday:
                            _valorOrdenacao = 1;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Monday);
                            break;
                        case DayOfWeek.Saturday:
                            _valorOrdenacao = 6;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Saturday);
                            break;
                        case DayOfWeek.Sunday:
                            _valorOrdenacao = 0;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Sunday);
                            break;
                        case DayOfWeek.Thursday:
                            _valorOrdenacao = 4;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Thursday);
                            break;
                        case DayOfWeek.Tuesday:
                            _valorOrdenacao = 2;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Tuesday);
                            break;
                        case DayOfWeek.Wednesday:
                            _valorOrdenacao = 3;
                            _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Wednesday);
                            break;
                        // Reached only by a DayOfWeek value outside the seven named days.
                        default:
                            throw new Exception("Dia da semana não identificado.");
                    }
                    break;
                case EnumRelVendaEvolucaoAgrupador.Mes:
                    _valorOrdenacao = pDataHora.Month;
                    // Month names follow the current culture; ValorOrdenacao runs 1 to 12.
                    _valorExibicao = DateTimeFormatInfo.CurrentInfo.GetMonthName(pDataHora.Month);
                    break;
            }
        }

        /// <summary>
        /// Exposes the grouping type, which DescricaoAgrupador also reads.
        /// </summary>
        public EnumRelVendaEvolucaoAgrupador GetAgrupador()
        {
            return _agrupador;
        }

        /// <summary>
        /// Returns a new list on each call, so callers can clear or change it freely. A grouping
        /// value outside the four cases gives an empty list.
        /// </summary>
        public static List<ClsRelVendaEvolucaoItemAgrupador> GetAgrupadores(EnumRelVendaEvolucaoAgrupador pAgrupador)
        {
            List<ClsRelVendaEvolucaoItemAgrupador> itens = new List<ClsRelVendaEvolucaoItemAgrupador>();

            switch (pAgrupador)
            {
                case EnumRelVendaEvolucaoAgrupador.Hora:
                    // Produces 25 items, 0 to 24. DateTime.Hour and extract(hour) never return 24,
                    // so choosing 24 matches no rows.
                    for (int c = 0; c <= 24; c++)
                    {
                        itens.Add(new ClsRelVendaEvolucaoItemAgrupador(pAgrupador, c, c.ToString()));
                    }
                    break;
                case EnumRelVendaEvolucaoAgrupador.DiaMes:
                    // Always 31 items, whatever the month. Picking 31 matches no rows from shorter
                    // months.
                    for (int c = 1; c <= 31; c++)
                    {
                        itens.Add(new ClsRelVendaEvolucaoItemAgrupador(pAgrupador, c, c.ToString()));
                    }
                    break;
                case EnumRelVendaEvolucaoAgrupador.DiaSemana:
                    // Switch sections share one scope, so the Mes case below reuses this variable
                    // by assigning it instead of declaring it again.
                    int id = 0;
                    // DayNames starts at Sunday, which gives ids 0 to 6.
                    foreach (object item in DateTimeFormatInfo.CurrentInfo.DayNames)
                    {
                        itens.Add(new ClsRelVendaEvolucaoItemAgrupador(pAgrupador, id, item.ToString()));
                        id++;
                    }
                    break;
                case EnumRelVendaEvolucaoAgrupador.Mes:
                    id = 1;
                    // The month labels use the current culture, the same source as the DateTime
                    // constructor, so both give one text for each month.
                    foreach (string item in DateTimeFormatInfo.CurrentInfo.MonthNames)
                    {
                        // MonthNames holds 13 entries, the last one empty in Gregorian cultures;
                        // skipping blanks keeps ids at 1 to 12.
                        if (item.Trim().Length > 0)
                        {
                            // Labels are added untrimmed; the trim is only used to test for blank
                            // entries.
                            itens.Add(new ClsRelVendaEvolucaoItemAgrupador(pAgrupador, id, item.ToString()));
                            id++;
                        }
                    }
                    break;
            }

            // The list order follows the numbers in ascending order, so its first and last items
            // are the lowest and highest buckets.
            return itens;

        }
    }
}
