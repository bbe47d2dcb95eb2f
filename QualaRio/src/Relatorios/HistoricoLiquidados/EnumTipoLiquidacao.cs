/*
 * Classifies a settlement as late, on the day or early. Its labels use DisplayAttribute, not
 * DescriptionAttribute, so code that reads Description finds none here.
 */
using System.ComponentModel.DataAnnotations;

namespace QualaRio.Relatorios.HistoricoLiquidados
{
    public enum EnumTipoLiquidacao
    {
        [Display(Name = "Atraso")]
        Atraso = 0,
        [Display(Name = "No dia")]
        NoDia = 1,
        [Display(Name = "Adiantamento")]
        Adiantamento = 2
    }
}
