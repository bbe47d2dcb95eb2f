/*
 * Lists vehicle owner kinds, numbered from zero, each with a Portuguese display text in its
 * Description attribute.
 */
using System.ComponentModel;


namespace GarriLor.Cadastros.Veiculo
{
    public enum EnumTipoProprietario
    {
        [Description("TAC Agregado")]
        TacAgregado = 0,
        [Description("TAC Independente")]
        TacIndependente = 1,
        [Description("Outros")]
        Outros = 2,
    }
}
