/*
 * How access is granted: login and password (0, the default) or barcode (1).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    public enum EnumFormaLiberacaoAcesso
    {
        [Description("Login e senha")]
        LoginSenha = 0,
        [Description("Código de barras")]
        CodBarras = 1
    }
}
