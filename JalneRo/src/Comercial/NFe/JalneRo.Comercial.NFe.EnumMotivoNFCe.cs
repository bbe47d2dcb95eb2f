/*
 * Lists NFC-e reasons with display texts: cancellation or contingency.
 */
namespace JalneRo.Comercial.NFe
{
    public enum EnumMotivoNFCe
    {
        [System.ComponentModel.Description("Cancelamento")] Cancelamento,
        [System.ComponentModel.Description("Contingência")] Contingencia
    }
}
