/*
 * Declares a delegate that carries a description's old and new text.
 */
namespace DaldeVio.Financeiro.Movimentacao
{
    public delegate void EventDescricaoAgrupadorChanged(string pDescricaoOld, string pDescricaoNew);
}
