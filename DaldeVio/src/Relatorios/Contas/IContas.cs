/*
 * Defines the data of one row in an accounts report, with emission, due and settlement dates,
 * value, destination and document, and a settable EnumAgrupamento choice. Each Not-prefixed flag
 * sits beside the member it names, leaving its value to implementers.
 */
namespace DaldeVio.Relatorios.Contas
{
    using System;

    public interface IContas
    {
        string ColunaAdicional { get; }

        bool NotColunaAdicional { get; }

        string ColunaAdicionalTitulo { get; }

        EnumAgrupamento Agrupamento { get; set; }

        bool NotSemAgrupamento { get; }

        bool NotAgrupamentoVencimento { get; }

        bool NotAgrupamentoEmissao { get; }

        bool NotAgrupamentoDestino { get; }

        string FonteDesc { get; }

        decimal Valor { get; }

        DateTime Vencimento { get; }

        DateTime Emissao { get; }

        string DescricaoDestino { get; }

        string Documento { get; }

        DateTime DtLiquidacao { get; }

        bool Liquidado { get; }
    }

    /// <summary>
    /// SemAgrupamento is the first member, so an unset field of this type holds it.
    /// </summary>
    public enum EnumAgrupamento
    {
        SemAgrupamento,
        Vencimento,
        Emissao,
        Destino
    }
}
