/*
 * Restricted cancellation. A prompt appears only when the negotiation config enables
 * authentication for cancelling a sale and the user lacks PermitirCancelarVenda; otherwise the
 * unrestricted rule runs.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao
{
    public class ClsCancelarNegociacaoApplyLimited : ClsCancelarNegociacao
    {
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelarVenda && !pUsuario.PermitirCancelarVenda)
            {
                // The callback passes the authorizing user both as the profile owner and as the
                // argument, so that user's permission flag is the one checked.
                new ClsDeny("Usuário precisa de permissão para cancelar operação.", this).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().CancelarNegociacao(pUsuarioIn))));
            }
            else
            {
                ClsCancelarNegociacao l_CancelarNegociacao = new ClsCancelarNegociacaoApplyUnlimited();
                l_CancelarNegociacao.CancelarNegociacao(pUsuario);
            }
        }
    }
}
