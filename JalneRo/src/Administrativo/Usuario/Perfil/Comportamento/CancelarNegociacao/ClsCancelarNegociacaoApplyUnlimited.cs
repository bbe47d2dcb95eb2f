/*
 * Unrestricted cancellation: CancelarNegociacao returns at once and makes no check.
 */
using JalneRo.Administrativo.Usuario.Perfil;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao
{
    public class ClsCancelarNegociacaoApplyUnlimited : ClsCancelarNegociacao
    {
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
        }
    }
}
