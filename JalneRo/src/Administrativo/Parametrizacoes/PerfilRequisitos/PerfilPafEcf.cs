/*
 * PAF-ECF profiles R through Z plus ND, numbered implicitly from 0, each labelled with its own
 * name. There is no X member.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos
{
    public enum PerfilPafEcf
    {
        [Description("R")]
        R,
        [Description("S")]
        S,
        [Description("T")]
        T,
        [Description("U")]
        U,
        [Description("V")]
        V,
        [Description("W")]
        W,
        [Description("Y")]
        Y,
        [Description("Z")]
        Z,
        [Description("ND")]
        ND
    }
}
