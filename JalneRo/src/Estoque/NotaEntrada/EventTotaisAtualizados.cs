/*
 * Parameterless totals-update callback; handlers must read the new totals from their source
 * themselves.
 */
namespace JalneRo.Estoque.NotaEntrada
{
    public delegate void EventTotaisAtualizados();
}
