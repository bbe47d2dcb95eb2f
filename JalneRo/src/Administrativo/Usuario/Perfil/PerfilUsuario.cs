/*
 * Declares the user profile kinds, each with a Description text for display. It also declares a
 * privilege enum marked Obsolete with error set to true, so any code that still names
 * PrivilegioUsuarioPadrao fails to compile.
 */
using System;
using System.ComponentModel;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    public enum PerfilUsuario
    {
        [Description("Administrador")]
        Administrador,
        [Description("Caixa")]
        Caixa,
        [Description("Vendedor")]
        Vendedor,
        [Description("Padrão")]
        Padrao,
        [Description("Técnico")]
        Tecnico
    }

    [Obsolete("Marcelo: A forma de dar privilégios aos usuarios do tipo padrão não usará mais essa classe", true)]
    public enum PrivilegioUsuarioPadrao
    {
        Cadastros,
        Comercial,
        Estoque,
        Financeiro
    }
}
