/*
 * Declares one printed settlement entry: destination, document, whether it is a receipt, due and
 * settlement dates, net and gross values, and a color as text.
 */
using System;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoItemAcerto
    {
        string DescricaoDestino { get; }
        string Documento { get; }
        Boolean IsRecebimento { get; }
        DateTime Vencimento { get; }
        DateTime DataLiquidacao { get; }
        decimal Valor { get; }
        decimal ValorBruto { get; }
        string CorDisplayString { get; }
    }
}
