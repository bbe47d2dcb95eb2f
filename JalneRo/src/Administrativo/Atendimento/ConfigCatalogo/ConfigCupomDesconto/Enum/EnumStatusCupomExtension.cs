/*
 * Maps a coupon status to display colors: green for Ativo and red for every other state.
 */
using System.Drawing;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum
{
    public static class EnumStatusCupomExtension
    {
        public static Color GetForeColor(this EnumStatusCupom @this) => (@this == EnumStatusCupom.Ativo ? Color.Green : Color.Red);

        /// <summary>
        /// Alpha 32 of 255 gives a faint tint of the same hue for backgrounds.
        /// </summary>
        public static Color GetBackColor(this EnumStatusCupom @this) => Color.FromArgb(32, GetForeColor(@this));
    }
}
