/*
 * CEST option for incoming notes: with CEST (0), without CEST (1), or Indefinido (2), which is
 * labelled with a dash.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public enum EnumOpcaoCest
    {
        [Description("Com CEST")]
        ComCest = 0,
        [Description("Sem CEST")]
        SemCest = 1,
        [Description(" - ")]
        Indefinido = 2
    }
}
