/*
 * Result of finishing a negotiation: quote, sale, or Indefinido.
 */
namespace JalneRo.Comercial.Negociacao
{
    public enum OpcaoFinalizarResult
    {
        Orcamento,
        Venda,
        Indefinido
    }
}
