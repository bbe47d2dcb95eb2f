/*
 * Access levels for a routine, numbered 1 to 4 with no zero member, each carrying a Description
 * label.
 */
using System.ComponentModel;

namespace LinkRotinasFramework
{
    public enum EnumNivelAcesso : int
    {
        [Description("Todos")]
        Todos = 1,

        [Description("Somente parceiros")]
        Parceiro = 2,

        [Description("Somente cliente")]
        Cliente = 3,

        [Description("Somente super usuário")]
        SuperUsuario = 4,
    }
}
