/*
 * Table occupancy state. Livre is 0, so a default value means free.
 */
namespace JalneRo.Administrativo.Atendimento.ConfigMesa
{
    public enum EnumStatusMesa { Livre = 0, Ocupada = 1 };
}
