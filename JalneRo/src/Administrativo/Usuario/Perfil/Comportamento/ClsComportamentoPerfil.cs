namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento
{
    /// <summary>
    /// Base of every profile behaviour: each one names the behaviour it rules, which ClsDeny
    /// records in the authentication log.
    /// </summary>
    public abstract class ClsComportamentoPerfil
    {
        public abstract EnumComportamentoPerfilUsuario ComportamentoPerfil { get; }
    }
}
