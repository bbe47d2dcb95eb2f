/*
 * Exit choices: quit, switch user, backup, or none. Sair is 0, so it is the default value.
 */
namespace JalneRo
{
    public enum EnumSairOpcao
    {
        Sair,
        TrocaUsuario,
        CopiaSeguranca,
        Nenhuma
    }
}
