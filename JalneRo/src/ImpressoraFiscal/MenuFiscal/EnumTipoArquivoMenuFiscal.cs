/*
 * Fiscal menu file layouts with display labels; Convenio_57_95 is the default 0.
 */
using System.ComponentModel;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    public enum EnumTipoArquivoMenuFiscal
    {
        [Description("Convênio 57/95")]
        Convenio_57_95,
        [Description("COTEPE/ICMS 17/04")]
        Cotepe_ICMS,
        [Description("Espelho")]
        Espelho
	}
}
