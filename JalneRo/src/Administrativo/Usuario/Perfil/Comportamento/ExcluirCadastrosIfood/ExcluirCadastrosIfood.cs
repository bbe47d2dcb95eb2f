/*
 * Confirms and authorizes deleting iFood registrations. AutenticarExcluirCadastrosIfood asks
 * ClsDeny to confirm a user whichever variant it is called on, then applies that confirmed user's
 * own ExcluirCadastrosIfood variant to them. ApplyUnlimited permits outright, while ApplyLimited
 * requests authorization again.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood
{
    public abstract class ClsExcluirCadastrosIfood : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.ExcluirCadastrosIfood; }
        }

        public abstract bool PermitirExcluirCadastrosIfood(ClsUsuarioFull pUsuario);

        public bool AutenticarExcluirCadastrosIfood()
        {
            bool permiteExcluirCadastrosIfood = false;
            ClsDeny denyComportamento = new ClsDeny("Confirme o usuário que está excluindo o cadastro do iFood.", this, "Confirmação de Usuário");
            // Stays false unless the callback runs, so an unconfirmed deletion is refused.
            denyComportamento.AutorizarComportamento(u => permiteExcluirCadastrosIfood = u.GetPerfil().ExcluirCadastrosIfood.PermitirExcluirCadastrosIfood(u));
            return permiteExcluirCadastrosIfood;
        }
    }

    public class ClsExcluirCadastrosIfoodApplyLimited : ClsExcluirCadastrosIfood
    {
        public override bool PermitirExcluirCadastrosIfood(ClsUsuarioFull pUsuario)
        {
            ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para excluir cadastros do iFood.", this);
            bool permiteExcluirCadastrosIfood = false;
            // The newly supplied user's own variant decides. A limited one leads to a further
            // request, and an unlimited one ends with true. Without the callback running, the
            // result is false.
            denyComportamento.AutorizarComportamento(u => permiteExcluirCadastrosIfood = u.GetPerfil().ExcluirCadastrosIfood.PermitirExcluirCadastrosIfood(u));
            return permiteExcluirCadastrosIfood;
        }
    }

    public class ClsExcluirCadastrosIfoodApplyUnlimited : ClsExcluirCadastrosIfood
    {
        public override bool PermitirExcluirCadastrosIfood(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }
}
