/*
 * Callback delegate carrying a new description string.
 */
namespace JalneRo.Padroes
{
    public delegate void EventAlterarDescricao(string pDescricao);
}
