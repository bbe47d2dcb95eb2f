/*
 * NaoDefinido is -1, so the zero default is Arrecadacao, not undefined. All three members share
 * one identical Description text.
 */
using System.ComponentModel;

namespace JalneRo.TEF.SiTef
{
    public enum EnumSiTefTipoCodigoDocumento
    {
        [Description("Ainda não foi possível definir o tipo")]
        NaoDefinido = -1,
        [Description("Ainda não foi possível definir o tipo")]
        Arrecadacao = 0,
        [Description("Ainda não foi possível definir o tipo")]
        Titulo = 1
    }
}
