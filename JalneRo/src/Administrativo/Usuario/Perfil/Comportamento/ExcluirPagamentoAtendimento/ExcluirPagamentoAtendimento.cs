/*
 * Confirms and authorizes removing a payment from a service. AutenticarExcluirPagamentoAtendimento
 * takes one of two paths depending on UtilizarAutenticacaoExcluirPagamentoAtendimento in the
 * negotiation settings. With it on, ClsDeny confirms a user whose own variant then decides. With
 * it off, a yes/no question is shown and the passed-in user's variant decides. ApplyLimited
 * requests authorization only when that setting is on and the user lacks
 * PermitirExcluirPagamentoAtendimento; Unlimited permits outright.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirPagamentoAtendimento
{
    public abstract class ClsExcluirPagamentoAtendimento : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.ExcluirPagamentoAtendimento;

        public abstract bool PermitirExcluirPagamentoAtendimento(ClsUsuarioFull pUsuario);

        public bool AutenticarExcluirPagamentoAtendimento(ClsUsuarioFull pUsuario)
        {
            bool permiteExcluirPagamento = false;
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirPagamentoAtendimento)
            {
                ClsDeny denyComportamento = new ClsDeny("Confirme o usuário que está excluindo o pagamento.", this, "Confirmação de Usuário");
                // The confirmed user's variant is asked, not the one this method runs on. The
                // result stays false if the callback never runs.
                denyComportamento.AutorizarComportamento(u => permiteExcluirPagamento = u.GetPerfil().ExcluirPagamentoAtendimento.PermitirExcluirPagamentoAtendimento(u));
            }
            else
            {
                // Answering No returns false without consulting the profile. With the setting off
                // both variants return true, so Yes means the payment may be removed.
                if (FrmMensagem.ShowMsg("Remover pagamento?", "Pagamento", pBotoes: EnumMensagemButtons.YesNo, pIcone: EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                    permiteExcluirPagamento = pUsuario.GetPerfil().ExcluirPagamentoAtendimento.PermitirExcluirPagamentoAtendimento(pUsuario);
            }

            return permiteExcluirPagamento;
        }
    }

    public class ClsExcluirPagamentoAtendimentoApplyLimited : ClsExcluirPagamentoAtendimento
    {
        public override bool PermitirExcluirPagamentoAtendimento(ClsUsuarioFull pUsuario)
        {
            // Example: setting on and user flag false requests authorization from another user.
            // Setting on with the flag true, or setting off, permits at once.
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirPagamentoAtendimento && !pUsuario.PermitirExcluirPagamentoAtendimento)
            {
                ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para excluir pagamento.", this);
                bool permitir = false;
                // A limited supplied user repeats this check with their own flag.
                denyComportamento.AutorizarComportamento(u => permitir = u.GetPerfil().ExcluirPagamentoAtendimento.PermitirExcluirPagamentoAtendimento(u));
                return permitir;
            }
            else
            {
                return true;
            }
        }
    }

    public class ClsExcluirPagamentoAtendimentoUnlimited : ClsExcluirPagamentoAtendimento
    {
        public override bool PermitirExcluirPagamentoAtendimento(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }
}
