/*
 * OS print target: A4 paper (1) or mini printer (2). No member is 0.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOS
{
    public enum EnumTipoImpressaoOS
    {
        [Description("Papel A4")]
        PapelA4 = 1,
        [Description("Mini Impressora")]
        MiniImpressora = 2
    }
}
