/*
 * Denying variant: each call builds a ClsDeny with a fixed message and re-runs the note check
 * under the authorizing user's profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria
{
    using JalneRo.Comercial.Negociacao;

    public class ClsGerarNotaPromissoriaNoApply : ClsGerarNotaPromissoria
    {
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
            var lDeny = new ClsDeny("Usuário não possui permissão para gerar nota promissória.", this);

            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                u => u.GetPerfil().GerarNotaPromissoria(pNegociacao)
                ));
        }
    }
}
