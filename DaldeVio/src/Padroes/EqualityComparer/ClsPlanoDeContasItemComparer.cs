/*
 * Treats two plan-of-accounts items as equal when their Codigo values are equal, and hashes on
 * Codigo to match.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Padroes.EqualityComparer
{
    public class ClsPlanoDeContasItemComparer : IEqualityComparer<ClsPlanoDeContasItem>
    {
        public bool Equals(ClsPlanoDeContasItem x, ClsPlanoDeContasItem y)
        {
            // Only Codigo counts, so items differing in any other field still compare equal.
            return x.Codigo.Equals(y.Codigo);
        }

        public int GetHashCode(ClsPlanoDeContasItem obj)
        {
            return obj.Codigo.GetHashCode();
        }
    }
}
