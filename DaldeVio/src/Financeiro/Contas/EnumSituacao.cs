using System.ComponentModel;

namespace DaldeVio.Financeiro.Contas
{
    public enum EnumSituacao
    {
        [Description("Em aberto")]
        EmAberto = 0,
        [Description("Liquidado")]
        Liquidado = 1,
        [Description("Em atraso")]
        EmAtraso = 2,
        [Description("Todos")]
        Todos = 3
    }
}
