/*
 * Lists tax regimes, each tagged by a TipoRegimeTributario attribute with its broader SIMPLES or
 * NORMAL class. Code that reads that attribute can group regimes without a separate table.
 */
using System.ComponentModel;

namespace GarriLor.DadosEmpresa
{
    public enum EnumRegimeTributario
    {
        [Description("Simples Nacional")]
        [TipoRegimeTributario(EnumTipoRegimeTributario.SIMPLES)]
        SimplesNacional = 0,
        [Description("Lucro Presumido")]
        [TipoRegimeTributario(EnumTipoRegimeTributario.NORMAL)]
        LucroPresumido = 1,
        [Description("Lucro Real")]
        [TipoRegimeTributario(EnumTipoRegimeTributario.NORMAL)]
        LucroReal = 2,
        /// <summary>
        /// Filed under NORMAL, not SIMPLES, even though its name and description start with Simples
        /// Nacional.
        /// </summary>
        [Description("Simples Nacional - Excesso de sublimite da receita bruta")]
        [TipoRegimeTributario(EnumTipoRegimeTributario.NORMAL)]
        SimplesNacionalExcessoSublimite = 3,
        [Description("Simples Nacional - Microempreendedor Individual - MEI")]
        [TipoRegimeTributario(EnumTipoRegimeTributario.SIMPLES)]
        SimplesNacionalMEI = 4
    }
}
