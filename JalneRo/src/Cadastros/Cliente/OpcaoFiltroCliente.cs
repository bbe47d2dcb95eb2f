/*
 * Chooses, as the Description labels state, whether customer filters must all match or any one may
 * match.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Cliente
{
    public enum OpcaoFiltroCliente
    {
        [Description("Com todos os filtros")]
        ComTodosOsFiltros,
        [Description("Com qualquer um dos filtros")]
        ComQualquerUmDosFiltros
    }
}
