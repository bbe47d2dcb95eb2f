/*
 * Customizable environments: bars and restaurants (1) or OS (2), with display labels.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    public enum EnumAmbientesCustomizaveis
    {
        [Description("Bares e restaurantes")]
        BaresERestaurantes = 1,
        [Description("OS")]
        OS = 2
    }

}
