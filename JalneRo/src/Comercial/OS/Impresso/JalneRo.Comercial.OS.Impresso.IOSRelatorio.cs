/*
 * A printable service order that adds its list of report items.
 */
using System.Collections.Generic;

namespace JalneRo.Comercial.OS.Impresso
{
    public interface IOSRelatorio : IOS
    {
        List<IOSRelatorioItem> Itens { get; }
    }
}
