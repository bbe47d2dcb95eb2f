/*
 * Listener manager typed to bool; it declares no members of its own.
 */
using JalneRo.Padroes.Listeners;

namespace JalneRo.Tributone.Listeners
{
    public class ClsTributoneHabilitadoListenerManager : ClsBaseListenerManager<bool>
    {
    }
}
