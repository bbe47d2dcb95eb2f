/*
 * Lists the twelve months with values 1 to 12, the same numbering as DateTime.Month, so a month
 * number can be cast straight to this enum.
 */
using System.ComponentModel;

namespace FenvoVex
{
    public enum EnumMesDoAno
    {
        [Description("Janeiro")]
        Janeiro = 1,
        [Description("Fevereiro")]
        Fevereiro = 2,
        /// <summary>
        /// The identifier has no cedilla, but its Description keeps the accented display name.
        /// </summary>
        [Description("Março")]
        Marco = 3,
        [Description("Abril")]
        Abril = 4,
        [Description("Maio")]
        Maio = 5,
        [Description("Junho")]
        Junho = 6,
        [Description("Julho")]
        Julho = 7,
        [Description("Agosto")]
        Agosto = 8,
        [Description("Setembro")]
        Setembro = 9,
        [Description("Outubro")]
        Outubro = 10,
        [Description("Novembro")]
        Novembro = 11,
        [Description("Dezembro")]
        Dezembro = 12
    }
}
