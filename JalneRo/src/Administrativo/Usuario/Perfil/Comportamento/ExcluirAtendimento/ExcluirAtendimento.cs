/*
 * Applies the same profile-behaviour pattern to deleting a whole atendimento, governed by
 * UtilizarAutenticacaoExcluirVenda and the per-user PermitirExcluirVenda flag.
 * AutenticarExcluirAtendimento chooses between a ClsDeny user confirmation and a Yes/No prompt. It
 * then hands the decision to the profile's PermitirExcluirAtendimento rule. With authentication
 * off, the limited rule returns true, so the prompt answer alone decides. With it on, a limited
 * user without the flag needs another user, whose rule is applied in turn.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirAtendimento
{
    public abstract class ClsExcluirAtendimento : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.ExcluirAtendimento; }
        }

        public abstract bool PermitirExcluirAtendimento(ClsUsuarioFull pUsuario);

        public bool AutenticarExcluirAtendimento(ClsUsuarioFull pUsuario)
        {
            // Default false covers a No answer and a confirmation that never calls back.
            bool permiteExcluirAtendimento = false;
            // The same configuration flag governs both the prompt choice here and the limited rule
            // below.
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirVenda)
            {
                ClsDeny denyComportamento = new ClsDeny("Confirme o usuário que está excluindo o atendimento.", this, "Confirmação de Usuário");
                // The confirming user's profile decides here and pUsuario is ignored; for example,
                // an unlimited confirming user makes the call return true whoever started it.
                denyComportamento.AutorizarComportamento(u => permiteExcluirAtendimento = u.GetPerfil().ExcluirAtendimento.PermitirExcluirAtendimento(u));
            }
            else
            {
                // Answering No returns false without consulting the profile.
                if (FrmMensagem.ShowMsg("Excluir atendimento?", "Confirmação", pBotoes: EnumMensagemButtons.YesNo, pIcone: EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                    permiteExcluirAtendimento = pUsuario.GetPerfil().ExcluirAtendimento.PermitirExcluirAtendimento(pUsuario);
            }

            return permiteExcluirAtendimento;
        }
    }

    public class ClsExcluirAtendimentoApplyLimited : ClsExcluirAtendimento
    {
        /// <summary>
        /// Example: with authentication on and PermitirExcluirVenda false, a ClsDeny prompt
        /// follows; if either condition fails, the rule returns true at once.
        /// </summary>
        public override bool PermitirExcluirAtendimento(ClsUsuarioFull pUsuario)
        {
            // The per-user flag skips confirmation even for a limited profile.
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirVenda && !pUsuario.PermitirExcluirVenda)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para excluir atendimento.", this);
                bool permiteExcluirAtendimento = false;
                // The confirming user's rule decides; false stays if no confirmation happens.
                denyComportamento.AutorizarComportamento(u => permiteExcluirAtendimento = u.GetPerfil().ExcluirAtendimento.PermitirExcluirAtendimento(u));
                return permiteExcluirAtendimento;
            }
            else
            {
                return true;
            }
        }
    }

    public class ClsExcluirAtendimentoApplyUnlimited : ClsExcluirAtendimento
    {
        public override bool PermitirExcluirAtendimento(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }
}
