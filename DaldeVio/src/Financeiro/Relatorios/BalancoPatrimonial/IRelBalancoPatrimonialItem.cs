/*
 * Defines one balance sheet report row as three parallel groups of code, description and value,
 * named Primeiro, Segundo and Terceiro.
 */
namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
    internal interface IRelBalancoPatrimonialItem
    {
        string PrimeiroCodigo { get; }

        string PrimeiroDescricao { get; }

        decimal PrimeiroValorAtivo { get; }

        string SegundoCodigo { get; }

        string SegundoDescricao { get; }

        decimal SegundoValorAtivo { get; }

        string TerceiroCodigo { get; }

        string TerceiroDescricao { get; }

        decimal TerceiroValorAtivo { get; }

        /// <summary>
        /// A method rather than a property, so implementers may compute this value when it is asked
        /// for.
        /// </summary>
        decimal GetValorFolha();
    }
}
