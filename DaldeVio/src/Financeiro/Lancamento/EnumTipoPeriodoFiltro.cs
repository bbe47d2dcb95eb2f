/*
 * Choices of date for a period filter (emission, due or registration), each labelled by
 * Description.
 */
using System.ComponentModel;

namespace DaldeVio.Financeiro.Lancamento
{
    public enum EnumTipoPeriodoFiltro
    {
        [Description("Emissão")]
        Emissao = 0,
        [Description("Vencimento")]
        Vencimento = 1,
        [Description("Registro")]
        Registro = 2,
    }
}
