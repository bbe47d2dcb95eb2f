/*
 * Decides whether a user may cancel an item of an atendimento, as one profile behaviour.
 * AutenticarCancelarItemAtendimento is the entry point. It either asks ClsDeny for a confirming
 * user or shows a Yes/No prompt, then defers to the abstract PermitirCancelarItemAtendimento of
 * the relevant user's profile. The limited rule returns true unless authentication is on and the
 * user lacks PermitirCancelamentos; in that case it asks for another user and applies that user's
 * rule. The unlimited rule returns true. The global UtilizarAutenticacaoCancelamentos setting
 * drives both choices.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarItemAtendimento
{
    public abstract class ClsCancelarItemAtendimento : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            // Fixed tag tying every subclass here to the CancelarItemAtendimento behaviour.
            get { return EnumComportamentoPerfilUsuario.CancelarItemAtendimento; }
        }

        public abstract bool PermitirCancelarItemAtendimento(ClsUsuarioFull pUsuario);

        public bool AutenticarCancelarItemAtendimento(ClsUsuarioFull pUsuario)
        {
            // Starts false, so a No answer, or a confirmation callback that never runs, yields a
            // denial.
            bool permiteCancelarItemAtendimento = false;
            // With authentication on, another user confirms; otherwise a Yes/No prompt precedes
            // checking the current user's profile.
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelamentos)
            {
                ClsDeny denyComportamento = new ClsDeny("Confirme o usuário que está cancelando o item.", this, "Confirmação de Usuário");
                // The lambda writes the outer variable, so the confirming user u decides and
                // pUsuario plays no part in this branch.
                denyComportamento.AutorizarComportamento(u => permiteCancelarItemAtendimento = u.GetPerfil().CancelarItemAtendimento.PermitirCancelarItemAtendimento(u));
            }
            else
            {
                if (FrmMensagem.ShowMsg("Cancelar item?", "Confirmação", pBotoes: EnumMensagemButtons.YesNo, pIcone: EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                    permiteCancelarItemAtendimento = pUsuario.GetPerfil().CancelarItemAtendimento.PermitirCancelarItemAtendimento(pUsuario);
            }

            return permiteCancelarItemAtendimento;
        }
    }

    public class ClsCancelarItemAtendimentoApplyLimited : ClsCancelarItemAtendimento
    {
        public override bool PermitirCancelarItemAtendimento(ClsUsuarioFull pUsuario)
        {
            // The per-user cancellation flag, or authentication turned off, lets the item be
            // cancelled without confirmation.
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelamentos && !pUsuario.PermitirCancelamentos)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para cancelar item.", this);
                bool permiteCancelarItemAtendimento = false;
                // Delegates to the confirming user's own profile rule; a limited profile lacking
                // the flag there triggers a further confirmation of its own.
                denyComportamento.AutorizarComportamento(u => permiteCancelarItemAtendimento = u.GetPerfil().CancelarItemAtendimento.PermitirCancelarItemAtendimento(u));
                return permiteCancelarItemAtendimento;
            }
            else
            {
                return true;
            }
        }
    }

    public class ClsCancelarItemAtendimentoApplyUnlimited : ClsCancelarItemAtendimento
    {
        public override bool PermitirCancelarItemAtendimento(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }
}
