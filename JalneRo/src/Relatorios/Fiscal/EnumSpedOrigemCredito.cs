/*
 * Credit origin with values 0 and 1; each Description begins with that same digit.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal
{
    public enum EnumSpedOrigemCredito
    {
        [Description("0 – Operação no Mercado Interno")]
        MercadoInterno = 0,
        [Description("1 – Operação de Importação")]
        Importacao = 1
    }
}
