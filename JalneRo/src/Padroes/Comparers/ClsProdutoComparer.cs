/*
 * Orders products in ascending order of GetId(), for use wherever an IComparer<ClsProduto> is
 * needed.
 */
using JalneRo.Cadastros.Produto;
using System.Collections.Generic;


namespace JalneRo.Padroes.Comparers
{
    public class ClsProdutoComparer : IComparer<ClsProduto>
    {
        public int Compare(ClsProduto x, ClsProduto y)
        {
            // Equal ids count as the same position, so products sharing an id have no defined
            // order between them.
            if (x.GetId() == y.GetId()) return 0;
            return x.GetId() < y.GetId() ? -1 : 1;
        }
    }
}
