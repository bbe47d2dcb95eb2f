/*
 * Decides whether a user may transfer items within an attendance. The limited variant allows the
 * transfer at once when the user's PermitirTransferenciaItensAtendimento flag is set. Otherwise it
 * raises a ClsDeny whose callback stores the authorizing user's profile answer. The unlimited
 * variant always returns true.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirTransferenciaItensAtendimento
{
    public abstract class ClsPermitirTransferenciaItensAtendimento : ClsComportamentoPerfil
    {
        public abstract bool PermiteTransferirItensAtendimento(ClsUsuarioFull pUsuarioFull = null);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.PermitirTransferirItensAtendimento;
    }

    class ClsPermitirTransferenciaItensAtendimentoApplyLimited : ClsPermitirTransferenciaItensAtendimento
    {
        public override bool PermiteTransferirItensAtendimento(ClsUsuarioFull pUsuarioFull)
        {
            // pUsuarioFull must not be null here, because it is read directly. This holds even
            // though the base declaration defaults it to null, and a call through the base type
            // without an argument would pass null.
            if (!pUsuarioFull.PermitirTransferenciaItensAtendimento)
            {
                bool permiteTransferirItensNoAtendimento = false;
                new ClsDeny("Usuário não tem permissão para transferir itens no atendimento.", this)
                    .AutorizarComportamento(u => permiteTransferirItensNoAtendimento = u.GetPerfil().PermitirTransferenciaItensAtendimento());

                return permiteTransferirItensNoAtendimento;
            }
            else
            {
                return new ClsPermitirTransferenciaItensAtendimentoApplyUnlimited().PermiteTransferirItensAtendimento(pUsuarioFull);

            }

        }
    }

    class ClsPermitirTransferenciaItensAtendimentoApplyUnlimited : ClsPermitirTransferenciaItensAtendimento
    {
        public override bool PermiteTransferirItensAtendimento(ClsUsuarioFull pUsuarioFull)
        {
            return true;
        }
    }
}
