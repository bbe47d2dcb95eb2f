/*
 * Defines the read-only shape of a balance sheet report: two described item lists, each with its
 * own total, plus a Dre value.
 */
namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{using System.Collections.Generic;

    internal interface IRelBalancoPatrimonial
    {
        string Item1Descricao { get; }

        string Item2Descricao { get; }

        List<IRelBalancoPatrimonialItem> ListaItem1 { get; }

        decimal TotalItem1 { get; }

        /// <summary>
        /// Pairs with Item2Descricao and TotalItem2, as ListaItem1 pairs with Item1Descricao and
        /// TotalItem1.
        /// </summary>
        List<IRelBalancoPatrimonialItem> LIstaItem2 { get; }

        decimal TotalItem2 { get; }

        decimal Dre { get; }
    }
}
