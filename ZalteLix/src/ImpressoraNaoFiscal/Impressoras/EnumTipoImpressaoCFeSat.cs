/*
 * Kinds of CFe-SAT print: CFe is 1, and CancelamentoCFe follows as 2.
 */
using BarcodeLib;
using Microsoft.Reporting.WinForms;
using ZalteLix.Config;
using ZalteLix.Utils.Enums;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public enum EnumTipoImpressaoCFeSat
    {
        CFe = 1,
        CancelamentoCFe
    }
}
