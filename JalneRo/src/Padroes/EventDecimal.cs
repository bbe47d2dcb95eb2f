/*
 * Callback delegate carrying a single decimal value.
 */
namespace JalneRo.Padroes
{
    public delegate void EventDecimal(decimal pValor);
}
