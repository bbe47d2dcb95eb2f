/*
 * Predominant cargo types numbered 1 to 12. Members 7 to 11 are the dangerous variants of the
 * first five base kinds, in the same order, and 12 adds pressurized bulk.
 */
using System.ComponentModel;

namespace GarriLor.MDFe.ProdutoPredominante
{
    public enum EnumTipoCarga
    {
        [Description("Granel sólido")]
        GranelSolido = 1,
        [Description("Granel líquido")]
        GranelLiquido = 2,
        [Description("Frigorificada")]
        Frigorificada = 3,
        [Description("Conteinerizada")]
        Conteinerizada = 4,
        [Description("Carga Geral")]
        CargaGeral = 5,
        [Description("Neogranel")]
        Neogranel = 6,
        /// <summary>
        /// Each dangerous member equals its base kind plus 6, so GranelLiquido 2 becomes 8;
        /// Neogranel 6 has no dangerous counterpart.
        /// </summary>
        [Description("Perigosa (granel sólido)")]
        PerigosaGranelSolido = 7,
        [Description("Perigosa (granel líquido)")]
        PerigosaGranelLiquido = 8,
        [Description("Perigosa (carga frigorificada)")]
        PerigosaCargaFrigorificada = 9,
        [Description("Perigosa (conteinerizada)")]
        PerigosaConteinerizada = 10,
        [Description("Perigosa (carga geral)")]
        PerigosaCargaGeral = 11,
        [Description("Granel pressurizada")]
        GranelPressurizada = 12
    }
}
