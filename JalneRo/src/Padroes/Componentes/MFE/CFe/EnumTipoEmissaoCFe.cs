/*
 * How a CF-e is printed: through the report viewer (0) or on a non-fiscal printer (1).
 */
using System.ComponentModel;

namespace JalneRo.Padroes.Componentes.MFE.CFe
{
#pragma warning disable 1591
    public enum EnumTipoEmissaoCFe
    {
		[Description("Report Viewer")]
		Report = 0,

		[Description("Impressora Não Fiscal")]
		ImpressoraNaoFiscal = 1
	}
}
