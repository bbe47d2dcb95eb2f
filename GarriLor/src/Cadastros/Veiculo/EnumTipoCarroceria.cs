/*
 * Lists vehicle body types with Portuguese display texts in Description attributes; zero means not
 * applicable, and leading zeros like 01 are plain decimals.
 */
using System.ComponentModel;


namespace GarriLor.Cadastros.Veiculo
{
    public enum EnumTipoCarroceria
    {
        [Description("Não Aplicável")]
        NaoAplicavel = 0,
        [Description("Aberta")]
        Aberta = 01,
        [Description("Fechada/Baú")]
        Fechada = 02,
        [Description("Granelera")]
        Granelera = 03,
        [Description("Porta-contêiner")]
        Conteiner = 04,
        [Description("Sider")]
        Sider = 05,
    }
}
