/*
 * Confirms and authorizes deleting the latest cash closing or opening.
 * AutenticarExcluirUltimoFechamento first refuses, with a warning, when the cash record is still
 * open and its summary shows movements. Otherwise ClsDeny confirms a user, and that user's own
 * ExcluirUltimoFechamento variant decides. ApplyUnlimited permits outright. ApplyLimited requests
 * authorization again, so each limited user supplied leads to another request.
 */
using JalneRo.Comercial.Caixa.CaixaTotal;
using FenvoVex.Mensagem;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirUltimoFechamento
{
    public abstract class ClsExcluirUltimoFechamento : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.ExcluirUltimoFechamento;

        public abstract bool PermitirExcluirUltimoFechamento(ClsUsuarioFull pUsuario);

        public bool AutenticarExcluirUltimoFechamento(ClsUsuario pUsuario, ClsCaixaTotal caixaTotal)
        {
            bool permiteExcluirAtendimento = false;
            // Both conditions are needed to block. An open cash record with no movements, or any
            // closed one regardless of movements, goes on to user confirmation.
            if (caixaTotal.GetRelCaixaResumo().TemMovimentacao && caixaTotal.GetCaixaFechamento().Aberto)
            {
                FrmMensagem.ShowMsg("Não é possível excluir esta abertura.\nHá movimentações vínculadas a este caixa.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                return false;
            }
            else
            {
                // The message names the opening when the cash record is still open and the closing
                // otherwise.
                ClsDeny denyComportamento = new ClsDeny($"Confirme o usuário que está excluindo {(caixaTotal.GetCaixaFechamento().Aberto ? "a abertura" : "o fechamento")}.", this, "Confirmação de Usuário");
                denyComportamento.AutorizarComportamento(u => permiteExcluirAtendimento = u.GetPerfil().ExcluirUltimoFechamento.PermitirExcluirUltimoFechamento(u));
                // False when the callback does not run.
                return permiteExcluirAtendimento;
            }
        }
    }

    internal class ClsExcluirUltimoFechamentoApplyLimited : ClsExcluirUltimoFechamento
    {
        public override bool PermitirExcluirUltimoFechamento(ClsUsuarioFull pUsuario)
        {
            bool permiteExcluirUltimoFechamento = false;
            ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para excluir o último fechamento.", this);
            // The supplied user's own variant decides, false if the callback never runs.
            denyComportamento.AutorizarComportamento(u => permiteExcluirUltimoFechamento = u.GetPerfil().ExcluirUltimoFechamento.PermitirExcluirUltimoFechamento(u));
            return permiteExcluirUltimoFechamento;
        }
    }

    internal class ClsExcluirUltimoFechamentoApplyUnlimited : ClsExcluirUltimoFechamento
    {
        public override bool PermitirExcluirUltimoFechamento(ClsUsuarioFull pUsuario)
        {
            return true;
        }
    }
}
