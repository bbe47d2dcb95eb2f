/*
 * Declares one printed returned item: description, unit, quantity, total value, and a
 * System.Drawing color for display.
 */
using System.Drawing;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoItemDevolucao
    {
        string Descricao { get; }
        string UN { get; }
        decimal Qtd { get; }
        decimal ValorTotal { get; }
        Color CorDisplay { get; }
    }
}
