/*
 * Who withholds the tax: provider, tomador or intermediary, with 0 (the default of an unset field)
 * meaning provider.
 */
using System.ComponentModel;

namespace GarvoTro.Servico.Entities {
    public enum EnumResponsavelRetencao {
        [Description("Prestador")]
        Prestador = 0,

        [Description("Tomador")]
        Tomador = 1,

        [Description("Intermediário")]
        Intermediario = 2
    }
}
