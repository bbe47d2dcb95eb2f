namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Raised by an item when a value that enters the invoice totals changes.
    /// </summary>
    public delegate void EventValoresItemChanged(ClsNotaFiscalItem pItem);
}
