/*
 * A printable service order that adds its list of equipment.
 */
using System.Collections.Generic;

namespace JalneRo.Comercial.OS.Impresso
{
    public interface IOSRecibo : IOS
    {
        List<IOSEquipamento> Equipamentos { get; }
    }
}
