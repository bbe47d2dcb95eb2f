/*
 * Decides whether a profile may cancel mandatory service fees. ApplyUnlimited permits outright.
 * ApplyLimited asks ClsDeny for authorization on every call, with no configuration check, and
 * returns the supplied user's profile's answer.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarTaxaAtendimento
{
    public abstract class ClsCancelarTaxaAtendimento : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.CancelarTaxaAtendimento; }
        }

        public abstract bool PermitirCancelarTaxaAtendimento();
    }

    public class ClsCancelarTaxaAtendimentoApplyLimited : ClsCancelarTaxaAtendimento
    {
        public override bool PermitirCancelarTaxaAtendimento()
        {
            ClsDeny denyComportamento = new ClsDeny("Usuário não tem permissão para cancelar taxas obrigatórias.", this);
            bool permiteCancelamentoTaxa = false;
            // The flag stays false when the callback does not run, so cancelling the fee is
            // refused.
            denyComportamento.AutorizarComportamento(u => permiteCancelamentoTaxa = u.GetPerfil().PermitirCancelarTaxaAtendimento());
            return permiteCancelamentoTaxa;
        }
    }

    public class ClsCancelarTaxaAtendimentoApplyUnlimited : ClsCancelarTaxaAtendimento
    {
        public override bool PermitirCancelarTaxaAtendimento()
        {
            return true;
        }
    }
}
