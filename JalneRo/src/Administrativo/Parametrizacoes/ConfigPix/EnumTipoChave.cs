/*
 * Pix key types with labels: CPF/CNPJ (0, the default), phone, email, or other (3).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPix
{
    public enum EnumTipoChave
    {
        [Description("CPF/CNPJ")]
        CpfCnpj = 0,
        [Description("Telefone")]
        Telefone = 1,
        [Description("Email")]
        Email = 2,
        [Description("Outro")]
        Outro = 3
    }
}
