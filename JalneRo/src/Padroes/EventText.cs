/*
 * Delegate taking a single string, returning nothing, for text notifications.
 */
namespace JalneRo.Padroes
{
    public delegate void EventText(string pTexto);
}
