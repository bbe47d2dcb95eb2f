/*
 * Payable/receivable row per client; the PositivoOuNegativo flag comes with its own display text,
 * and ValorConsiderandoPositivoNegativo is a separate decimal next to Valor.
 */
using System;

namespace JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente
{
    public interface IRelCtaPagarReceberPorCliente
    {
        string ClienteNome { get; }
        string ClienteFone { get; }
        decimal Valor { get; }
        DateTime Vencimento { get; }
        DateTime Emissao { get; }
        string FonteDesc { get; }
        bool PositivoOuNegativo { get; }
        string PositivoOuNegativoDisplay { get; }
        decimal ValorConsiderandoPositivoNegativo { get; }
    }
}
