/*
 * Formats modules as description plus number, and flags reports by their numeric value starting
 * with 6.
 */
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Usuario
{
    public static class EnumModuloExtensions
    {
        public static string GetDisplay(this EnumModulo modulo) => $"{modulo.GetDescription()} - {(int) modulo}";
        
        public static bool IsRelatorio(this EnumModulo modulo) => ((int)modulo).ToString().StartsWith("6");
    }
}
