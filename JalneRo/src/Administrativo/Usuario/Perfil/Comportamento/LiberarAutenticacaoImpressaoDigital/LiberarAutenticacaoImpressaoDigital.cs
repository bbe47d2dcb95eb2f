/*
 * Decides whether a profile may release fingerprint authentication. Apply permits outright.
 * NoApply requests authorization through ClsDeny on every call and returns the supplied user's
 * profile's answer.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.LiberarAutenticacaoImpressaoDigital
{
    public abstract class ClsLiberarAutenticacaoImpressaoDigital : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.LiberarAutenticacaoImpressaoDigital; }
        }

        public abstract bool LiberarAutenticacaoImpressaoDigital();
    }

    public class ClsLiberarAutenticacaoImpressaoDigitalApply : ClsLiberarAutenticacaoImpressaoDigital
    {
        public override bool LiberarAutenticacaoImpressaoDigital()
        {
            return true;
        }
    }

    public class ClsLiberarAutenticacaoImpressaoDigitalNoApply : ClsLiberarAutenticacaoImpressaoDigital
    {
        public override bool LiberarAutenticacaoImpressaoDigital()
        {
            ClsDeny denyComportamento = new ClsDeny("Usuário sem permissão para liberar a autenticação de impressão digital.", this);
            bool liberarAutenticacaoImpressaoDigital = false;
            // liberarAutenticacaoImpressaoDigital keeps its false starting value unless the
            // callback runs and the profile answers true, in which case the release is refused.
            denyComportamento.AutorizarComportamento(u => liberarAutenticacaoImpressaoDigital = u.GetPerfil().LiberarAutenticacaoImpressaoDigital());
            return liberarAutenticacaoImpressaoDigital;
        }
    }
}
