/*
 * Restricted access to cash totals: only when the negotiation config enables authentication for
 * totals is a ClsDeny prompt raised, and its callback repeats the check on the authorizing user's
 * own profile.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixaTotais
{
    class ClsAcessarCaixaTotaisNoApply : ClsAcessarCaixaTotais
    {
        public override void AcessarCaixaTotais()
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoAcessarCaixaTotais)
            {
                new ClsDeny("Usuário precisa de permissão para acessar totais em caixa.", this).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().AcessarCaixaTotais())));
            }
        }
    }
}
