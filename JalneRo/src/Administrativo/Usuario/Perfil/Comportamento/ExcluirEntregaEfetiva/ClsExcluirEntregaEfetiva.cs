/*
 * Confirms the deletion of an effective delivery when UtilizarAutenticacaoExcluirEntregaEfetiva is
 * on in the config, and allows it at once otherwise. After the confirmation, the authorizing
 * user's profile decides. The unlimited variant always returns true. The limited variant returns
 * true when that user has PermitirExcluirEntregaEfetiva, and otherwise opens another ClsDeny so
 * that a further user can authorize.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirEntregaEfetiva
{
    public abstract class ClsExcluirEntregaEfetiva : ClsComportamentoPerfil
    {
        public abstract bool ExcluirEntregaEfetiva(ClsUsuarioFull pUsuario);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
            => EnumComportamentoPerfilUsuario.ExcluirEntregaEfetiva;

        public bool AutenticarExcluirEntregaEfetiva()
        {
            if (!ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirEntregaEfetiva) return true;

            // Stays false unless the ClsDeny callback runs and the profile approves.
            bool permiteExcluirEntregaEfetiva = false;
            new ClsDeny("Confirme o usuário que está excluindo a entrega efetiva.", this, "Confirmação de Usuário")
                .AutorizarComportamento(u => permiteExcluirEntregaEfetiva = u.GetPerfil().ExcluirEntregaEfetiva.ExcluirEntregaEfetiva(u));

            return permiteExcluirEntregaEfetiva;
        }
    }

    class ClsExcluirEntregaEfetivaApplyLimited : ClsExcluirEntregaEfetiva
    {
        public override bool ExcluirEntregaEfetiva(ClsUsuarioFull pUsuario)
        {
            // The user's own flag approves the deletion without any further prompt. Only without
            // that flag does the nested authorization chain start.
            if (pUsuario.PermitirExcluirEntregaEfetiva)
                return true;

            bool excluirEntregaEfetiva = false;
            new ClsDeny("Usuário sem permissão para excluir a entrega efetiva.", this)
                .AutorizarComportamento(u => excluirEntregaEfetiva = u.GetPerfil().ExcluirEntregaEfetiva.ExcluirEntregaEfetiva(u));

            return excluirEntregaEfetiva;
        }
    }

    class ClsExcluirEntregaEfetivaApplyUnlimited : ClsExcluirEntregaEfetiva
    {
        public override bool ExcluirEntregaEfetiva(ClsUsuarioFull pUsuario) => true;
    }
}
