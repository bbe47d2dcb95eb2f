/*
 * Decides whether a profile may reprint a gift voucher. The Apply variant permits outright.
 * NoApply requests authorization through ClsDeny and returns the supplied user's profile's answer.
 * The abstract base, declared last, ties both to
 * EnumComportamentoPerfilUsuario.ReimprimirValePresente.
 */
using FenvoVex.Mensagem;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ReimprimirValePresente
{
    public class ClsReimprimirValePresenteNoApply : ClsReimprimirValePresente
    {
        public override bool PermiteReimprimirValePresente()
        {
            ClsDeny denyComportamento = new ClsDeny("Usuário não possui permissão para reimprimir vale presente.", this);
            bool pode = false;
            // pode stays false unless the callback runs, so the reprint is refused.
            denyComportamento.AutorizarComportamento(u => pode = u.GetPerfil().PermiteReimprimirValePresente());
            return pode;
        }
    }

    public class ClsReimprimirValePresenteApply : ClsReimprimirValePresente
    {
        public override bool PermiteReimprimirValePresente() => true;
    }

    public abstract class ClsReimprimirValePresente : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.ReimprimirValePresente;
        public abstract bool PermiteReimprimirValePresente();
    }
}
