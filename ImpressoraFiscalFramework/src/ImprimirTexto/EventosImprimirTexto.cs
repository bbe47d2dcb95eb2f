/*
 * Internal callback that takes one string, pTexto, and returns nothing.
 */
namespace ImpressoraFiscalFramework.ImprimirTexto
{
    internal delegate void EventImprimirTexto(string pTexto);
}
