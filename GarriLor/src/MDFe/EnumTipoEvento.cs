/*
 * Event kinds with fixed six-digit values rather than a running sequence: cancellation, closure
 * and driver inclusion.
 */
using System.ComponentModel;

namespace GarriLor.MDFe
{
    public enum EnumTipoEvento
    {
        [Description("Cancelamento")]
        Cancelamento = 110111,
        [Description("Encerramento")]
        Encerramento = 110112,
        [Description("Inclusão de condutor")]
        InclusaoCondutor = 110114
    }
}
