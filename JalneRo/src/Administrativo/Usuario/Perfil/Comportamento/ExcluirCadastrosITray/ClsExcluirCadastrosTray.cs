/*
 * Confirms the deletion of Tray records with no config gate, because
 * AutenticarExcluirCadastrosTray always opens a ClsDeny. The answer then comes from the
 * ExcluirCadastrosTray behaviour of the authorizing user's profile. The unlimited variant returns
 * true. The limited variant opens another ClsDeny and asks the next authorizing user's profile in
 * the same way. The result stays false when no callback runs.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray
{
    public abstract class ClsExcluirCadastrosTray : ClsComportamentoPerfil
    {
        public abstract bool PermitirExcluirCadastrosTray(ClsUsuarioFull pUsuario);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.ExcluirCadastrosTray;

        public bool AutenticarExcluirCadastrosTray()
        {
            bool permiteExcluirCadastrosTray = false;
            new ClsDeny("Confirme o usuário que está excluindo o cadastro do Tray.", this, "Confirmação de Usuário")
                .AutorizarComportamento(u => permiteExcluirCadastrosTray = u.GetPerfil().ExcluirCadastrosTray.PermitirExcluirCadastrosTray(u));

            return permiteExcluirCadastrosTray;
        }
    }

    public class ClsExcluirCadastrosTrayApplyLimited : ClsExcluirCadastrosTray
    {
        public override bool PermitirExcluirCadastrosTray(ClsUsuarioFull pUsuario)
        {

            // pUsuario is not consulted here. The result depends only on the profile of whoever
            // authorizes in this nested ClsDeny.
            bool permiteExcluirCadastrosTray = false;
            new ClsDeny("Usuário sem permissão para excluir cadastros do Tray.", this)
                .AutorizarComportamento(u => permiteExcluirCadastrosTray = u.GetPerfil().ExcluirCadastrosTray.PermitirExcluirCadastrosTray(u));
               
            return permiteExcluirCadastrosTray;
        }
    }

    public class ClsExcluirCadastrosTrayApplyUnlimited : ClsExcluirCadastrosTray
    {
        public override bool PermitirExcluirCadastrosTray(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }

}
