/*
 * Paper width for spooler reports, 80mm or 58mm, chosen in ImprimirReport.
 */
using System.ComponentModel;

namespace ZalteLix.Config
{
    public enum EnumLarguraImpressaoSpooler
    {
        [Description("80mm")]
        mm80 = 0,

        [Description("58mm")]
        mm58 = 1
    }
}
