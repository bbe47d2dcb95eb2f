/*
 * Profile letters A, B and C, with implicit values 0, 1 and 2.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedPerfil
    {
        A,
        B,
        C
    }
}
