/*
 * Days of the week, from Domingo = 1 to Sabado = 7, with Portuguese display labels.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public enum EnumDiaDaSemana
    {
        /// <summary>
        /// Starts at 1, one above System.DayOfWeek.Sunday (0), so converting between the two adds
        /// or subtracts one.
        /// </summary>
        [Description("Domingo")]
        Domingo = 1,
        [Description("Segunda-feira")]
        SegundaFeira = 2,
        [Description("Terça-feira")]
        TercaFeira = 3,
        [Description("Quarta-feira")]
        QuartaFeira = 4,
        [Description("Quinta-feira")]
        QuintaFeira = 5,
        [Description("Sexta-feira")]
        SextaFeira = 6,
        [Description("Sábado")]
        Sabado = 7
    }
}
